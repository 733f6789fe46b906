/*
 * Wraps the Java JsonObjectRequest so managed code can create it with or without an explicit
 * method and reach its parseNetworkResponse through JNI. Both constructors convert the URL to a
 * Java string and place every argument in a JValue array in signature order. They then create the
 * Java object, either from the subclass's type or from the cached constructor ID, and bind its
 * handle. The delegate and n_ParseNetworkResponse carry Java calls into managed overrides.
 * ParseNetworkResponse carries managed calls back to the Java implementation. Static class and
 * method IDs are looked up once and shared across instances.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley.Toolbox {
	/// <summary>
	/// <para>A request for retrieving a JSONObject response body at a given URL, allowing for an optional JSONObject to be passed in as part of the request body.</para>
	/// </summary>
	/// <java-name>
	/// com/android/volley/toolbox/JsonObjectRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/android/volley/toolbox/JsonObjectRequest", DoNotGenerateAcw=true)]
	public class JsonObjectRequest : global::Com.Android.Volley.Toolbox.JsonRequest {
		/// <summary>
		/// `new` hides the parent's field so this class caches the JsonObjectRequest class
		/// reference separately.
		/// </summary>
		internal static new IntPtr java_class_handle;
/// <summary>
/// FindClass fills java_class_handle by ref on the first lookup; the constructor and method IDs
/// below are taken from this class.
/// </summary>
internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/android/volley/toolbox/JsonObjectRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members let ParseNetworkResponse detect whether the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonObjectRequest); }
		}

		/// <summary>
		/// Wraps a Java object created elsewhere; transfer controls who owns javaReference.
		/// </summary>
		protected JsonObjectRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the constructor that takes a method, filled on its first direct use.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		/// <java-name>
		/// public JsonObjectRequest (int method, java.lang.String url, org.json.JSONObject jsonRequest, com.android.volley.Response.Listener&lt;org.json.JSONObject&gt; listener, com.android.volley.Response.ErrorListener errorListener)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe JsonObjectRequest (int method, string url, global::Org.Json.JSONObject jsonRequest, global::Com.Android.Volley.Response.IListener listener, global::Com.Android.Volley.Response.IErrorListener errorListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A peer already present makes Handle non-zero; returning keeps that Java object and
			// creates no other.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The URL becomes a local reference that the finally block deletes, even when
			// construction throws.
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Five slots matching the signature: method (I), url, jsonRequest, listener,
				// errorListener.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (method);
				__args [1] = new global::Android.Runtime.JValue (native_url);
				__args [2] = new global::Android.Runtime.JValue (jsonRequest);
				__args [3] = new global::Android.Runtime.JValue (listener);
				__args [4] = new global::Android.Runtime.JValue (errorListener);
				// A managed subclass gets a Java object of its own type, so Java dispatch reaches
				// its overrides; only an exact JsonObjectRequest uses the cached ID.
				if (GetType () != typeof (JsonObjectRequest)) {
					// SetHandle binds the freshly allocated object before FinishCreateInstance
					// runs its Java constructor; TransferLocalRef hands the local reference to the
					// wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				// One lookup of the constructor ID, reused by every later direct construction.
				if (id_ctor_ILjava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == global::System.IntPtr.Zero)
					id_ctor_ILjava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Releasing the URL reference on every path keeps the thread's JNI local reference
				// table from growing with each request built.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// jsonRequest, listener and errorListener stay reachable until the JNI constructor
				// has consumed their handles.
				global::System.GC.KeepAlive (jsonRequest);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (errorListener);
			}
		}

		/// <summary>
		/// Cached ID for the four-argument constructor; it needs its own field because its
		/// signature differs from the five-argument one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		/// <java-name>
		/// public JsonObjectRequest (java.lang.String url, org.json.JSONObject jsonRequest, com.android.volley.Response.Listener&lt;org.json.JSONObject&gt; listener, com.android.volley.Response.ErrorListener errorListener)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe JsonObjectRequest (string url, global::Org.Json.JSONObject jsonRequest, global::Com.Android.Volley.Response.IListener listener, global::Com.Android.Volley.Response.IErrorListener errorListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Four slots: url, jsonRequest, listener, errorListener. Compared with the other
				// constructor, only the leading method int is missing.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (native_url);
				__args [1] = new global::Android.Runtime.JValue (jsonRequest);
				__args [2] = new global::Android.Runtime.JValue (listener);
				__args [3] = new global::Android.Runtime.JValue (errorListener);
				// The subclass branch works as in the other constructor, using this constructor's
				// signature.
				if (GetType () != typeof (JsonObjectRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				// Resolved once for this overload and kept in the static field.
				if (id_ctor_Ljava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lorg_json_JSONObject_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Same cleanup as the other constructor: the URL reference is deleted and all
				// three object arguments are kept alive until here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (jsonRequest);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (errorListener);
			}
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of parseNetworkResponse, created once.
		/// </summary>
		static Delegate cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ParseNetworkResponse, so the runtime
		/// uses it to bind the Java native method.
		/// </summary>
		static Delegate GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler ()
		{
			if (cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == null)
				cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_);
			return cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		}

		/// <summary>
		/// Java-to-managed entry: it wraps both handles without taking ownership and calls the
		/// virtual ParseNetworkResponse, so a managed override runs. It hands the result back to
		/// Java through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Android.Volley.Toolbox.JsonObjectRequest __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.JsonObjectRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.NetworkResponse response = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.NetworkResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseNetworkResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java parseNetworkResponse, looked up on the first managed call.
		/// </summary>
		static IntPtr id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		/// <java-name>
		/// protected com.android.volley.Response&lt;org.json.JSONObject&gt; parseNetworkResponse(com.android.volley.NetworkResponse response)
		/// </java-name>
		[global::Android.Runtime.Register ("parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;", "GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler")]
		protected override unsafe global::Com.Android.Volley.Response ParseNetworkResponse (global::Com.Android.Volley.NetworkResponse response)
		{
			if (id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
				id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (response);
			global::Com.Android.Volley.Response __ret;
			// For an exact JsonObjectRequest a virtual call is used. In a managed subclass whose
			// override calls base, a virtual call would come straight back into that override.
			// Calling nonvirtually through ThresholdClass runs JsonObjectRequest's Java method.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;"), __args), JniHandleOwnership.TransferLocalRef);
		// Keeps response reachable until Java has returned from the call that used its handle.
		global::System.GC.KeepAlive (response);
			return __ret;
		}
	}
}
