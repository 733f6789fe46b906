// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/ICameraCalibratorCallback", DoNotGenerateAcw=true)]
	internal partial class ICameraCalibratorCallbackInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/ICameraCalibratorCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraCalibratorCallbackInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.ICameraCalibratorCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraCalibratorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_CameraCalibratorFailed_I;
#pragma warning disable 0169
		static Delegate GetCameraCalibratorFailed_IHandler ()
		{
			if (cb_CameraCalibratorFailed_I == null)
				cb_CameraCalibratorFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CameraCalibratorFailed_I);
			return cb_CameraCalibratorFailed_I;
		}

		static void n_CameraCalibratorFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraCalibratorFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_CameraCalibratorFailed_I;
		public unsafe void CameraCalibratorFailed (int p0)
		{
			if (id_CameraCalibratorFailed_I == IntPtr.Zero)
				id_CameraCalibratorFailed_I = JNIEnv.GetMethodID (class_ref, "CameraCalibratorFailed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_CameraCalibratorFailed_I, __args);
		}

		static Delegate cb_CameraCalibratorSuccess_DDDDDDDDDDD;
#pragma warning disable 0169
		static Delegate GetCameraCalibratorSuccess_DDDDDDDDDDDHandler ()
		{
			if (cb_CameraCalibratorSuccess_DDDDDDDDDDD == null)
				cb_CameraCalibratorSuccess_DDDDDDDDDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, double, double, double, double, double, double, double, double>) n_CameraCalibratorSuccess_DDDDDDDDDDD);
			return cb_CameraCalibratorSuccess_DDDDDDDDDDD;
		}

		static void n_CameraCalibratorSuccess_DDDDDDDDDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10)
		{
			global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraCalibratorSuccess (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}
#pragma warning restore 0169

		IntPtr id_CameraCalibratorSuccess_DDDDDDDDDDD;
		public unsafe void CameraCalibratorSuccess (double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10)
		{
			if (id_CameraCalibratorSuccess_DDDDDDDDDDD == IntPtr.Zero)
				id_CameraCalibratorSuccess_DDDDDDDDDDD = JNIEnv.GetMethodID (class_ref, "CameraCalibratorSuccess", "(DDDDDDDDDDD)V");
			JValue* __args = stackalloc JValue [11];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			JNIEnv.CallVoidMethod  (Handle, id_CameraCalibratorSuccess_DDDDDDDDDDD, __args);
		}

	}
}
