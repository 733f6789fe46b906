// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.PriteRix {

	[global::Android.Runtime.Register ("com/teltador/ui/IModalViewListener", DoNotGenerateAcw=true)]
	internal partial class IModalViewListenerInvoker : global::Java.Lang.Object, global::Com.PriteRix.IModalViewListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ui/IModalViewListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IModalViewListenerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.PriteRix.IModalViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.PriteRix.IModalViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ui.IModalViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IModalViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_extentionChanged_Z;
#pragma warning disable 0169
		static Delegate GetExtentionChanged_ZHandler ()
		{
			if (cb_extentionChanged_Z == null)
				cb_extentionChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ExtentionChanged_Z);
			return cb_extentionChanged_Z;
		}

		static void n_ExtentionChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.PriteRix.IModalViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IModalViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExtentionChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_extentionChanged_Z;
		public unsafe void ExtentionChanged (bool p0)
		{
			if (id_extentionChanged_Z == IntPtr.Zero)
				id_extentionChanged_Z = JNIEnv.GetMethodID (class_ref, "extentionChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_extentionChanged_Z, __args);
		}

		static Delegate cb_onClose;
#pragma warning disable 0169
		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
			return cb_onClose;
		}

		static void n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.IModalViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IModalViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClose ();
		}
#pragma warning restore 0169

		IntPtr id_onClose;
		public unsafe void OnClose ()
		{
			if (id_onClose == IntPtr.Zero)
				id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onClose);
		}

		static Delegate cb_onCloseBeforeOpening_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCloseBeforeOpening_Ljava_lang_Object_Handler ()
		{
			if (cb_onCloseBeforeOpening_Ljava_lang_Object_ == null)
				cb_onCloseBeforeOpening_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseBeforeOpening_Ljava_lang_Object_);
			return cb_onCloseBeforeOpening_Ljava_lang_Object_;
		}

		static void n_OnCloseBeforeOpening_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.IModalViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IModalViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseBeforeOpening (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCloseBeforeOpening_Ljava_lang_Object_;
		public unsafe void OnCloseBeforeOpening (global::Java.Lang.Object p0)
		{
			if (id_onCloseBeforeOpening_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCloseBeforeOpening_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCloseBeforeOpening", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCloseBeforeOpening_Ljava_lang_Object_, __args);
		}

		static Delegate cb_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_;
#pragma warning disable 0169
		static Delegate GetOnShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_Handler ()
		{
			if (cb_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_ == null)
				cb_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_);
			return cb_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_;
		}

		static void n_OnShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.PriteRix.IModalViewListener __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.IModalViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.RelativeLayout p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShow (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_;
		public unsafe void OnShow (global::Java.Lang.Object p0, global::Android.Widget.RelativeLayout p1)
		{
			if (id_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_ == IntPtr.Zero)
				id_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_ = JNIEnv.GetMethodID (class_ref, "onShow", "(Ljava/lang/Object;Landroid/widget/RelativeLayout;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_, __args);
		}

	}
}
