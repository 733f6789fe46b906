// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IMarkerProgressListener", DoNotGenerateAcw=true)]
	internal partial class IMarkerProgressListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IMarkerProgressListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMarkerProgressListenerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IMarkerProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMarkerProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onComplete_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnComplete_ZLjava_lang_String_Handler ()
		{
			if (cb_onComplete_ZLjava_lang_String_ == null)
				cb_onComplete_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnComplete_ZLjava_lang_String_);
			return cb_onComplete_ZLjava_lang_String_;
		}

		static void n_OnComplete_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_ZLjava_lang_String_;
		public unsafe void OnComplete (bool p0, string p1)
		{
			if (id_onComplete_ZLjava_lang_String_ == IntPtr.Zero)
				id_onComplete_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_ZLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetOnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, IntPtr>) n_OnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_);
			return cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
		}

		static void n_OnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1)
		{
			if (id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "onProgressChange", "(DLcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_;
#pragma warning disable 0169
		static Delegate GetOnProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_Handler ()
		{
			if (cb_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_ == null)
				cb_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_);
			return cb_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_;
		}

		static void n_OnProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_;
		public unsafe void OnProgressError (string p0, global::Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef p1)
		{
			if (id_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_ == IntPtr.Zero)
				id_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_ = JNIEnv.GetMethodID (class_ref, "onProgressError", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener$Ref;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
