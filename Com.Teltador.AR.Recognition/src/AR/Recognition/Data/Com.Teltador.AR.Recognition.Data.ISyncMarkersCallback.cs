/*
 * Lets managed code call a Java object that implements the sync-markers callback interface, and
 * lets Java call into a managed implementation of it. The constructor checks that the handle is an
 * instance of the Java interface, then keeps a global reference to the object's runtime class.
 * Outgoing calls use that reference to look up each method ID once. Each callback also has a
 * static entry point, reached through a cached delegate, that turns JNI arguments into managed
 * values and forwards them to the managed object. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='ISyncMarkersCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/recognition/data/ISyncMarkersCallback", DoNotGenerateAcw=true)]
	internal class ISyncMarkersCallbackInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback {
		/// <summary>
		/// Resolved once per process and used only by Validate for the instance check; this
		/// reference is never deleted.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/ISyncMarkersCallback");

		/// <summary>
		/// Global reference to the wrapped object's actual class, which may be a subclass of the
		/// interface. This instance owns it, Dispose frees it, and every method ID lookup runs
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own class, not the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISyncMarkersCallbackInvoker); }
		}

		/// <summary>
		/// Resolves a raw handle to the managed callback; transfer states whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static new global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object of the wrong type throws
		/// InvalidCastException before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.ISyncMarkersCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
		/// promoted to a global one so later calls can use it, and then freed at once.
		/// </summary>
		public ISyncMarkersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and reuses it afterwards, so every
		/// registration of this native method gets the same delegate instance.
		/// </summary>
		static Delegate GetOnSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_);
			return cb_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer leaves the argument handles owned by the
		/// calling frame, and both strings are copied into managed strings before the call is
		/// forwarded.
		/// </summary>
		static void n_OnSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncMarkerDownloadError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The method ID is looked up only on the first call and then cached per instance. The two
		/// Java strings made by NewString are local references, freed right after the call; the
		/// JValue slots follow the Java parameter order.
		/// </summary>
		public unsafe void OnSyncMarkerDownloadError (string p0, string p1)
		{
			if (id_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSyncMarkerDownloadError", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSyncMarkersError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSyncMarkersError_Ljava_lang_String_Handler ()
		{
			if (cb_onSyncMarkersError_Ljava_lang_String_ == null)
				cb_onSyncMarkersError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSyncMarkersError_Ljava_lang_String_);
			return cb_onSyncMarkersError_Ljava_lang_String_;
		}

		/// <summary>
		/// Same forwarding as the two-string error callback, with one string argument.
		/// </summary>
		static void n_OnSyncMarkersError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncMarkersError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkersError_Ljava_lang_String_;
		/// <summary>
		/// Follows the same pattern with a single argument: build one Java string, call
		/// "(Ljava/lang/String;)V", then free the string.
		/// </summary>
		public unsafe void OnSyncMarkersError (string p0)
		{
			if (id_onSyncMarkersError_Ljava_lang_String_ == IntPtr.Zero)
				id_onSyncMarkersError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSyncMarkersError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkersError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSyncMarkersProgress_F;
#pragma warning disable 0169
		static Delegate GetOnSyncMarkersProgress_FHandler ()
		{
			if (cb_onSyncMarkersProgress_F == null)
				cb_onSyncMarkersProgress_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnSyncMarkersProgress_F);
			return cb_onSyncMarkersProgress_F;
		}

		/// <summary>
		/// The float arrives by value, so no handle conversion is needed before forwarding.
		/// </summary>
		static void n_OnSyncMarkersProgress_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncMarkersProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkersProgress_F;
		/// <summary>
		/// A float goes straight into a JValue, so no local reference is created and nothing needs
		/// freeing after the call.
		/// </summary>
		public unsafe void OnSyncMarkersProgress (float p0)
		{
			if (id_onSyncMarkersProgress_F == IntPtr.Zero)
				id_onSyncMarkersProgress_F = JNIEnv.GetMethodID (class_ref, "onSyncMarkersProgress", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkersProgress_F, __args);
		}

		static Delegate cb_onSyncMarkersSuccess;
#pragma warning disable 0169
		static Delegate GetOnSyncMarkersSuccessHandler ()
		{
			if (cb_onSyncMarkersSuccess == null)
				cb_onSyncMarkersSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSyncMarkersSuccess);
			return cb_onSyncMarkersSuccess;
		}

		static void n_OnSyncMarkersSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncMarkersSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkersSuccess;
		/// <summary>
		/// The method takes no arguments, so it is called without a JValue array.
		/// </summary>
		public void OnSyncMarkersSuccess ()
		{
			if (id_onSyncMarkersSuccess == IntPtr.Zero)
				id_onSyncMarkersSuccess = JNIEnv.GetMethodID (class_ref, "onSyncMarkersSuccess", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkersSuccess);
		}

	}
}
