/*
 * Wraps the Java ImageRequest class so managed code can build one and reach its deliverResponse
 * and parseNetworkResponse hooks through JNI. The constructor creates the Java object and binds
 * its handle to this wrapper. Calls go two ways. Java reaches managed overrides through cached
 * delegates and the n_ methods, which map JNI handles to managed wrappers and dispatch virtually.
 * The managed DeliverResponse and ParseNetworkResponse call the Java implementation, choosing a
 * virtual or nonvirtual call by comparing the runtime type with ThresholdType. The class reference
 * and method IDs are static, looked up once and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley.Toolbox {
	/// <summary>
	/// <para>A canned request for retrieving the bitmap at a given URL, optionally resizing it. </para>
	/// </summary>
	/// <java-name>
	/// com/android/volley/toolbox/ImageRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageRequest", DoNotGenerateAcw=true)]
	public class ImageRequest : global::Com.Android.Volley.Request {
		/// <java-name>
		/// DEFAULT_IMAGE_BACKOFF_MULT
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_IMAGE_BACKOFF_MULT")]
		public const float DefaultImageBackoffMult = (float) 2;

		/// <java-name>
		/// DEFAULT_IMAGE_MAX_RETRIES
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_IMAGE_MAX_RETRIES")]
		public const int DefaultImageMaxRetries = (int) 2;

		/// <java-name>
		/// DEFAULT_IMAGE_TIMEOUT_MS
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_IMAGE_TIMEOUT_MS")]
		public const int DefaultImageTimeoutMs = (int) 1000;
		/// <summary>
		/// Caches the JNI class reference; `new` hides the base class's field, so this class
		/// resolves its own Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
/// <summary>
/// FindClass gets java_class_handle by ref so it can store the lookup there; every constructor and
/// method ID below is resolved against this class.
/// </summary>
internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/android/volley/toolbox/ImageRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of this wrapper in the hierarchy; the
		/// invoke methods compare against them to tell a direct ImageRequest from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageRequest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected ImageRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_;
		/// <java-name>
		/// public ImageRequest (java.lang.String url, com.android.volley.Response.Listener&lt;android.graphics.Bitmap&gt; listener, int maxWidth, int maxHeight, android.graphics.Bitmap.Config decodeConfig, com.android.volley.Response.ErrorListener errorListener)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;IILandroid/graphics/Bitmap$Config;Lcom/android/volley/Response$ErrorListener;)V", "")]
		public unsafe ImageRequest (string url, global::Com.Android.Volley.Response.IListener listener, int maxWidth, int maxHeight, global::Android.Graphics.Bitmap.Config decodeConfig, global::Com.Android.Volley.Response.IErrorListener errorListener)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no peer, so a non-zero handle means a Java object is
			// already attached, and returning here avoids creating a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The URL becomes a Java string local reference; the finally block deletes it whether
			// construction succeeds or throws.
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Six slots in the order of the JNI signature: url, listener, maxWidth (I),
				// maxHeight (I), decodeConfig, errorListener. Reordering them would hand values to
				// the wrong Java parameters.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
				__args [0] = new global::Android.Runtime.JValue (native_url);
				__args [1] = new global::Android.Runtime.JValue (listener);
				__args [2] = new global::Android.Runtime.JValue (maxWidth);
				__args [3] = new global::Android.Runtime.JValue (maxHeight);
				__args [4] = new global::Android.Runtime.JValue (decodeConfig);
				__args [5] = new global::Android.Runtime.JValue (errorListener);
				// For a managed subclass, GetType() is the derived type, so the Java object is
				// created from that type and its signature string rather than from the cached
				// ImageRequest constructor ID. Java calls can then reach the subclass's overrides.
				if (GetType () != typeof (ImageRequest)) {
					// StartCreateInstance only allocates the object; SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor.
					// TransferLocalRef gives the wrapper the local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/android/volley/Response$Listener;IILandroid/graphics/Bitmap$Config;Lcom/android/volley/Response$ErrorListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/android/volley/Response$Listener;IILandroid/graphics/Bitmap$Config;Lcom/android/volley/Response$ErrorListener;)V", __args);
					return;
				}

				// The constructor ID is looked up on the first direct construction and reused for
				// every later one.
				if (id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/android/volley/Response$Listener;IILandroid/graphics/Bitmap$Config;Lcom/android/volley/Response$ErrorListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_, __args);
			} finally {
				// Runs on every path, so a failed construction still frees the URL's local
				// reference and does not fill the thread's JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// KeepAlive keeps the managed arguments reachable until the JNI constructor call
				// has used the handles stored in __args.
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (decodeConfig);
				global::System.GC.KeepAlive (errorListener);
			}
		}

#pragma warning disable 0169
		static IntPtr id_ctor_Ljava_lang_String_Lcom_android_volley_Response_Listener_IILandroid_widget_ImageView_ScaleType_Landroid_graphics_Bitmap_Config_Lcom_android_volley_Response_ErrorListener_;
#pragma warning restore 0169
		/// <summary>
		/// Delegate for Java-to-managed calls of deliverResponse; it is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_deliverResponse_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on DeliverResponse; the runtime calls
		/// it when it binds the Java native method to n_DeliverResponse.
		/// </summary>
		static Delegate GetDeliverResponse_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_deliverResponse_Landroid_graphics_Bitmap_ == null)
				cb_deliverResponse_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeliverResponse_Landroid_graphics_Bitmap_);
			return cb_deliverResponse_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Runs when Java invokes deliverResponse on an object that has a managed peer. Both
		/// handles are mapped to wrappers with DoNotTransfer because the references belong to the
		/// JNI caller. The call to DeliverResponse is virtual, so a managed override takes effect.
		/// </summary>
		static void n_DeliverResponse_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Android.Volley.Toolbox.ImageRequest __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap response = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.DeliverResponse (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java deliverResponse(Bitmap), filled on the first managed call.
		/// </summary>
		static IntPtr id_deliverResponse_Landroid_graphics_Bitmap_;
		/// <java-name>
		/// protected void deliverResponse(android.graphics.Bitmap response)
		/// </java-name>
		[global::Android.Runtime.Register ("deliverResponse", "(Landroid/graphics/Bitmap;)V", "GetDeliverResponse_Landroid_graphics_Bitmap_Handler")]
		protected override unsafe void DeliverResponse (global::Java.Lang.Object response)
		{
			if (id_deliverResponse_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_deliverResponse_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "deliverResponse", "(Landroid/graphics/Bitmap;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (response);
			// For an exact ImageRequest a virtual call is enough. A managed subclass that
			// overrides DeliverResponse and calls base would loop: a virtual call reaches its Java
			// override, which calls back into the managed override. The nonvirtual call on
			// ThresholdClass runs ImageRequest's own Java method.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_deliverResponse_Landroid_graphics_Bitmap_, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deliverResponse", "(Landroid/graphics/Bitmap;)V"), __args);
		// Keeps response reachable until the JNI call that used its handle has returned.
		global::System.GC.KeepAlive (response);
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of parseNetworkResponse, created once on first use.
		/// </summary>
		static Delegate cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
#pragma warning disable 0169
		static Delegate GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler ()
		{
			if (cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == null)
				cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_);
			return cb_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for parseNetworkResponse. The managed Response is turned into a
		/// JNI local handle with ToLocalJniHandle, since that handle is what the native method
		/// returns to Java.
		/// </summary>
		static IntPtr n_ParseNetworkResponse_Lcom_android_volley_NetworkResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Android.Volley.Toolbox.ImageRequest __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.NetworkResponse response = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.NetworkResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseNetworkResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java parseNetworkResponse, cached on first use.
		/// </summary>
		static IntPtr id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_;
		/// <java-name>
		/// protected com.android.volley.Response&lt;android.graphics.Bitmap&gt; parseNetworkResponse(com.android.volley.NetworkResponse response)
		/// </java-name>
		[global::Android.Runtime.Register ("parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;", "GetParseNetworkResponse_Lcom_android_volley_NetworkResponse_Handler")]
		protected override unsafe global::Com.Android.Volley.Response ParseNetworkResponse (global::Com.Android.Volley.NetworkResponse response)
		{
			if (id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
				id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (response);
			global::Com.Android.Volley.Response __ret;
			// Same virtual/nonvirtual split as DeliverResponse. TransferLocalRef lets the new
			// Response wrapper take over the local reference returned by Java.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_parseNetworkResponse_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Response> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseNetworkResponse", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Response;"), __args), JniHandleOwnership.TransferLocalRef);
		global::System.GC.KeepAlive (response);
			return __ret;
		}
	}
}
