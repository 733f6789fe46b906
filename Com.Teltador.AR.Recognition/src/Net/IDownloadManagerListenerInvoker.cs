// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.Net {

	[global::Android.Runtime.Register ("com/teltador/net/IDownloadManagerListener", DoNotGenerateAcw=true)]
	internal partial class IDownloadManagerListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/net/IDownloadManagerListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDownloadManagerListenerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Teltador.Net.IDownloadManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.net.IDownloadManagerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDownloadManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetOnDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_;
		}

		static void n_OnDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.Net.IDownloadManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_;
		public unsafe void OnDownloadCompleted (global::Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onDownloadCompleted", "(Lcom/teltador/net/DownloadResponseInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_, __args);
		}

		static Delegate cb_onDownloadProgress_I;
#pragma warning disable 0169
		static Delegate GetOnDownloadProgress_IHandler ()
		{
			if (cb_onDownloadProgress_I == null)
				cb_onDownloadProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDownloadProgress_I);
			return cb_onDownloadProgress_I;
		}

		static void n_OnDownloadProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.Net.IDownloadManagerListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadProgress_I;
		public unsafe void OnDownloadProgress (int p0)
		{
			if (id_onDownloadProgress_I == IntPtr.Zero)
				id_onDownloadProgress_I = JNIEnv.GetMethodID (class_ref, "onDownloadProgress", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadProgress_I, __args);
		}

	}
}
