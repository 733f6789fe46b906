/*
 * Binds a managed class to the Java class com.android.volley.toolbox.StringRequest through JNI, so
 * managed code can create it and can call or override its deliverResponse and parseNetworkResponse
 * methods. The constructors turn the URL into a Java string, put the arguments into a JValue array
 * and create the Java object, using the runtime type when a managed subclass is being built.
 * Outbound calls look up and cache their method IDs on first use. They call virtually when the
 * object is exactly this type and non-virtually on the threshold class otherwise. Inbound n_
 * callbacks, reached through the handler getters named in the Register attributes, wrap the Java
 * receiver and arguments and pass them to the managed methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Android.Volley.Toolbox {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='StringRequest']"
	[global::Android.Runtime.Register ("com/android/volley/toolbox/StringRequest", DoNotGenerateAcw=true)]
	public class StringRequest : global::Com.Android.Volley.Request {
		/// <summary>
		/// JNI class reference, filled through the ref parameter when class_ref first calls
		/// FindClass and shared by every instance.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/toolbox/StringRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in the outbound methods to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StringRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper now owns
		/// that reference.
		/// </summary>
		protected StringRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override void DeliverResponse (global::Java.Lang.Object response)
		{
			// Routes the base class's object-typed callback into the string overload; a response
			// that is not a Java string fails at the cast.
			DeliverResponse ((string) (global::Java.Lang.String) response);
		}

		/// <summary>
		/// Constructor method ID, looked up once and only on the path where the object is exactly
		/// StringRequest.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='StringRequest']/constructor[@name='StringRequest' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.android.volley.Response.Listener'] and parameter[4][@type='com.android.volley.Response.ErrorListener']]"
		[Register (".ctor", "(ILjava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe StringRequest (int method, string url, Com.Android.Volley.Response.IListener listener, Com.Android.Volley.Response.IErrorListener errorListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a new Java string; the finally block deletes it whether creation
			// succeeds or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (method);
				__args [1] = new JValue (native_url);
				__args [2] = new JValue (listener);
				__args [3] = new JValue (errorListener);
				// A managed subclass needs a Java peer of its own generated type, so that object
				// is created from GetType() and the signature rather than from class_ref.
				if (GetType () != typeof (StringRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated and bound first and only then is its Java
					// constructor run, so callbacks made during construction find this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				if (id_ctor_ILjava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				// TransferLocalRef hands the new local reference to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Keeps the listener wrappers reachable until the JNI calls using their handles
				// have returned.
				GC.KeepAlive (listener);
				GC.KeepAlive (errorListener);
			}
		}

		/// <summary>
		/// Separate cached ID for the three-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='StringRequest']/constructor[@name='StringRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.android.volley.Response.Listener'] and parameter[3][@type='com.android.volley.Response.ErrorListener']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe StringRequest (string url, Com.Android.Volley.Response.IListener listener, Com.Android.Volley.Response.IErrorListener errorListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard and creation steps as the four-argument constructor, without the
			// method argument.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (errorListener);
				// Subclass path, which creates the generated Java type as above.
				if (GetType () != typeof (StringRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Releases the URL string's local reference, which the Java object no longer needs
				// once constructed.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (listener);
				GC.KeepAlive (errorListener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed deliverResponse bridge, built on the first
		/// request.
		/// </summary>
		static Delegate cb_deliverResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeliverResponse(string), which lets the runtime bind
		/// Java overrides to this bridge.
		/// </summary>
		static Delegate GetDeliverResponse_Ljava_lang_String_Handler ()
		{
			if (cb_deliverResponse_Ljava_lang_String_ == null)
				cb_deliverResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeliverResponse_Ljava_lang_String_);
			return cb_deliverResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves both references owned by the caller, and
		/// GetString copies the Java text into a managed string before dispatch.
		/// </summary>
		static void n_DeliverResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			StringRequest __this = global::Java.Lang.Object.GetObject<StringRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.DeliverResponse (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java deliverResponse(String), cached on first call.
		/// </summary>
		static IntPtr id_deliverResponse_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='StringRequest']/method[@name='deliverResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deliverResponse", "(Ljava/lang/String;)V", "GetDeliverResponse_Ljava_lang_String_Handler")]
		protected virtual unsafe void DeliverResponse (string response)
		{
			if (id_deliverResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_deliverResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deliverResponse", "(Ljava/lang/String;)V");
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_response);
				// When the object is exactly StringRequest a virtual call suffices. For a
				// subclass, for example one whose override calls base.DeliverResponse, GetType()
				// differs, so the Java StringRequest implementation is invoked non-virtually and
				// the call does not loop back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deliverResponse_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deliverResponse", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the argument string after the Java call completes.
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
#pragma warning disable 0169
		static Delegate GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler ()
		{
			// Built once and reused for every inbound parseNetworkResponse call.
			if (cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == null)
				cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_);
			return cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		}

		static IntPtr n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Resolves the managed wrapper for the Java receiver so the managed override can run
			// on it.
			StringRequest __this = global::Java.Lang.Object.GetObject<StringRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.NetworkResponse response = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.NetworkResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a local JNI reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseNetworkResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='StringRequest']/method[@name='parseNetworkResponse' and count(parameter)=1 and parameter[1][@type='com.android.volley.NetworkResponse']]"
		[Register ("parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;", "GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler")]
		protected override unsafe global::Com.Android.Volley.Response ParseNetworkResponse (global::Com.Android.Volley.NetworkResponse response)
		{
			// Cached method ID for the Java parseNetworkResponse.
			if (id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
				id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			global::Com.Android.Volley.Response __ret;
			// Same dispatch rule as DeliverResponse, and TransferLocalRef makes the returned
			// wrapper own the local reference produced by the call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (JNIEnv.CallObjectMethod  (Handle, id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the response wrapper alive until the JNI call that reads its handle has
			// finished.
			GC.KeepAlive (response);
			return __ret;
		}

	}
}
