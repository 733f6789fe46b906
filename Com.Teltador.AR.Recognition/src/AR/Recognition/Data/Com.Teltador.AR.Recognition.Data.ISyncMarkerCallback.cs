/*
 * Lets .NET code invoke a Java marker-sync callback object and lets Java calls on that interface
 * reach the managed implementation. At construction the invoker checks that the handle implements
 * the interface, keeps a global reference to the object's concrete class for method lookups, and
 * releases it on Dispose. Each of the two callbacks, an error carrying a message string and a
 * success carrying a Marker, keeps a static delegate for calls from Java and caches its Java
 * method ID on the first managed call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/recognition/data/ISyncMarkerCallback", DoNotGenerateAcw=true)]
	internal partial class ISyncMarkerCallbackInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback {
		/// <summary>
		/// Interface class handle, looked up once and used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/ISyncMarkerCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISyncMarkerCallbackInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it stays valid from the
		/// constructor until Dispose and is what the method ID lookups use.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so a mismatched Java object
			// fails here with InvalidCastException, not at a later callback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.ISyncMarkerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting class_ref after the delete means a repeated Dispose skips the deletion.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISyncMarkerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted from local to global so it outlives the current JNI
			// frame; the local copy is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSyncMarkerError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSyncMarkerError_Ljava_lang_String_Handler ()
		{
			// The delegate is created on first request and the same instance is returned from then
			// on.
			if (cb_onSyncMarkerError_Ljava_lang_String_ == null)
				cb_onSyncMarkerError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSyncMarkerError_Ljava_lang_String_);
			return cb_onSyncMarkerError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling onSyncMarkerError: the message string is copied without
		/// taking ownership of the reference, and the possibly null value is passed to the managed
		/// callback.
		/// </summary>
		static void n_OnSyncMarkerError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncMarkerError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkerError_Ljava_lang_String_;
		public unsafe void OnSyncMarkerError (string? p0)
		{
			// The signature (Ljava/lang/String;)V means one String and a void return; the ID is
			// cached, so the lookup happens only once for each wrapper.
			if (id_onSyncMarkerError_Ljava_lang_String_ == IntPtr.Zero)
				id_onSyncMarkerError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSyncMarkerError", "(Ljava/lang/String;)V");
			// A temporary Java string is created for the call and deleted after CallVoidMethod
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkerError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetOnSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Entry point for Java calling onSyncMarkerSuccess: the Marker handle is mapped to its
		/// managed wrapper before the call is forwarded.
		/// </summary>
		static void n_OnSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSyncMarkerSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void OnSyncMarkerSuccess (global::Com.Teltador.AR.Recognition.Data.Models.Marker? p0)
		{
			// The signature takes one Marker object and returns void.
			if (id_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "onSyncMarkerSuccess", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			// The Marker wrapper's existing handle is passed directly, so unlike the string
			// callback there is no temporary reference to delete.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

	}
}
