// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.Net {

	[global::Android.Runtime.Register ("com/teltador/net/IDownloadManagerCallback", DoNotGenerateAcw=true)]
	internal partial class IDownloadManagerCallbackInvoker : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/net/IDownloadManagerCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDownloadManagerCallbackInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Teltador.Net.IDownloadManagerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.net.IDownloadManagerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloadManagerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_Exception_;
		}

		static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.Net.IDownloadManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_Exception_;
		public unsafe void OnError (global::Java.Lang.Exception p0)
		{
			if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
		}

		static Delegate cb_onProgress_I;
#pragma warning disable 0169
		static Delegate GetOnProgress_IHandler ()
		{
			if (cb_onProgress_I == null)
				cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
			return cb_onProgress_I;
		}

		static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.Net.IDownloadManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_I;
		public unsafe void OnProgress (int p0)
		{
			if (id_onProgress_I == IntPtr.Zero)
				id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
		}

		static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
		}

		static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.Net.IDownloadManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
		public unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
		}

	}
}
