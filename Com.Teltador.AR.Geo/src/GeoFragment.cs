/*
 * Exposes the Java class com/teltador/ar/geo/GeoFragment to managed code as a subclass of
 * RecognitionFragment, forwarding each constructor, property and method to the Java object over
 * JNI, and routing Java calls on overridable members back into managed code. Each managed member
 * resolves a cached class reference and method ID, packs its arguments into a stack-allocated
 * JValue block, then makes a virtual or a nonvirtual JNI call depending on whether the instance is
 * exactly GeoFragment or a managed subclass. Each overridable member also has a static callback
 * trio: a cached Delegate, a Get...Handler factory named in its Register attribute, and an n_
 * method that the runtime uses when Java invokes that member on a subclass. The seven listener
 * events share one weakly held IArGeoListenerImplementor, which is installed and cleared through
 * SetGeoListener, the same Java setter that the constructors' listener argument and direct calls
 * go through.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/GeoFragment", DoNotGenerateAcw=true)]
	public class GeoFragment : global::Com.Teltador.AR.Recognition.RecognitionFragment {
		/// <summary>
		/// Cached JNI reference to this Java class, filled on the first read of class_ref; new
		/// hides the base class's cache so that this type resolves its own Java class and not
		/// RecognitionFragment's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is zero and stores the
				// result through the ref argument, so every later read returns the cached handle
				// without another lookup.
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each member tell a plain GeoFragment from a
		/// managed subclass; subclasses get nonvirtual calls made against this class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because this returns typeof(GeoFragment) and not GetType(), any managed subclass fails
		/// the GetType() == ThresholdType test below and takes the nonvirtual path in every member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeoFragment); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists: no Java constructor runs,
		/// and transfer states whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected GeoFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the three-argument Java constructor; it is looked up once, on the first
		/// construction of an exact GeoFragment, and reused after that.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener'] and parameter[2][@type='com.teltador.ar.geo.MarkerViewAdapter'] and parameter[3][@type='com.teltador.ar.geo.MarkerViewAdapter']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0, global::Com.Teltador.AR.Geo.MarkerViewAdapter p1, global::Com.Teltador.AR.Geo.MarkerViewAdapter p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this instance, as when the
			// runtime builds the managed object for an object Java created, so the method returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: it must match the Register attribute above,
			// or the constructor lookup fails in both branches below.
			const string __id = "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V";
			try {
				// The block lives on the stack only for this call, and its size of 3 must equal
				// the number of parameters in __id.
				JValue* __args = stackalloc JValue [3];
				// Each JValue carries the Java reference behind a managed wrapper; the Java side
				// sees the listener and the two adapters in this order.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass the Java object must be an instance of the subclass's own
				// registered Java type, so that Java-side overrides can reach the managed code;
				// creation therefore goes by GetType() and the signature string, not by the cached
				// GeoFragment ID.
				if (GetType () != typeof (GeoFragment)) {
					// Creation is split into two steps: StartCreateInstance allocates the Java
					// object and SetHandle binds it to this wrapper, taking over the local
					// reference, before FinishCreateInstance runs the constructor, so any callback
					// made during the Java constructor can already find this managed instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the constructor matching __id on the object that
					// Handle now refers to, passing the same argument block.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Returning here skips the exact-type path, so the cached constructor ID is
					// never used for a subclass.
					return;
				}

				// The lookup runs only while the field is still zero, so only the first exact-type
				// construction pays for it.
				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// The same two-step sequence as the subclass branch, but made against the
				// GeoFragment class reference and the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args);
			} finally {
				// These calls keep the managed argument wrappers reachable until the JNI calls
				// above have returned, so their Java references are not released while Java is
				// still using them; the finally runs on both normal and exception paths.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Method ID for the constructor that takes a listener and a java.util.List of GeoElement.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0, global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early, for the same reason as in the three-argument constructor, when a Java
			// peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V";
			// The managed IList has no Java form of its own, so it is converted into a local
			// reference to a java.util.List before the try block; the finally below deletes that
			// reference.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The list is passed as the raw JNI handle from the conversion, not as the managed
				// IList.
				__args [1] = new JValue (native_p1);
				// The same split between the subclass and exact-type paths as in the
				// three-argument constructor, here with a two-element argument block.
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Lookup happens once, on first exact-type construction with this signature.
				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_, __args);
			} finally {
				// Local JNI references are limited per native frame, so the temporary list
				// reference is deleted as soon as construction is finished, whether it succeeded
				// or threw.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				// Keeps the managed list reachable until the call that used its converted handle
				// has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Method ID for the constructor that takes only a listener.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The single-listener signature; it must stay in step with the Register attribute and
			// the one-element block below.
			const string __id = "(Lcom/teltador/ar/geo/IArGeoListener;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// As in the other constructors, a subclass is created through its own Java type,
				// so that Java overrides dispatch into managed code.
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_, __args);
			} finally {
				// Keeps the listener wrapper alive across the JNI calls.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Method ID for the Java constructor that takes no arguments.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GeoFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Also returns early when a Java peer already exists, which is how the runtime's own
			// activation of a Java-created object avoids a duplicate.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// With no arguments, the overloads of StartCreateInstance and FinishCreateInstance
				// without a JValue block are used; otherwise the steps match the constructors
				// above.
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// Cached after first use, like the other constructor IDs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate handed to Java when Java calls isAutoZoomOnUser on an instance of a
		/// managed subclass; it is built once and reused.
		/// </summary>
		static Delegate cb_isAutoZoomOnUser;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AutoZoomOnUser getter: the runtime finds it by
		/// that name, which is why nothing here calls it and warning 0169 is silenced around these
		/// members.
		/// </summary>
		static Delegate GetIsAutoZoomOnUserHandler ()
		{
			// CreateDelegate wraps n_IsAutoZoomOnUser into a delegate with the (JNIEnv, this)
			// shape that a Java native method can call.
			if (cb_isAutoZoomOnUser == null)
				cb_isAutoZoomOnUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoZoomOnUser);
			return cb_isAutoZoomOnUser;
		}

		/// <summary>
		/// Entry point from Java: it turns the Java this into its managed wrapper and reads the
		/// virtual property, so a subclass's override runs.
		/// </summary>
		static bool n_IsAutoZoomOnUser (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the calling Java frame; the wrapper must not
			// free it.
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoZoomOnUser;
		}

		static Delegate cb_setAutoZoomOnUser_Z;
		/// <summary>
		/// Factory for the setter callback, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAutoZoomOnUser_ZHandler ()
		{
			if (cb_setAutoZoomOnUser_Z == null)
				cb_setAutoZoomOnUser_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoZoomOnUser_Z);
			return cb_setAutoZoomOnUser_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is assigned through the virtual setter,
		/// so a subclass override sees it.
		/// </summary>
		static void n_SetAutoZoomOnUser_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoZoomOnUser = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter have separate method IDs, each cached on first use.
		/// </summary>
		static IntPtr id_isAutoZoomOnUser;
		static IntPtr id_setAutoZoomOnUser_Z;
		/// <summary>
		/// Reads and writes map onto the Java isAutoZoomOnUser and setAutoZoomOnUser pair; both
		/// accessors are virtual, so a subclass can override them and still reach Java through
		/// base.
		/// </summary>
		public virtual unsafe bool AutoZoomOnUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='isAutoZoomOnUser' and count(parameter)=0]"
			[Register ("isAutoZoomOnUser", "()Z", "GetIsAutoZoomOnUserHandler")]
			get {
				// Looked up against class_ref, so the cached ID always names GeoFragment's Java
				// method.
				if (id_isAutoZoomOnUser == IntPtr.Zero)
					id_isAutoZoomOnUser = JNIEnv.GetMethodID (class_ref, "isAutoZoomOnUser", "()Z");
				try {

					// For an exact GeoFragment a normal virtual JNI call lets Java dispatch. For a
					// managed subclass the call is nonvirtual to GeoFragment's own Java
					// implementation, because a virtual call would reach the subclass's Java
					// override, which calls back into the managed override and loops when that
					// override calls base. The nonvirtual path looks up the method ID on each call
					// instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAutoZoomOnUser);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoZoomOnUser", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setAutoZoomOnUser' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoZoomOnUser", "(Z)V", "GetSetAutoZoomOnUser_ZHandler")]
			set {
				// The setter's ID is cached apart from the getter's.
				if (id_setAutoZoomOnUser_Z == IntPtr.Zero)
					id_setAutoZoomOnUser_Z = JNIEnv.GetMethodID (class_ref, "setAutoZoomOnUser", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool travels as a single JValue matching the Z in the (Z)V signature.
					__args [0] = new JValue (value);
					// The same virtual or nonvirtual choice as the getter, for the same reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoZoomOnUser_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoZoomOnUser", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only a getter callback exists for IsGeoAREnabled, because the property below is
		/// read-only.
		/// </summary>
		static Delegate cb_IsGeoAREnabled;
#pragma warning disable 0169
		static Delegate GetIsGeoAREnabledHandler ()
		{
			if (cb_IsGeoAREnabled == null)
				cb_IsGeoAREnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGeoAREnabled);
			return cb_IsGeoAREnabled;
		}

		/// <summary>
		/// Called from Java; it reads the virtual property so a subclass's value is returned.
		/// </summary>
		static bool n_IsGeoAREnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGeoAREnabled;
		}
#pragma warning restore 0169

		static IntPtr id_IsGeoAREnabled;
		/// <summary>
		/// The Java method name begins with an upper-case letter, IsGeoAREnabled, and JNI names are
		/// case sensitive, so the lookup strings must keep that exact spelling.
		/// </summary>
		public virtual unsafe bool IsGeoAREnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='IsGeoAREnabled' and count(parameter)=0]"
			[Register ("IsGeoAREnabled", "()Z", "GetIsGeoAREnabledHandler")]
			get {
				if (id_IsGeoAREnabled == IntPtr.Zero)
					id_IsGeoAREnabled = JNIEnv.GetMethodID (class_ref, "IsGeoAREnabled", "()Z");
				try {

					// Exact type gives a virtual call; a subclass gives a nonvirtual one, to avoid
					// re-entering its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_IsGeoAREnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsGeoAREnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for IsGeoMapEnabled, read-only like IsGeoAREnabled.
		/// </summary>
		static Delegate cb_IsGeoMapEnabled;
#pragma warning disable 0169
		static Delegate GetIsGeoMapEnabledHandler ()
		{
			if (cb_IsGeoMapEnabled == null)
				cb_IsGeoMapEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGeoMapEnabled);
			return cb_IsGeoMapEnabled;
		}

		static bool n_IsGeoMapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGeoMapEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_IsGeoMapEnabled;
		/// <summary>
		/// Also uses an upper-case Java name, IsGeoMapEnabled, which the lookups must match
		/// exactly.
		/// </summary>
		public virtual unsafe bool IsGeoMapEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='IsGeoMapEnabled' and count(parameter)=0]"
			[Register ("IsGeoMapEnabled", "()Z", "GetIsGeoMapEnabledHandler")]
			get {
				if (id_IsGeoMapEnabled == IntPtr.Zero)
					id_IsGeoMapEnabled = JNIEnv.GetMethodID (class_ref, "IsGeoMapEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_IsGeoMapEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsGeoMapEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback for the parameterless DisableGeoAR; as with each void method here, Java reaches
		/// it only through an override in a managed subclass.
		/// </summary>
		static Delegate cb_DisableGeoAR;
#pragma warning disable 0169
		static Delegate GetDisableGeoARHandler ()
		{
			if (cb_DisableGeoAR == null)
				cb_DisableGeoAR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableGeoAR);
			return cb_DisableGeoAR;
		}

		/// <summary>
		/// Dispatches to the virtual DisableGeoAR, so a subclass's version runs when Java calls it.
		/// </summary>
		static void n_DisableGeoAR (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableGeoAR ();
		}
#pragma warning restore 0169

		static IntPtr id_DisableGeoAR;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='DisableGeoAR' and count(parameter)=0]"
		[Register ("DisableGeoAR", "()V", "GetDisableGeoARHandler")]
		public virtual unsafe void DisableGeoAR ()
		{
			// No arguments are packed, so the calls use the overloads without a JValue block.
			if (id_DisableGeoAR == IntPtr.Zero)
				id_DisableGeoAR = JNIEnv.GetMethodID (class_ref, "DisableGeoAR", "()V");
			try {
				// A subclass gets the nonvirtual call so that a base call from its override
				// reaches Java and does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_DisableGeoAR);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableGeoAR", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for DisableGeoMap, the map counterpart of DisableGeoAR.
		/// </summary>
		static Delegate cb_DisableGeoMap;
#pragma warning disable 0169
		static Delegate GetDisableGeoMapHandler ()
		{
			if (cb_DisableGeoMap == null)
				cb_DisableGeoMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableGeoMap);
			return cb_DisableGeoMap;
		}

		static void n_DisableGeoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableGeoMap ();
		}
#pragma warning restore 0169

		static IntPtr id_DisableGeoMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='DisableGeoMap' and count(parameter)=0]"
		[Register ("DisableGeoMap", "()V", "GetDisableGeoMapHandler")]
		public virtual unsafe void DisableGeoMap ()
		{
			// The ID is cached on first use; the nonvirtual branch still looks it up against
			// ThresholdClass each time.
			if (id_DisableGeoMap == IntPtr.Zero)
				id_DisableGeoMap = JNIEnv.GetMethodID (class_ref, "DisableGeoMap", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_DisableGeoMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableGeoMap", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for EnableGeoAR, following the same pattern as DisableGeoAR.
		/// </summary>
		static Delegate cb_EnableGeoAR;
#pragma warning disable 0169
		static Delegate GetEnableGeoARHandler ()
		{
			if (cb_EnableGeoAR == null)
				cb_EnableGeoAR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableGeoAR);
			return cb_EnableGeoAR;
		}

		static void n_EnableGeoAR (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableGeoAR ();
		}
#pragma warning restore 0169

		static IntPtr id_EnableGeoAR;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='EnableGeoAR' and count(parameter)=0]"
		[Register ("EnableGeoAR", "()V", "GetEnableGeoARHandler")]
		public virtual unsafe void EnableGeoAR ()
		{
			if (id_EnableGeoAR == IntPtr.Zero)
				id_EnableGeoAR = JNIEnv.GetMethodID (class_ref, "EnableGeoAR", "()V");
			try {
				// The same choice between a virtual and a nonvirtual call as every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_EnableGeoAR);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableGeoAR", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for EnableGeoMap.
		/// </summary>
		static Delegate cb_EnableGeoMap;
#pragma warning disable 0169
		static Delegate GetEnableGeoMapHandler ()
		{
			if (cb_EnableGeoMap == null)
				cb_EnableGeoMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableGeoMap);
			return cb_EnableGeoMap;
		}

		static void n_EnableGeoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableGeoMap ();
		}
#pragma warning restore 0169

		static IntPtr id_EnableGeoMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='EnableGeoMap' and count(parameter)=0]"
		[Register ("EnableGeoMap", "()V", "GetEnableGeoMapHandler")]
		public virtual unsafe void EnableGeoMap ()
		{
			if (id_EnableGeoMap == IntPtr.Zero)
				id_EnableGeoMap = JNIEnv.GetMethodID (class_ref, "EnableGeoMap", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_EnableGeoMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableGeoMap", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for deselectMarkers; the managed name is DeselectMarkers, but the Java name
		/// stays lower-case.
		/// </summary>
		static Delegate cb_deselectMarkers;
#pragma warning disable 0169
		static Delegate GetDeselectMarkersHandler ()
		{
			if (cb_deselectMarkers == null)
				cb_deselectMarkers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselectMarkers);
			return cb_deselectMarkers;
		}

		static void n_DeselectMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselectMarkers ();
		}
#pragma warning restore 0169

		static IntPtr id_deselectMarkers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='deselectMarkers' and count(parameter)=0]"
		[Register ("deselectMarkers", "()V", "GetDeselectMarkersHandler")]
		public virtual unsafe void DeselectMarkers ()
		{
			// The lookup must use the lower-case Java name deselectMarkers.
			if (id_deselectMarkers == IntPtr.Zero)
				id_deselectMarkers = JNIEnv.GetMethodID (class_ref, "deselectMarkers", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deselectMarkers);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselectMarkers", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for refreshGeoElements, a parameterless void method like deselectMarkers.
		/// </summary>
		static Delegate cb_refreshGeoElements;
#pragma warning disable 0169
		static Delegate GetRefreshGeoElementsHandler ()
		{
			if (cb_refreshGeoElements == null)
				cb_refreshGeoElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshGeoElements);
			return cb_refreshGeoElements;
		}

		static void n_RefreshGeoElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshGeoElements ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshGeoElements;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='refreshGeoElements' and count(parameter)=0]"
		[Register ("refreshGeoElements", "()V", "GetRefreshGeoElementsHandler")]
		public virtual unsafe void RefreshGeoElements ()
		{
			if (id_refreshGeoElements == IntPtr.Zero)
				id_refreshGeoElements = JNIEnv.GetMethodID (class_ref, "refreshGeoElements", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshGeoElements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshGeoElements", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for setCameraTextureView, which takes an android.view.View argument.
		/// </summary>
		static Delegate cb_setCameraTextureView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetCameraTextureView_Landroid_view_View_Handler ()
		{
			if (cb_setCameraTextureView_Landroid_view_View_ == null)
				cb_setCameraTextureView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraTextureView_Landroid_view_View_);
			return cb_setCameraTextureView_Landroid_view_View_;
		}

		static void n_SetCameraTextureView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View argument arrives as a raw handle and is wrapped without taking ownership
			// before the virtual SetCameraTextureView is called.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraTextureView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCameraTextureView_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setCameraTextureView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setCameraTextureView", "(Landroid/view/View;)V", "GetSetCameraTextureView_Landroid_view_View_Handler")]
		public virtual unsafe void SetCameraTextureView (global::Android.Views.View p0)
		{
			// Cached ID for setCameraTextureView with the (Landroid/view/View;)V signature.
			if (id_setCameraTextureView_Landroid_view_View_ == IntPtr.Zero)
				id_setCameraTextureView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setCameraTextureView", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The view's Java reference is the only argument.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCameraTextureView_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraTextureView", "(Landroid/view/View;)V"), __args);
			} finally {
				// Keeps the View wrapper alive until Java has finished with its reference.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback for setGeoElements, which takes a java.util.List.
		/// </summary>
		static Delegate cb_setGeoElements_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGeoElements_Ljava_util_List_Handler ()
		{
			if (cb_setGeoElements_Ljava_util_List_ == null)
				cb_setGeoElements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoElements_Ljava_util_List_);
			return cb_setGeoElements_Ljava_util_List_;
		}

		static void n_SetGeoElements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list handle as a managed IList of GeoElement
			// without taking ownership, so the Java caller keeps its reference.
			global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoElements (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeoElements_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoElements' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setGeoElements", "(Ljava/util/List;)V", "GetSetGeoElements_Ljava_util_List_Handler")]
		public virtual unsafe void SetGeoElements (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0)
		{
			if (id_setGeoElements_Ljava_util_List_ == IntPtr.Zero)
				id_setGeoElements_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGeoElements", "(Ljava/util/List;)V");
			// The list is converted to a local java.util.List reference before the try block; the
			// finally below deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The list handle is passed through the same virtual or nonvirtual call as the
				// other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGeoElements_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoElements", "(Ljava/util/List;)V"), __args);
			} finally {
				// Deletes the temporary local reference on every path; KeepAlive then holds the
				// managed list until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback for setGeoListener; this is the setter that the events below use to install
		/// their shared implementor.
		/// </summary>
		static Delegate cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
#pragma warning disable 0169
		static Delegate GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler ()
		{
			if (cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == null)
				cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_);
			return cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		}

		static void n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as a managed IArGeoListener without taking ownership
			// before SetGeoListener is called.
			global::Com.Teltador.AR.Geo.IArGeoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoListener' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener']]"
		[Register ("setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V", "GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler")]
		public virtual unsafe void SetGeoListener (global::Com.Teltador.AR.Geo.IArGeoListener p0)
		{
			// Cached ID for setGeoListener; the events below call this method, so overriding it in
			// a subclass also affects how they install and clear the listener.
			if (id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == IntPtr.Zero)
				id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNIEnv.GetMethodID (class_ref, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V"), __args);
			} finally {
				// Keeps the listener wrapper alive across the JNI call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback for setLocationUpdateParameters, whose Java signature (JF)V takes a long and a
		/// float.
		/// </summary>
		static Delegate cb_setLocationUpdateParameters_JF;
#pragma warning disable 0169
		static Delegate GetSetLocationUpdateParameters_JFHandler ()
		{
			if (cb_setLocationUpdateParameters_JF == null)
				cb_setLocationUpdateParameters_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetLocationUpdateParameters_JF);
			return cb_setLocationUpdateParameters_JF;
		}

		/// <summary>
		/// Both numbers pass straight through with no conversion, since long and float map directly
		/// onto the Java J and F types.
		/// </summary>
		static void n_SetLocationUpdateParameters_JF (IntPtr jnienv, IntPtr native__this, long p0, float p1)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationUpdateParameters (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setLocationUpdateParameters_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setLocationUpdateParameters' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setLocationUpdateParameters", "(JF)V", "GetSetLocationUpdateParameters_JFHandler")]
		public virtual unsafe void SetLocationUpdateParameters (long p0, float p1)
		{
			if (id_setLocationUpdateParameters_JF == IntPtr.Zero)
				id_setLocationUpdateParameters_JF = JNIEnv.GetMethodID (class_ref, "setLocationUpdateParameters", "(JF)V");
			try {
				// Two JValues in signature order: the long first, then the float.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocationUpdateParameters_JF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationUpdateParameters", "(JF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for setMarkerViewAdapters, which takes two MarkerViewAdapter arguments.
		/// </summary>
		static Delegate cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
#pragma warning disable 0169
		static Delegate GetSetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler ()
		{
			if (cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == null)
				cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_);
			return cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		}

		static void n_SetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each adapter handle is wrapped separately and without ownership, keeping its
			// position as the first or second argument.
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerViewAdapters (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setMarkerViewAdapters' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.MarkerViewAdapter'] and parameter[2][@type='com.teltador.ar.geo.MarkerViewAdapter']]"
		[Register ("setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", "GetSetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler")]
		public virtual unsafe void SetMarkerViewAdapters (global::Com.Teltador.AR.Geo.MarkerViewAdapter p0, global::Com.Teltador.AR.Geo.MarkerViewAdapter p1)
		{
			// Cached ID for the two-adapter signature.
			if (id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == IntPtr.Zero)
				id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V");
			try {
				// Both adapters are packed in the same order as in the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V"), __args);
			} finally {
				// Keeps both adapter wrappers alive until the JNI call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Weak reference to the single IArGeoListenerImplementor shared by all seven events; being
		/// weak, it does not itself keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetGeoListener;

		/// <summary>
		/// Factory handed to AddEventHandler and called only when no live implementor is held in
		/// weak_implementor_SetGeoListener; the new implementor is given this fragment.
		/// </summary>
		global::Com.Teltador.AR.Geo.IArGeoListenerImplementor __CreateIArGeoListenerImplementor ()
		{
			return new global::Com.Teltador.AR.Geo.IArGeoListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnCompassAccuracyChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.CompassAccuracyChangedEventArgs> CompassAccuracyChanged {
			add {
				// AddEventHandler reuses the live implementor if there is one; if not, it creates
				// one with the factory, stores it weakly and passes it to Java through
				// SetGeoListener, the same setter used by the constructors' listener and by direct
				// calls. The last lambda then attaches value to the compass-accuracy handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnCompassAccuracyChangedHandler += value);
			}
			remove {
				// RemoveEventHandler detaches value; only when __IsEmpty reports that no handler
				// remains on the implementor does the lambda clear the Java listener with
				// SetGeoListener(null). The listener therefore stays installed while any of the
				// seven events still has a handler.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnCompassAccuracyChangedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnGeoBringInterfaceOnTop' and count(parameter)=0]"
		public event global::System.EventHandler GeoBringInterfaceOnTop {
			add {
				// Adds to the shared implementor's handler for OnGeoBringInterfaceOnTop; an
				// implementor already installed by another event is reused, not replaced.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeoBringInterfaceOnTopHandler += value);
			}
			remove {
				// Removing this handler clears the Java listener only if it was the last handler
				// across all events.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeoBringInterfaceOnTopHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnGeoElementClicked' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.GeoElement']]"
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.GeoElementClickedEventArgs> GeoElementClicked {
			add {
				// Attaches value to the shared implementor's GeoElementClicked handler, creating
				// and installing the implementor first if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeoElementClickedHandler += value);
			}
			remove {
				// Detaches the click handler; SetGeoListener(null) runs only once the implementor
				// is empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeoElementClickedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnGeolocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.GeolocationChangedEventArgs> GeolocationChanged {
			add {
				// Attaches value to the handler for OnGeolocationChanged through the same shared
				// implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeolocationChangedHandler += value);
			}
			remove {
				// Detaches the geolocation handler under the same empty-implementor rule.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeolocationChangedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnMapOrCameraClicked' and count(parameter)=0]"
		public event global::System.EventHandler MapOrCameraClicked {
			add {
				// Attaches value to the handler for OnMapOrCameraClicked, which carries no data
				// and so uses the plain EventHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnMapOrCameraClickedHandler += value);
			}
			remove {
				// Detaches the map-or-camera click handler; other events keep the listener
				// installed.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnMapOrCameraClickedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='OnMapReady' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.MapReadyEventArgs> MapReady {
			add {
				// Attaches value to the handler for OnMapReady through the shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnMapReadyHandler += value);
			}
			remove {
				// Detaches the map-ready handler; the Java listener is cleared only when nothing
				// remains attached.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnMapReadyHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='SensorsMissing' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.SensorsMissingEventArgs> SensorsMissing {
			add {
				// This handler field is named SensorsMissingHandler, without the On prefix used by
				// the others, matching the Java method name SensorsMissing.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.SensorsMissingHandler += value);
			}
			remove {
				// Detaching the last remaining handler of any event, this one included, clears the
				// Java listener via SetGeoListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.SensorsMissingHandler -= value);
			}
		}
#pragma warning restore 0169
	}
}
