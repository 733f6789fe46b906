// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.PriteRix {

	[global::Android.Runtime.Register ("com/teltador/ui/IContainerScrollViewListener", DoNotGenerateAcw=true)]
	internal partial class IContainerScrollViewListenerInvoker : global::Java.Lang.Object, global::Com.PriteRix.IContainerScrollViewListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ui/IContainerScrollViewListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContainerScrollViewListenerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.PriteRix.IContainerScrollViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.PriteRix.IContainerScrollViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ui.IContainerScrollViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContainerScrollViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBottomReached;
#pragma warning disable 0169
		static Delegate GetOnBottomReachedHandler ()
		{
			if (cb_onBottomReached == null)
				cb_onBottomReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBottomReached);
			return cb_onBottomReached;
		}

		static void n_OnBottomReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.IContainerScrollViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IContainerScrollViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBottomReached ();
		}
#pragma warning restore 0169

		IntPtr id_onBottomReached;
		public unsafe void OnBottomReached ()
		{
			if (id_onBottomReached == IntPtr.Zero)
				id_onBottomReached = JNIEnv.GetMethodID (class_ref, "onBottomReached", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBottomReached);
		}

		static Delegate cb_onMiddle;
#pragma warning disable 0169
		static Delegate GetOnMiddleHandler ()
		{
			if (cb_onMiddle == null)
				cb_onMiddle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMiddle);
			return cb_onMiddle;
		}

		static void n_OnMiddle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.IContainerScrollViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IContainerScrollViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMiddle ();
		}
#pragma warning restore 0169

		IntPtr id_onMiddle;
		public unsafe void OnMiddle ()
		{
			if (id_onMiddle == IntPtr.Zero)
				id_onMiddle = JNIEnv.GetMethodID (class_ref, "onMiddle", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMiddle);
		}

		static Delegate cb_onTopReached;
#pragma warning disable 0169
		static Delegate GetOnTopReachedHandler ()
		{
			if (cb_onTopReached == null)
				cb_onTopReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTopReached);
			return cb_onTopReached;
		}

		static void n_OnTopReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.IContainerScrollViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IContainerScrollViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTopReached ();
		}
#pragma warning restore 0169

		IntPtr id_onTopReached;
		public unsafe void OnTopReached ()
		{
			if (id_onTopReached == IntPtr.Zero)
				id_onTopReached = JNIEnv.GetMethodID (class_ref, "onTopReached", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTopReached);
		}

	}
}
