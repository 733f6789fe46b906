/*
 * Wraps a Java options object so managed code can read and change its settings through JNI, and so
 * Java can call back into managed overrides of those same settings. Each Java method has three
 * matching parts: a managed member that calls into Java through a cached method ID, a handler
 * getter that creates and caches a delegate, and a static n_ method that Java reaches through that
 * delegate and that forwards to the managed member. Closable and ShowProgressBar are single flags,
 * while the other settings are read or written per DeviceOrientation argument. The class handle,
 * the virtual-call method IDs and the delegates sit in static fields that are filled on first use
 * and then shared by every instance. A Java object must be attached, through either constructor,
 * before any member is used, since every call goes through Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.PriteRix {
	/// <summary>
	/// Maps this type to the Java class com/teltador/ui/ModalViewShowOptions; DoNotGenerateAcw
	/// marks it as a wrapper for an existing Java class, so no separate Java callable wrapper is
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ui/ModalViewShowOptions", DoNotGenerateAcw=true)]
	public class ModalViewShowOptions : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for the Java class, zero until class_ref is first read, then kept
		/// for the life of the process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass gets the field by ref, so the lookup runs only while the field is
				// still zero and every later read returns the stored reference.
				return JNIEnv.FindClass ("com/teltador/ui/ModalViewShowOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own method bodies the nonvirtual branches below call when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value: if they are equal, the object is exactly
		/// this class and a normal virtual JNI call is made; a managed subclass gets a nonvirtual
		/// call instead, so this class's Java method runs rather than being dispatched back into
		/// the subclass override, which would recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ModalViewShowOptions); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ModalViewShowOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the exact-type path, looked up once and reused by every later
		/// instance.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/constructor[@name='ModalViewShowOptions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public ModalViewShowOptions (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					// One JValue slot matches the single boolean in the (Z)V signature; stackalloc
					// keeps the argument on the stack only for the length of the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass must create an instance of its own Java class rather than
					// this one, so that Java calls on the new object reach the subclass; here the
					// runtime type and the signature string pick the constructor.
					if (GetType () != typeof (ModalViewShowOptions)) {
						// The object is created and this wrapper takes over its local reference,
						// so Handle is set before the Java constructor runs in the next step.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Z)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the new object with the same arguments; the
						// early return keeps the exact-type path below from creating a second
						// object.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Z)V", __args);
						return;
					}

					// On the exact-type path the constructor ID is resolved against class_ref once
					// and then shared.
					if (id_ctor_Z == IntPtr.Zero)
						id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args),
							JniHandleOwnership.TransferLocalRef);
					// Same two steps as the subclass path, but using the cached class reference
					// and constructor ID instead of resolving them from the runtime type.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
				}
			} finally {
			}
		}

		/// <summary>
		/// Method ID for isClosable, resolved on the first read of Closable.
		/// </summary>
		static IntPtr id_isClosable;
		/// <summary>
		/// Delegate that Java invokes for isClosable, created once and kept in this static field so
		/// it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_isClosable;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on the Closable getter, not by any direct
		/// call; the null check makes the delegate a single shared instance.
		/// </summary>
		static Delegate GetIsClosableHandler ()
		{
			if (cb_isClosable == null)
				cb_isClosable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosable);
			return cb_isClosable;
		}

		/// <summary>
		/// Java enters here through the delegate: the raw object pointer is turned back into its
		/// managed wrapper without taking over the reference, then the virtual Closable is read so
		/// a managed override is honoured.
		/// </summary>
		static bool n_IsClosable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Closable;
		}
#pragma warning restore 0169

		static IntPtr id_setClosable_Z;
		static Delegate cb_setClosable_Z;
#pragma warning disable 0169
		static Delegate GetSetClosable_ZHandler ()
		{
			if (cb_setClosable_Z == null)
				cb_setClosable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetClosable_Z);
			return cb_setClosable_Z;
		}

		/// <summary>
		/// Setter entry point from Java; it finds the managed wrapper the same way as n_IsClosable
		/// and assigns through the virtual property, so a subclass setter runs.
		/// </summary>
		static void n_SetClosable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Closable = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='isClosable' and count(parameter)=0]"
		public virtual unsafe bool Closable {
			// Ties this getter to Java isClosable with signature ()Z, meaning no arguments and a
			// boolean result, and names the handler getter Java uses to call back in.
			[Register ("isClosable", "()Z", "GetIsClosableHandler")]
			get {
				// The ID is resolved against class_ref, so the first property read also triggers
				// the class lookup if nothing else has yet.
				if (id_isClosable == IntPtr.Zero)
					id_isClosable = JNIEnv.GetMethodID (class_ref, "isClosable", "()Z");
				try {

					// Only the virtual-call ID is cached; the nonvirtual branch resolves the
					// method ID on ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isClosable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosable", "()Z"));
				} finally {
				}
			}
			// Ties this setter to Java setClosable with signature (Z)V and to
			// GetSetClosable_ZHandler for calls from Java.
			[Register ("setClosable", "(Z)V", "GetSetClosable_ZHandler")]
			set {
				if (id_setClosable_Z == IntPtr.Zero)
					id_setClosable_Z = JNIEnv.GetMethodID (class_ref, "setClosable", "(Z)V");
				try {
					// The assigned value travels as the single boolean JValue that (Z)V expects.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setClosable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClosable", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for isShowProgressBar; this flag follows the same getter and setter pattern as
		/// Closable.
		/// </summary>
		static IntPtr id_isShowProgressBar;
		static Delegate cb_isShowProgressBar;
#pragma warning disable 0169
		/// <summary>
		/// Creates the isShowProgressBar delegate once and returns the shared instance on every
		/// later call.
		/// </summary>
		static Delegate GetIsShowProgressBarHandler ()
		{
			if (cb_isShowProgressBar == null)
				cb_isShowProgressBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowProgressBar);
			return cb_isShowProgressBar;
		}

		/// <summary>
		/// Wraps the Java pointer without taking ownership and reads the virtual ShowProgressBar so
		/// a managed override supplies the answer.
		/// </summary>
		static bool n_IsShowProgressBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowProgressBar;
		}
#pragma warning restore 0169

		static IntPtr id_setShowProgressBar_Z;
		static Delegate cb_setShowProgressBar_Z;
#pragma warning disable 0169
		static Delegate GetSetShowProgressBar_ZHandler ()
		{
			if (cb_setShowProgressBar_Z == null)
				cb_setShowProgressBar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowProgressBar_Z);
			return cb_setShowProgressBar_Z;
		}

		/// <summary>
		/// Forwards a Java setShowProgressBar call to the virtual setter on the managed wrapper.
		/// </summary>
		static void n_SetShowProgressBar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgressBar = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='isShowProgressBar' and count(parameter)=0]"
		public virtual unsafe bool ShowProgressBar {
			// Bound to Java isShowProgressBar, ()Z, with GetIsShowProgressBarHandler as its
			// handler getter.
			[Register ("isShowProgressBar", "()Z", "GetIsShowProgressBarHandler")]
			get {
				if (id_isShowProgressBar == IntPtr.Zero)
					id_isShowProgressBar = JNIEnv.GetMethodID (class_ref, "isShowProgressBar", "()Z");
				try {

					// Exact type calls virtually through the cached ID; a subclass calls the Java
					// body of this class nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShowProgressBar);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowProgressBar", "()Z"));
				} finally {
				}
			}
			// Bound to Java setShowProgressBar, (Z)V, with GetSetShowProgressBar_ZHandler as its
			// handler getter.
			[Register ("setShowProgressBar", "(Z)V", "GetSetShowProgressBar_ZHandler")]
			set {
				if (id_setShowProgressBar_Z == IntPtr.Zero)
					id_setShowProgressBar_Z = JNIEnv.GetMethodID (class_ref, "setShowProgressBar", "(Z)V");
				try {
					// One boolean slot carries the new value into Java.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShowProgressBar_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowProgressBar", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getOpacity, which takes an orientation object and returns an int.
		/// </summary>
		static IntPtr id_getOpacity_Lcom_priterix_DeviceOrientation_;
		static Delegate cb_getOpacity_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetGetOpacity_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_getOpacity_Lcom_priterix_DeviceOrientation_ == null)
				cb_getOpacity_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetOpacity_Lcom_priterix_DeviceOrientation_);
			return cb_getOpacity_Lcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Java passes the DeviceOrientation argument as a raw pointer, so it is wrapped first and
		/// then handed to the virtual GetOpacity.
		/// </summary>
		static int n_GetOpacity_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup takes no JNIEnv pointer and, like the one for __this, does not take over
			// the reference Java passed in.
			global::Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetOpacity (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='getOpacity' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("getOpacity", "(Lcom/teltador/ui/DeviceOrientation;)I", "GetGetOpacity_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe int GetOpacity (global::Com.PriteRix.DeviceOrientation p0)
		{
			if (id_getOpacity_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_getOpacity_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "getOpacity", "(Lcom/teltador/ui/DeviceOrientation;)I");
			int __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				// The orientation goes across as its JNI handle inside a JValue; the managed
				// wrapper itself does not travel.
				__args [0] = new JValue (p0);

				// Same dispatch choice as the properties, with the single orientation argument
				// passed in both branches.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getOpacity_Lcom_priterix_DeviceOrientation_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpacity", "(Lcom/teltador/ui/DeviceOrientation;)I"), __args);
			} finally {
			}
			// The JValue holds only the raw handle, so p0 is kept alive until the Java call has
			// returned; otherwise its wrapper could be collected mid-call and the handle could be
			// released.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID and delegate for getViewSizeDp, which follows the same orientation-in, int-out
		/// pattern as getOpacity.
		/// </summary>
		static IntPtr id_getViewSizeDp_Lcom_priterix_DeviceOrientation_;
		static Delegate cb_getViewSizeDp_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetGetViewSizeDp_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_getViewSizeDp_Lcom_priterix_DeviceOrientation_ == null)
				cb_getViewSizeDp_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewSizeDp_Lcom_priterix_DeviceOrientation_);
			return cb_getViewSizeDp_Lcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Wraps this object and the orientation, then returns whatever the virtual GetViewSizeDp
		/// gives for that orientation.
		/// </summary>
		static int n_GetViewSizeDp_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetViewSizeDp (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='getViewSizeDp' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("getViewSizeDp", "(Lcom/teltador/ui/DeviceOrientation;)I", "GetGetViewSizeDp_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe int GetViewSizeDp (global::Com.PriteRix.DeviceOrientation p0)
		{
			// The cached ID covers only the exact-type path; subclasses resolve the ID on
			// ThresholdClass on every call.
			if (id_getViewSizeDp_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_getViewSizeDp_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "getViewSizeDp", "(Lcom/teltador/ui/DeviceOrientation;)I");
			int __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getViewSizeDp_Lcom_priterix_DeviceOrientation_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewSizeDp", "(Lcom/teltador/ui/DeviceOrientation;)I"), __args);
			} finally {
			}
			// Keeps the orientation wrapper alive until after the JNI call, for the same reason as
			// in GetOpacity.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID and delegate for getViewSizePerc, again one orientation in and an int out.
		/// </summary>
		static IntPtr id_getViewSizePerc_Lcom_priterix_DeviceOrientation_;
		static Delegate cb_getViewSizePerc_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetGetViewSizePerc_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_getViewSizePerc_Lcom_priterix_DeviceOrientation_ == null)
				cb_getViewSizePerc_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetViewSizePerc_Lcom_priterix_DeviceOrientation_);
			return cb_getViewSizePerc_Lcom_priterix_DeviceOrientation_;
		}

		static int n_GetViewSizePerc_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetViewSizePerc (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='getViewSizePerc' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("getViewSizePerc", "(Lcom/teltador/ui/DeviceOrientation;)I", "GetGetViewSizePerc_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe int GetViewSizePerc (global::Com.PriteRix.DeviceOrientation p0)
		{
			// Resolved once against class_ref with the same signature the nonvirtual branch uses,
			// so both branches reach the same Java method.
			if (id_getViewSizePerc_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_getViewSizePerc_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "getViewSizePerc", "(Lcom/teltador/ui/DeviceOrientation;)I");
			int __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getViewSizePerc_Lcom_priterix_DeviceOrientation_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewSizePerc", "(Lcom/teltador/ui/DeviceOrientation;)I"), __args);
			} finally {
			}
			// The orientation wrapper must outlive the call, since only its handle was copied into
			// __args.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID and delegate for isMakeExtensible, which returns a boolean for an orientation.
		/// </summary>
		static IntPtr id_isMakeExtensible_Lcom_priterix_DeviceOrientation_;
		static Delegate cb_isMakeExtensible_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetIsMakeExtensible_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_isMakeExtensible_Lcom_priterix_DeviceOrientation_ == null)
				cb_isMakeExtensible_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMakeExtensible_Lcom_priterix_DeviceOrientation_);
			return cb_isMakeExtensible_Lcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Boolean variant of the orientation callback: both pointers are wrapped without
		/// ownership, and the virtual IsMakeExtensible decides the result.
		/// </summary>
		static bool n_IsMakeExtensible_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMakeExtensible (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='isMakeExtensible' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("isMakeExtensible", "(Lcom/teltador/ui/DeviceOrientation;)Z", "GetIsMakeExtensible_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe bool IsMakeExtensible (global::Com.PriteRix.DeviceOrientation p0)
		{
			// The signature ends in Z, so the result comes back through the Boolean call functions
			// rather than the Int ones.
			if (id_isMakeExtensible_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_isMakeExtensible_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "isMakeExtensible", "(Lcom/teltador/ui/DeviceOrientation;)Z");
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// CallBooleanMethod on the exact type, CallNonvirtualBooleanMethod on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isMakeExtensible_Lcom_priterix_DeviceOrientation_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMakeExtensible", "(Lcom/teltador/ui/DeviceOrientation;)Z"), __args);
			} finally {
			}
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID and delegate for isOrientationLockedWhenExtended, a per-orientation boolean
		/// query.
		/// </summary>
		static IntPtr id_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_;
		static Delegate cb_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetIsOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_ == null)
				cb_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_);
			return cb_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_;
		}

		static bool n_IsOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOrientationLockedWhenExtended (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='isOrientationLockedWhenExtended' and count(parameter)=1 and parameter[1][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("isOrientationLockedWhenExtended", "(Lcom/teltador/ui/DeviceOrientation;)Z", "GetIsOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe bool IsOrientationLockedWhenExtended (global::Com.PriteRix.DeviceOrientation p0)
		{
			// Looked up once by name and signature; a later call that resolves the same ID skips
			// this lookup.
			if (id_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "isOrientationLockedWhenExtended", "(Lcom/teltador/ui/DeviceOrientation;)Z");
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isOrientationLockedWhenExtended_Lcom_priterix_DeviceOrientation_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOrientationLockedWhenExtended", "(Lcom/teltador/ui/DeviceOrientation;)Z"), __args);
			} finally {
			}
			// Keeps the orientation wrapper reachable until the Java call has finished.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Connector for a two-argument Java method: Action&lt;IntPtr, IntPtr, bool, IntPtr&gt;
		/// carries the environment, the object, the boolean and the orientation pointer in that
		/// order.
		/// </summary>
		static IntPtr id_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_;
		static Delegate cb_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetLockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_ == null)
				cb_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_LockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_);
			return cb_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the orientation pointer needs to be
		/// wrapped before calling the virtual LockOrientationWhenExtended.
		/// </summary>
		static void n_LockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LockOrientationWhenExtended (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='lockOrientationWhenExtended' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("lockOrientationWhenExtended", "(ZLcom/teltador/ui/DeviceOrientation;)V", "GetLockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void LockOrientationWhenExtended (bool p0, global::Com.PriteRix.DeviceOrientation p1)
		{
			// Signature (ZLcom/teltador/ui/DeviceOrientation;)V: boolean first, orientation
			// second, no result.
			if (id_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "lockOrientationWhenExtended", "(ZLcom/teltador/ui/DeviceOrientation;)V");
			try {
				// Two slots in signature order, with __args[0] holding the boolean and __args[1]
				// the orientation handle; swapping them would not match the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_lockOrientationWhenExtended_ZLcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockOrientationWhenExtended", "(ZLcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// Only p1 needs KeepAlive, because p0 is a bool copied by value into the JValue and
			// has no wrapper that could be collected.
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID and delegate for setMakeExtensible, which takes the same
		/// boolean-then-orientation arguments as lockOrientationWhenExtended.
		/// </summary>
		static IntPtr id_setMakeExtensible_ZLcom_priterix_DeviceOrientation_;
		static Delegate cb_setMakeExtensible_ZLcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetSetMakeExtensible_ZLcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_setMakeExtensible_ZLcom_priterix_DeviceOrientation_ == null)
				cb_setMakeExtensible_ZLcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetMakeExtensible_ZLcom_priterix_DeviceOrientation_);
			return cb_setMakeExtensible_ZLcom_priterix_DeviceOrientation_;
		}

		static void n_SetMakeExtensible_ZLcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMakeExtensible (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='setMakeExtensible' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("setMakeExtensible", "(ZLcom/teltador/ui/DeviceOrientation;)V", "GetSetMakeExtensible_ZLcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void SetMakeExtensible (bool p0, global::Com.PriteRix.DeviceOrientation p1)
		{
			// Resolved against class_ref on first use; the nonvirtual branch repeats the lookup on
			// ThresholdClass.
			if (id_setMakeExtensible_ZLcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_setMakeExtensible_ZLcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setMakeExtensible", "(ZLcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMakeExtensible_ZLcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMakeExtensible", "(ZLcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// The orientation wrapper has to outlive the call, since Java received only its
			// handle.
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID and delegate for setOpacityPerc, whose delegate type takes an int before the
		/// orientation pointer.
		/// </summary>
		static IntPtr id_setOpacityPerc_ILcom_priterix_DeviceOrientation_;
		static Delegate cb_setOpacityPerc_ILcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetSetOpacityPerc_ILcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_setOpacityPerc_ILcom_priterix_DeviceOrientation_ == null)
				cb_setOpacityPerc_ILcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetOpacityPerc_ILcom_priterix_DeviceOrientation_);
			return cb_setOpacityPerc_ILcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Wraps the orientation pointer, then passes the int unchanged to the virtual
		/// SetOpacityPerc.
		/// </summary>
		static void n_SetOpacityPerc_ILcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOpacityPerc (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='setOpacityPerc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("setOpacityPerc", "(ILcom/teltador/ui/DeviceOrientation;)V", "GetSetOpacityPerc_ILcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void SetOpacityPerc (int p0, global::Com.PriteRix.DeviceOrientation p1)
		{
			// Signature (ILcom/teltador/ui/DeviceOrientation;)V: int first, then the orientation
			// object, with no result.
			if (id_setOpacityPerc_ILcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_setOpacityPerc_ILcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setOpacityPerc", "(ILcom/teltador/ui/DeviceOrientation;)V");
			try {
				// For example, SetOpacityPerc(40, o) puts the int 40 in __args[0] and the handle
				// of o in __args[1], so Java receives 40 and o in the order the signature lists.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOpacityPerc_ILcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpacityPerc", "(ILcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// Only the orientation wrapper needs to be kept alive; the int was copied into its
			// slot.
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID and delegate for setViewSizeDp, which takes the same int-then-orientation
		/// arguments as setOpacityPerc.
		/// </summary>
		static IntPtr id_setViewSizeDp_ILcom_priterix_DeviceOrientation_;
		static Delegate cb_setViewSizeDp_ILcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetSetViewSizeDp_ILcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_setViewSizeDp_ILcom_priterix_DeviceOrientation_ == null)
				cb_setViewSizeDp_ILcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetViewSizeDp_ILcom_priterix_DeviceOrientation_);
			return cb_setViewSizeDp_ILcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Forwards a Java setViewSizeDp call to the virtual managed method after wrapping the
		/// orientation without taking ownership.
		/// </summary>
		static void n_SetViewSizeDp_ILcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetViewSizeDp (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='setViewSizeDp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("setViewSizeDp", "(ILcom/teltador/ui/DeviceOrientation;)V", "GetSetViewSizeDp_ILcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void SetViewSizeDp (int p0, global::Com.PriteRix.DeviceOrientation p1)
		{
			// Looked up once for the exact-type path; the signature string must match the one in
			// the Register attribute above.
			if (id_setViewSizeDp_ILcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_setViewSizeDp_ILcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setViewSizeDp", "(ILcom/teltador/ui/DeviceOrientation;)V");
			try {
				// The int goes in the first slot and the orientation handle in the second,
				// following the (I...;)V order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewSizeDp_ILcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewSizeDp", "(ILcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// Keeps the orientation wrapper reachable until the Java call has returned.
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID and delegate for setViewSizePerc, the last int-and-orientation setter.
		/// </summary>
		static IntPtr id_setViewSizePerc_ILcom_priterix_DeviceOrientation_;
		static Delegate cb_setViewSizePerc_ILcom_priterix_DeviceOrientation_;
#pragma warning disable 0169
		static Delegate GetSetViewSizePerc_ILcom_priterix_DeviceOrientation_Handler ()
		{
			if (cb_setViewSizePerc_ILcom_priterix_DeviceOrientation_ == null)
				cb_setViewSizePerc_ILcom_priterix_DeviceOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetViewSizePerc_ILcom_priterix_DeviceOrientation_);
			return cb_setViewSizePerc_ILcom_priterix_DeviceOrientation_;
		}

		/// <summary>
		/// Wraps the orientation pointer and passes the int unchanged to the virtual
		/// SetViewSizePerc, so a managed subclass override handles the Java call.
		/// </summary>
		static void n_SetViewSizePerc_ILcom_priterix_DeviceOrientation_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.PriteRix.ModalViewShowOptions __this = global::Java.Lang.Object.GetObject<global::Com.PriteRix.ModalViewShowOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.PriteRix.DeviceOrientation p1 = global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetViewSizePerc (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']/method[@name='setViewSizePerc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.teltador.ui.DeviceOrientation']]"
		[Register ("setViewSizePerc", "(ILcom/teltador/ui/DeviceOrientation;)V", "GetSetViewSizePerc_ILcom_priterix_DeviceOrientation_Handler")]
		public virtual unsafe void SetViewSizePerc (int p0, global::Com.PriteRix.DeviceOrientation p1)
		{
			// Resolved against class_ref on the first call and reused after that.
			if (id_setViewSizePerc_ILcom_priterix_DeviceOrientation_ == IntPtr.Zero)
				id_setViewSizePerc_ILcom_priterix_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setViewSizePerc", "(ILcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The orientation handle occupies the second slot to match the object parameter in
				// the signature.
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewSizePerc_ILcom_priterix_DeviceOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewSizePerc", "(ILcom/teltador/ui/DeviceOrientation;)V"), __args);
			} finally {
			}
			// Keeps the orientation wrapper reachable until after the JNI call, as every
			// orientation-taking member here does.
			global::System.GC.KeepAlive (p1);
		}
	}
}
