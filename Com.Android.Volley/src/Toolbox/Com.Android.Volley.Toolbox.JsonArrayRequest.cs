/*
 * Wraps the Java JsonArrayRequest so managed code can create it through either of two constructors
 * and reach its parseNetworkResponse over JNI. Each constructor turns the URL into a Java string
 * and packs the arguments into a JValue array in signature order. It then creates the Java object
 * and binds its handle to this wrapper. Parsing flows both ways: Java calls a managed override
 * through the cached delegate and n_ParseNetworkResponse, while the managed ParseNetworkResponse
 * calls the Java implementation. The class reference and method IDs are static, cached after the
 * first lookup and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley.Toolbox {
	/// <summary>
	/// <para>A request for retrieving a JSONArray response body at a given URL, allowing for an optional JSONArray to be passed in as part of the request body.</para>
	/// </summary>
	/// <java-name>
	/// com/android/volley/toolbox/JsonArrayRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/android/volley/toolbox/JsonArrayRequest", DoNotGenerateAcw=true)]
	public class JsonArrayRequest : global::Com.Android.Volley.Toolbox.JsonRequest {
		/// <summary>
		/// `new` hides the JsonRequest field, so this cached reference points at the
		/// JsonArrayRequest class, not its parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
/// <summary>
/// FindClass receives the field by ref to cache the lookup; all constructor and method IDs in this
/// class are resolved against it.
/// </summary>
internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/android/volley/toolbox/JsonArrayRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ParseNetworkResponse compares against these to tell an exact JsonArrayRequest from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonArrayRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
		/// </summary>
		protected JsonArrayRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the five-argument constructor, filled on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Lorg_json_JSONArray_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		/// <java-name>
		/// public JsonArrayRequest (int method, java.lang.String url, org.json.JSONArray jsonRequest, com.android.volley.Response.Listener&lt;org.json.JSONArray&gt; listener, com.android.volley.Response.ErrorListener errorListener)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lorg/json/JSONArray;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe JsonArrayRequest (int method, string url, global::Org.Json.JSONArray jsonRequest, global::Com.Android.Volley.Response.IListener listener, global::Com.Android.Volley.Response.IErrorListener errorListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second object is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Local reference for the URL string, released in the finally block on success and on
			// exceptions alike.
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Five slots in signature order: method as the leading int (I), then url,
				// jsonRequest, listener, errorListener.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (method);
				__args [1] = new global::Android.Runtime.JValue (native_url);
				__args [2] = new global::Android.Runtime.JValue (jsonRequest);
				__args [3] = new global::Android.Runtime.JValue (listener);
				__args [4] = new global::Android.Runtime.JValue (errorListener);
				// For a managed subclass the Java object is created from the subclass's own type,
				// so Java calls reach its overrides. The cached ID below serves only exact
				// JsonArrayRequest instances.
				if (GetType () != typeof (JsonArrayRequest)) {
					// Allocation and the constructor call are split so SetHandle binds the wrapper
					// before the Java constructor runs; TransferLocalRef gives it the local
					// reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Lorg/json/JSONArray;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Lorg/json/JSONArray;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				// Looks the constructor ID up once; later constructions reuse the static field.
				if (id_ctor_ILjava_lang_String_Lorg_json_JSONArray_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == global::System.IntPtr.Zero)
					id_ctor_ILjava_lang_String_Lorg_json_JSONArray_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Lorg/json/JSONArray;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Lorg_json_JSONArray_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Lorg_json_JSONArray_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Deleting the local reference here keeps repeated constructions on one thread
				// from piling up JNI local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Keeps jsonRequest, listener and errorListener reachable until the JNI
				// constructor has used their handles.
				global::System.GC.KeepAlive (jsonRequest);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (errorListener);
			}
		}

		/// <summary>
		/// Separate cached ID for the three-argument constructor, because each JNI signature has
		/// its own method ID.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_;
		/// <java-name>
		/// public JsonArrayRequest (java.lang.String url, com.android.volley.Response.Listener&lt;org.json.JSONArray&gt; listener, com.android.volley.Response.ErrorListener errorListener)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe JsonArrayRequest (string url, global::Com.Android.Volley.Response.IListener listener, global::Com.Android.Volley.Response.IErrorListener errorListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Three slots: url, listener, errorListener. This form passes neither a method nor
				// a request body.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_url);
				__args [1] = new global::Android.Runtime.JValue (listener);
				__args [2] = new global::Android.Runtime.JValue (errorListener);
				// Same subclass branch as the five-argument constructor, using this constructor's
				// shorter signature.
				if (GetType () != typeof (JsonArrayRequest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				// Resolved on the first direct construction through this overload and reused
				// after.
				if (id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Only listener and errorListener need KeepAlive here; the URL is handled through
				// its own local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (errorListener);
			}
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of parseNetworkResponse, created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ParseNetworkResponse; the runtime
		/// calls it to bind the Java native method to n_ParseNetworkResponse.
		/// </summary>
		static Delegate GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler ()
		{
			if (cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == null)
				cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_);
			return cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		}

		/// <summary>
		/// Runs when Java invokes parseNetworkResponse on an object with a managed peer. It maps
		/// both handles with DoNotTransfer, since the caller owns them, and calls the virtual
		/// ParseNetworkResponse. It returns the result as a JNI local handle for Java.
		/// </summary>
		static IntPtr n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Android.Volley.Toolbox.JsonArrayRequest __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.JsonArrayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.NetworkResponse response = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.NetworkResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseNetworkResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java parseNetworkResponse, cached after the first managed call.
		/// </summary>
		static IntPtr id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		/// <java-name>
		/// protected com.android.volley.Response&lt;org.json.JSONArray&gt; parseNetworkResponse(com.android.volley.NetworkResponse response)
		/// </java-name>
		[global::Android.Runtime.Register ("parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;", "GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler")]
		protected override unsafe global::Com.Android.Volley.Response ParseNetworkResponse (global::Com.Android.Volley.NetworkResponse response)
		{
			if (id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
				id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (response);
			global::Com.Android.Volley.Response __ret;
			// For an exact JsonArrayRequest a virtual call is used. For a managed subclass that
			// overrides ParseNetworkResponse and calls base, a virtual call would return into that
			// override again. The nonvirtual call on ThresholdClass runs JsonArrayRequest's Java
			// method instead.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;"), __args), JniHandleOwnership.TransferLocalRef);
		// Holds response until the JNI call using its handle has finished; the returned Response
		// wrapper already owns its local reference through TransferLocalRef.
		global::System.GC.KeepAlive (response);
			return __ret;
		}
	}
}
