/*
 * Lets managed code create and drive a Java Android view, which is a RelativeLayout subclass, over
 * JNI, and lets Java call back into managed overrides of its methods. Each Java method is wrapped
 * by three pieces that share static state. A cached method ID is used by the public virtual member
 * to call into Java. A static n_ callback finds the managed peer for a Java handle and calls that
 * virtual member. A lazily built delegate, returned by the handler that the Register attribute
 * names, binds that callback. The class handle and every cached ID are static, shared by all
 * instances, and filled on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.PriteRix {
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class named here, so no separate
	/// Java callable wrapper is produced for ModalView itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ui/ModalView", DoNotGenerateAcw=true)]
	public class ModalView : global::Android.Widget.RelativeLayout, global::Com.PriteRix.IContainerScrollViewListener {
		/// <summary>
		/// Zero until class_ref is first read; FindClass stores the looked-up class reference here
		/// through the ref parameter and returns it from then on.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below and the exact-type constructor path go through this
		/// property, so the class is found once per process rather than per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ui/ModalView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls are bound to when a managed subclass calls one of
		/// these members. Paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// The members compare GetType() with this type to choose virtual dispatch for an exact
		/// ModalView and nonvirtual dispatch for a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (ModalView);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject in the n_ callbacks meets an instance with no managed peer. transfer states
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected ModalView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the three-argument Java constructor. It stays zero until the first
		/// exact-type ModalView is built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_priterix_IModalViewListener_Landroid_widget_FrameLayout_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V", "")]
		public unsafe ModalView (global::Android.Content.Context p0, global::Com.PriteRix.IModalViewListener p1, global::Android.Widget.FrameLayout p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime has attached this instance to an existing
			// Java object. Creating a second Java object then would orphan the first, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go on the stack in the Java constructor's order: context, listener,
				// frame layout. The signature strings below must list the same types in the same
				// order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java class. Creation therefore goes by the runtime type plus the signature
				// rather than by the fixed class and cached ID.
				if (GetType () != typeof (ModalView)) {
					// StartCreateInstance allocates the object and FinishCreateInstance runs its
					// constructor. Setting the handle in between lets Java callbacks made during
					// construction reach this managed instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V", __args);
					return;
				}

				// Looked up once and reused. The ID stays valid because class_ref holds the class.
				if (id_ctor_Landroid_content_Context_Lcom_priterix_IModalViewListener_Landroid_widget_FrameLayout_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_priterix_IModalViewListener_Landroid_widget_FrameLayout_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V");
				// Same two-step creation as the subclass branch, but bound to this exact class and
				// the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_priterix_IModalViewListener_Landroid_widget_FrameLayout_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_priterix_IModalViewListener_Landroid_widget_FrameLayout_, __args);
			} finally {
			}
			// Keeps the three arguments reachable until the Java constructor has returned.
			// Otherwise a collection could release the Java references whose raw handles were
			// copied into __args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Held in a static field so the same delegate is handed out every time, and it stays alive
		/// while Java may still call through it.
		/// </summary>
		static Delegate cb_isMoving;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsMoving. The runtime calls it when it binds a Java
		/// override of isMoving to n_IsMoving.
		/// </summary>
		static Delegate GetIsMovingHandler ()
		{
			if (cb_isMoving == null)
				cb_isMoving = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMoving);
			return cb_isMoving;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer finds or makes the peer without taking over Java's
		/// reference. The virtual read means a managed override's value is what Java receives.
		/// </summary>
		static bool n_IsMoving (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMoving;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isMoving, used only on the exact-type path. The subclass path looks its ID
		/// up on every call.
		/// </summary>
		static IntPtr id_isMoving;
		public virtual unsafe bool IsMoving {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='isMoving' and count(parameter)=0]"
			[Register ("isMoving", "()Z", "GetIsMovingHandler")]
			get {
				// Resolved against class_ref on first use and then shared by all instances.
				if (id_isMoving == IntPtr.Zero)
					id_isMoving = JNIEnv.GetMethodID (class_ref, "isMoving", "()Z");
				try {
					// For an exact ModalView a normal virtual call lets Java dispatch. For a
					// subclass, the nonvirtual call runs ModalView's Java isMoving, so a managed
					// override that reads base.IsMoving does not loop back into itself through
					// Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMoving);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMoving", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching rule as cb_isMoving, but for the isVisible callback.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when a Java override of isVisible is bound to n_IsVisible.
		/// </summary>
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Reads the possibly overridden managed IsVisible and hands the boolean back to Java
		/// unchanged.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVisible;
		}
#pragma warning restore 0169

		static IntPtr id_isVisible;
		/// <summary>
		/// Uses the same virtual-or-nonvirtual choice as IsMoving, for the same recursion reason.
		/// </summary>
		public virtual unsafe bool IsVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for changeBackgroundColor, created on the first handler request.
		/// </summary>
		static Delegate cb_changeBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetChangeBackgroundColor_IHandler ()
		{
			if (cb_changeBackgroundColor_I == null)
				cb_changeBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeBackgroundColor_I);
			return cb_changeBackgroundColor_I;
		}

		/// <summary>
		/// The int from Java is passed straight to ChangeBackgroundColor with no conversion.
		/// </summary>
		static void n_ChangeBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeBackgroundColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID matching the (I)V signature. A different parameter type would need its own ID
		/// and signature string.
		/// </summary>
		static IntPtr id_changeBackgroundColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='changeBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("changeBackgroundColor", "(I)V", "GetChangeBackgroundColor_IHandler")]
		public virtual unsafe void ChangeBackgroundColor (int p0)
		{
			if (id_changeBackgroundColor_I == IntPtr.Zero)
				id_changeBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "changeBackgroundColor", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is stored by value in the JValue, so unlike the reference arguments
				// elsewhere it needs no GC.KeepAlive afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeBackgroundColor", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_changeViewLayout_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetChangeViewLayout_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_changeViewLayout_Lcom_priterix_DeviceOrientation_ == null)
				cb_changeViewLayout_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeViewLayout_Lcom_priterix_DeviceOrientation_);
			return cb_changeViewLayout_Lcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Both this and the orientation argument are resolved to managed peers before the virtual
		/// ChangeViewLayout runs.
		/// </summary>
		static void n_ChangeViewLayout_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeViewLayout (p0);
		}
#pragma warning restore 0169

		static IntPtr id_changeViewLayout_Lcom_priterix_DeviceOrientation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='changeViewLayout' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("changeViewLayout", "(Lcom/teltador/ui/DeviceOrientation;)V", "GetChangeViewLayout_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void ChangeViewLayout (global::Com.PriteRix.DeviceOrientation p0)
		{
			// ID resolved once against class_ref, like the others.
			if (id_changeViewLayout_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_changeViewLayout_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "changeViewLayout", "(Lcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses go through the nonvirtual path so their override of ChangeViewLayout
				// can call base without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeViewLayout_Lcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeViewLayout", "(Lcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// Keeps the orientation object alive until the Java call has finished with the handle
			// in __args.
			GC.KeepAlive (p0);
		}

		static Delegate cb_emptiesModalView;
#pragma warning disable 0169
		static Delegate GetEmptiesModalViewHandler ()
		{
			if (cb_emptiesModalView == null)
				cb_emptiesModalView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EmptiesModalView);
			return cb_emptiesModalView;
		}

		/// <summary>
		/// Takes no arguments beyond the receiver; it forwards to the virtual EmptiesModalView.
		/// </summary>
		static void n_EmptiesModalView (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EmptiesModalView ();
		}
#pragma warning restore 0169

		static IntPtr id_emptiesModalView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='emptiesModalView' and count(parameter)=0]"
		[Register ("emptiesModalView", "()V", "GetEmptiesModalViewHandler")]
		public virtual unsafe void EmptiesModalView ()
		{
			if (id_emptiesModalView == IntPtr.Zero)
				id_emptiesModalView = JNIEnv.GetMethodID (class_ref, "emptiesModalView", "()V");
			try {
				// Same dispatch rule: a virtual call for an exact ModalView, a nonvirtual call
				// bound to ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_emptiesModalView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "emptiesModalView", "()V"));
			} finally {
			}
		}

		static Delegate cb_extendMinimize;
#pragma warning disable 0169
		static Delegate GetExtendMinimizeHandler ()
		{
			if (cb_extendMinimize == null)
				cb_extendMinimize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExtendMinimize);
			return cb_extendMinimize;
		}

		/// <summary>
		/// Forwards Java's extendMinimize call to the managed virtual, so overrides see calls that
		/// start on the Java side.
		/// </summary>
		static void n_ExtendMinimize (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExtendMinimize ();
		}
#pragma warning restore 0169

		static IntPtr id_extendMinimize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='extendMinimize' and count(parameter)=0]"
		[Register ("extendMinimize", "()V", "GetExtendMinimizeHandler")]
		public virtual unsafe void ExtendMinimize ()
		{
			if (id_extendMinimize == IntPtr.Zero)
				id_extendMinimize = JNIEnv.GetMethodID (class_ref, "extendMinimize", "()V");
			try {
				// Only the exact-type branch uses the cached ID. The other branch resolves the
				// method against ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_extendMinimize);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendMinimize", "()V"));
			} finally {
			}
		}

		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Lets a managed override of Hide receive hide calls made from Java.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {
				// Same choice between virtual and nonvirtual dispatch as in the members above.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
			} finally {
			}
		}

		static Delegate cb_hideProgressBar;
#pragma warning disable 0169
		static Delegate GetHideProgressBarHandler ()
		{
			if (cb_hideProgressBar == null)
				cb_hideProgressBar = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideProgressBar);
			return cb_hideProgressBar;
		}

		/// <summary>
		/// Forwards hideProgressBar from Java to the managed virtual.
		/// </summary>
		static void n_HideProgressBar (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideProgressBar ();
		}
#pragma warning restore 0169

		static IntPtr id_hideProgressBar;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='hideProgressBar' and count(parameter)=0]"
		[Register ("hideProgressBar", "()V", "GetHideProgressBarHandler")]
		public virtual unsafe void HideProgressBar ()
		{
			if (id_hideProgressBar == IntPtr.Zero)
				id_hideProgressBar = JNIEnv.GetMethodID (class_ref, "hideProgressBar", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hideProgressBar);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideProgressBar", "()V"));
			} finally {
			}
		}

		static Delegate cb_onBottomReached;
#pragma warning disable 0169
		static Delegate GetOnBottomReachedHandler ()
		{
			if (cb_onBottomReached == null)
				cb_onBottomReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBottomReached);
			return cb_onBottomReached;
		}

		/// <summary>
		/// Forwards onBottomReached from Java to the managed virtual OnBottomReached.
		/// </summary>
		static void n_OnBottomReached (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBottomReached ();
		}
#pragma warning restore 0169

		static IntPtr id_onBottomReached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='onBottomReached' and count(parameter)=0]"
		[Register ("onBottomReached", "()V", "GetOnBottomReachedHandler")]
		public virtual unsafe void OnBottomReached ()
		{
			if (id_onBottomReached == IntPtr.Zero)
				id_onBottomReached = JNIEnv.GetMethodID (class_ref, "onBottomReached", "()V");
			try {
				// A subclass that overrides OnBottomReached and calls base ends up here on the
				// nonvirtual branch, which reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onBottomReached);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBottomReached", "()V"));
			} finally {
			}
		}

		static Delegate cb_onMiddle;
#pragma warning disable 0169
		static Delegate GetOnMiddleHandler ()
		{
			if (cb_onMiddle == null)
				cb_onMiddle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMiddle);
			return cb_onMiddle;
		}

		/// <summary>
		/// Forwards onMiddle from Java to the managed virtual OnMiddle.
		/// </summary>
		static void n_OnMiddle (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMiddle ();
		}
#pragma warning restore 0169

		static IntPtr id_onMiddle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='onMiddle' and count(parameter)=0]"
		[Register ("onMiddle", "()V", "GetOnMiddleHandler")]
		public virtual unsafe void OnMiddle ()
		{
			if (id_onMiddle == IntPtr.Zero)
				id_onMiddle = JNIEnv.GetMethodID (class_ref, "onMiddle", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMiddle);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMiddle", "()V"));
			} finally {
			}
		}

		static Delegate cb_onModalViewTouch_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnModalViewTouch_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onModalViewTouch_Landroid_view_MotionEvent_ == null)
				cb_onModalViewTouch_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnModalViewTouch_Landroid_view_MotionEvent_);
			return cb_onModalViewTouch_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The touch event is wrapped as a MotionEvent peer. The override's boolean result is
		/// returned to Java as is.
		/// </summary>
		static bool n_OnModalViewTouch_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnModalViewTouch (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (Landroid/view/MotionEvent;)Z signature, so a boolean result comes
		/// back from the Java call.
		/// </summary>
		static IntPtr id_onModalViewTouch_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='onModalViewTouch' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onModalViewTouch", "(Landroid/view/MotionEvent;)Z", "GetOnModalViewTouch_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnModalViewTouch (global::Android.Views.MotionEvent p0)
		{
			if (id_onModalViewTouch_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onModalViewTouch_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onModalViewTouch", "(Landroid/view/MotionEvent;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// The result is captured before returning so that the finally block can still run
				// GC.KeepAlive on the event.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onModalViewTouch_Landroid_view_MotionEvent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onModalViewTouch", "(Landroid/view/MotionEvent;)Z"), __args);
				return __ret;
			} finally {
				// Placed in finally, so the event stays reachable even when the Java call throws.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onTopReached;
#pragma warning disable 0169
		static Delegate GetOnTopReachedHandler ()
		{
			if (cb_onTopReached == null)
				cb_onTopReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTopReached);
			return cb_onTopReached;
		}

		/// <summary>
		/// Forwards onTopReached from Java to the managed virtual OnTopReached.
		/// </summary>
		static void n_OnTopReached (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTopReached ();
		}
#pragma warning restore 0169

		static IntPtr id_onTopReached;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='onTopReached' and count(parameter)=0]"
		[Register ("onTopReached", "()V", "GetOnTopReachedHandler")]
		public virtual unsafe void OnTopReached ()
		{
			if (id_onTopReached == IntPtr.Zero)
				id_onTopReached = JNIEnv.GetMethodID (class_ref, "onTopReached", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTopReached);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTopReached", "()V"));
			} finally {
			}
		}

		static Delegate cb_setBlackIcon;
#pragma warning disable 0169
		static Delegate GetSetBlackIconHandler ()
		{
			if (cb_setBlackIcon == null)
				cb_setBlackIcon = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetBlackIcon);
			return cb_setBlackIcon;
		}

		/// <summary>
		/// Forwards setBlackIcon from Java to the managed virtual.
		/// </summary>
		static void n_SetBlackIcon (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBlackIcon ();
		}
#pragma warning restore 0169

		static IntPtr id_setBlackIcon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='setBlackIcon' and count(parameter)=0]"
		[Register ("setBlackIcon", "()V", "GetSetBlackIconHandler")]
		public virtual unsafe void SetBlackIcon ()
		{
			if (id_setBlackIcon == IntPtr.Zero)
				id_setBlackIcon = JNIEnv.GetMethodID (class_ref, "setBlackIcon", "()V");
			try {
				// Same dispatch pattern, with no arguments and no result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBlackIcon);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlackIcon", "()V"));
			} finally {
			}
		}

		static Delegate cb_setWhiteIcon;
#pragma warning disable 0169
		static Delegate GetSetWhiteIconHandler ()
		{
			if (cb_setWhiteIcon == null)
				cb_setWhiteIcon = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetWhiteIcon);
			return cb_setWhiteIcon;
		}

		/// <summary>
		/// Forwards setWhiteIcon from Java to the managed virtual.
		/// </summary>
		static void n_SetWhiteIcon (IntPtr jnienv, IntPtr native__this)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWhiteIcon ();
		}
#pragma warning restore 0169

		static IntPtr id_setWhiteIcon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='setWhiteIcon' and count(parameter)=0]"
		[Register ("setWhiteIcon", "()V", "GetSetWhiteIconHandler")]
		public virtual unsafe void SetWhiteIcon ()
		{
			if (id_setWhiteIcon == IntPtr.Zero)
				id_setWhiteIcon = JNIEnv.GetMethodID (class_ref, "setWhiteIcon", "()V");
			try {
				// Same dispatch pattern as SetBlackIcon.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWhiteIcon);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWhiteIcon", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The two Show overloads differ only by Java signature. Each has its own delegate,
		/// callback, handler and ID field, so neither can bind to the other's method.
		/// </summary>
		static Delegate cb_show_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Object_Handler ()
		{
			if (cb_show_Ljava_lang_Object_ == null)
				cb_show_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_Object_);
			return cb_show_Ljava_lang_Object_;
		}

		static void n_Show_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a general Java.Lang.Object peer, whatever its Java class,
			// and is passed to Show unchanged.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
#pragma warning restore 0169

		static IntPtr id_show_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='show' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler")]
		public virtual unsafe void Show (global::Java.Lang.Object p0)
		{
			// Looked up with the one-argument signature, which keeps it distinct from the
			// two-argument show below.
			if (id_show_Ljava_lang_Object_ == IntPtr.Zero)
				id_show_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
			// Keeps the shown object alive until the Java call has used its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_Handler ()
		{
			if (cb_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_ == null)
				cb_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_);
			return cb_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_;
		}

		/// <summary>
		/// Resolves the content object and the options object separately, then calls the
		/// two-argument managed Show.
		/// </summary>
		static void n_Show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.PriteRix.ModalView __this = global::Java.Lang.Object.GetObject<Com.PriteRix.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.ModalViewShowOptions p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']/method[@name='show' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.teltador.ui.ModalViewShowOptions']]"
		[Register ("show", "(Ljava/lang/Object;Lcom/teltador/ui/ModalViewShowOptions;)V", "GetShow_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_Handler")]
		public virtual unsafe void Show (global::Java.Lang.Object p0, global::Com.PriteRix.ModalViewShowOptions p1)
		{
			// Uses the two-parameter signature. A mistake in this string would make the lookup
			// pick a different Java method or fail.
			if (id_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_ == IntPtr.Zero)
				id_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Object;Lcom/teltador/ui/ModalViewShowOptions;)V");
			try {
				// Slot 0 holds the content and slot 1 the options, matching the order in the
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show_Ljava_lang_Object_Lcom_priterix_ModalViewShowOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/Object;Lcom/teltador/ui/ModalViewShowOptions;)V"), __args);
			} finally {
			}
			// Both reference arguments are kept reachable until the Java call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
