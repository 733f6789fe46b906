// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IDownloadCallback", DoNotGenerateAcw=true)]
	internal partial class IDownloadCallbackInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IDownloadCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDownloadCallbackInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Teltador.AR.Recognition.Data.IDownloadCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IDownloadCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
		static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
		{
			if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
				cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
			return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
		}

		static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IDownloadCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRensponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
		public unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
		{
			if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
				id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
		}

	}
}
