/*
 * Lets managed code hold a Java object that implements the listener interface and call its methods
 * across JNI, and lets Java call into managed implementations through static callbacks. The
 * constructor checks that the handle really is an instance of the interface, then keeps a global
 * reference to the object's runtime class. Each outgoing method looks up its JNI method ID against
 * that class on first use, caches it per instance, converts strings and arrays to Java values, and
 * calls the Java method. Each incoming path pairs a cached delegate with a static n_ method that
 * turns raw JNI handles into managed objects and forwards the call to the interface. Dispose
 * releases the class reference before the base type releases the object handle.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {
	/// <summary>
	/// Binds this managed class to the Java interface name. DoNotGenerateAcw means no Java-side
	/// wrapper class is produced for it, so it only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/IRenderingDataProviderListener", DoNotGenerateAcw=true)]
	internal class IRenderingDataProviderListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener {

		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is first
		/// initialized. Validate uses it for instance checks. It is shared by all instances and is
		/// not released in Dispose.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/data/IRenderingDataProviderListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, set in the constructor
		/// and cleared in Dispose. Every GetMethodID lookup in this class resolves against it, so
		/// method IDs come from the actual implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the per-instance runtime class rather than the interface class, so the base type
		/// works with the concrete Java class of this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingDataProviderListenerInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper for an existing JNI handle. The transfer argument says whether
		/// the wrapper takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static new IRenderingDataProviderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, before any wrapper state exists. If the object
		/// does not implement the interface, it throws InvalidCastException naming the object's
		/// real Java class, so no wrapper is ever built around an incompatible object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.data.IRenderingDataProviderListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held. It then zeroes the field, so a
		/// second Dispose call does not delete the same reference twice. The base type runs last
		/// and releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base(...) stores the handle, so a wrong-type handle
		/// throws before Handle is set.
		/// </summary>
		public IRenderingDataProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls on other frames can still
			// use it. The local copy is then deleted so the frame's local reference table does not
			// fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily built delegate for the Java-to-managed path of downloadMediaElementFileError. It
		/// is static, so all instances share one delegate once the handler has run.
		/// </summary>
		static Delegate cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterward. Nothing
		/// in this class calls it. The delegate wraps the static n_ method whose parameters are the
		/// JNI environment, the target object and the two arguments.
		/// </summary>
		static Delegate GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls the method on a managed implementation. All handles are
		/// resolved with DoNotTransfer because the references belong to the calling JNI frame, not
		/// to the wrappers. The call is then forwarded through the interface to the managed object.
		/// </summary>
		static void n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadMediaElementFileError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID. Zero means it has not been looked up yet. It is stored per
		/// instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method on the wrapped object. The signature string must match the Java
		/// declaration exactly, or GetMethodID fails. The managed string becomes a new local Java
		/// string, and the MediaElement is passed through its own handle, so only the string needs
		/// cleanup.
		/// </summary>
		public unsafe void DownloadMediaElementFileError (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Argument block lives on the stack and needs no freeing. Its length must equal the
			// parameter count in the signature, here two.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			// The Java string is released right after the call. Without this, repeated calls on a
			// long-lived native thread would keep adding local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the incoming getMediaElementCallback path, which takes a single
		/// object argument.
		/// </summary>
		static Delegate GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler ()
		{
			if (cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == null)
				cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_);
			return cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		}

		/// <summary>
		/// Wraps the incoming MediaElement handle without taking ownership and passes it to the
		/// managed implementation.
		/// </summary>
		static void n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElementCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		/// <summary>
		/// Passes only the object's existing handle, so no local reference is created and nothing
		/// needs deleting after the call.
		/// </summary>
		public unsafe void GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0)
		{
			if (id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == IntPtr.Zero)
				id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNIEnv.GetMethodID (class_ref, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_, __args);
		}

		static Delegate cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == null)
				cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_);
			return cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Converts the string, MarkerScene and JSONObject handles to managed values. The int p1 is
		/// forwarded unchanged.
		/// </summary>
		static void n_GetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p2 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetSceneInfoCallback (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getSceneInfoCallback on this instance's class.
		/// </summary>
		IntPtr id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		/// <summary>
		/// Arguments are packed in the order of "(Ljava/lang/String;ILMarkerScene;LJSONObject;)V":
		/// string, int, scene, JSON object. Only the string is newly created here, so it is the
		/// only local reference deleted afterward.
		/// </summary>
		public unsafe void GetSceneInfoCallback (string p0, int p1, global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p2, global::Org.Json.JSONObject p3)
		{
			if (id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSceneInfoCallback", "(Ljava/lang/String;ILcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the incoming mediaElementFileReady path. Its shape is the same
		/// as the download-error path: one object and one string.
		/// </summary>
		static Delegate GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the MediaElement and string from the calling frame and forwards them to the
		/// managed implementation.
		/// </summary>
		static void n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MediaElementFileReady (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Follows the same steps as DownloadMediaElementFileError but targets
		/// mediaElementFileReady. The temporary Java string is deleted after the call returns.
		/// </summary>
		public unsafe void MediaElementFileReady (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for findMarkerCallback. Its Marker argument comes from the
		/// recognition models namespace, not the rendering one.
		/// </summary>
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Wraps the Marker handle without ownership and forwards it to the managed implementation.
		/// </summary>
		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Looks up findMarkerCallback once, then passes the Marker through its existing handle.
		/// </summary>
		public unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the string-array callback. The array arrives as a single handle.
		/// </summary>
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java array into a new managed string array before the call. Afterward it
		/// writes the elements back, so changes made by the managed handler reach the Java caller.
		/// For example, if the handler sets p0[0] to "a", the Java array's element 0 becomes "a". A
		/// null array skips the write-back.
		/// </summary>
		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		/// <summary>
		/// NewArray copies p0 into a new Java array, and the call can modify that array. When p0 is
		/// not null, the Java contents are copied back into p0, so changes made in Java show up in
		/// the caller's managed array.
		/// </summary>
		public unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getCameraParamCallback, whose only argument is a double array.
		/// </summary>
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		/// <summary>
		/// Follows the same copy-in, call, copy-back pattern as the string-array callback, using
		/// double elements. Values written by the managed handler become visible in the Java array.
		/// </summary>
		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getCameraParamCallback_arrayD;
		/// <summary>
		/// The signature "([D)V" means a double array in and no return value. Values changed by the
		/// Java side are copied back into p0 when it is not null.
		/// </summary>
		public unsafe void GetCameraParamCallback (double[] p0)
		{
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getMarkerCallback. Its shape matches findMarkerCallback.
		/// </summary>
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Forwards the wrapped Marker to the managed GetMarkerCallback implementation.
		/// </summary>
		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Looks up getMarkerCallback once per instance and passes the Marker through its existing
		/// handle.
		/// </summary>
		public unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// This delegate is a Func rather than an Action because the Java method returns a boolean
		/// value to its caller.
		/// </summary>
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context handle, asks the managed implementation for its result and returns it
		/// to Java as the method's boolean value.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// The trailing Z in the signature marks a boolean return. CallBooleanMethod returns the
		/// Java method's result directly, and since only an existing handle is passed, there is no
		/// cleanup.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}
	}
}
