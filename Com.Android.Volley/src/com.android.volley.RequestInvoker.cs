/*
 * Forwards Volley Request's abstract callbacks to a Java object reached through its JNI handle, so
 * a Java-created request can be driven from managed code. Each method lazily resolves its Java
 * method ID into a static field on first use, packs its argument into a one-slot JValue array and
 * calls through JNIEnv.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Android.Volley {
    [global::Android.Runtime.RegisterAttribute("com/android/volley/Request", DoNotGenerateAcw=true)]
    internal class RequestInvoker : global::Com.Android.Volley.Request {
        /// <summary>
        /// Zero until the first DeliverResponse call resolves it; every later call on any instance
        /// reuses it.
        /// </summary>
        static IntPtr id_deliverResponse_Ljava_lang_Object_;
        static IntPtr id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// handle's reference.
        /// </summary>
        public RequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        protected override System.Type ThresholdType {
            get { return typeof (RequestInvoker); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='Request']/method[@name='deliverResponse' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.RegisterAttribute("deliverResponse", "(Ljava/lang/Object;)V", "GetDeliverResponse_Ljava_lang_Object_Handler")]
        protected override unsafe void DeliverResponse (Java.Lang.Object p0)
        {
            if (id_deliverResponse_Ljava_lang_Object_ == IntPtr.Zero)
                id_deliverResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "deliverResponse", "(Ljava/lang/Object;)V");
            // Creates a local reference that must be released whether or not the call succeeds.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod  (Handle, id_deliverResponse_Ljava_lang_Object_, __args);
            } finally {
                // Freed in finally so a Java exception cannot leak the local reference.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p0 from being collected while Java still uses its handle.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='Request']/method[@name='parseNetworkResponse' and count(parameter)=1 and parameter[1][@type='com.android.volley.NetworkResponse']]"
        [global::Android.Runtime.RegisterAttribute("parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;", "GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler")]
        protected override unsafe Response ParseNetworkResponse (global::Com.Android.Volley.NetworkResponse p0)
        {
            if (id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
                id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;");
            JValue* __args = stackalloc JValue [1];
            // JValue takes p0's handle directly, so there is no separate local reference to free.
            __args [0] = new JValue (p0);
            // The wrapper takes ownership of the returned local reference and releases it.
            global::Com.Android.Volley.Response __ret = Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (JNIEnv.CallObjectMethod  (Handle, id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

    }
}
