/*
 * Wraps the Java class com/teltador/ar/geo/math/Matrixf so managed code can drive it through JNI.
 * Nine float properties read and write the Java instance fields a1 to c3 directly, five static
 * getters return the Java static objects dir, right, tmp, up and worldUp, and each method forwards
 * to the Java method with the same JNI name and signature. Field, method and constructor IDs for
 * the exact-type path are looked up on first use and cached in static IntPtr fields. The n_
 * methods and their Get...Handler connectors carry calls the other way, from Java into managed
 * overrides, by wrapping incoming JNI references as managed peers before dispatching.
 */
using Android.Runtime;
using System;
namespace Com.Teltador.AR.Geo.Math {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/math/Matrixf", DoNotGenerateAcw=true)]
	public class Matrixf : global::Java.Lang.Object {

		/// <summary>
		/// JNI field ID for the Java float field a1; it stays IntPtr.Zero until the first get or
		/// set of A1 and is then shared by every instance.
		/// </summary>
		static IntPtr a1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='a1']"
		[Register ("a1")]
		public float A1 {
			// Reads the Java field on every access, so the value is never cached on the managed
			// side and always reflects changes made by Java code.
			get {
				// Lazy lookup: the first access resolves the ID from class_ref with JNI type "F"
				// (float), and later accesses reuse it.
				if (a1_jfieldId == IntPtr.Zero)
					a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "F");
				// Handle is the JNI reference of this wrapper's Java object, so the read targets
				// this instance's field and not a static one.
				return JNIEnv.GetFloatField (Handle, a1_jfieldId);
			}
			// Writes straight into the Java object; there is no range check, so any float,
			// including NaN or infinity, is stored as given.
			set {
				// The setter repeats the lazy lookup because either accessor may be the first to
				// touch the field.
				if (a1_jfieldId == IntPtr.Zero)
					a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "F");
				JNIEnv.SetField (Handle, a1_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for a2, filled on the first access to A2 in the same way as
		/// a1_jfieldId.
		/// </summary>
		static IntPtr a2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='a2']"
		[Register ("a2")]
		public float A2 {
			// Same live-read pattern as A1: each get is one JNI field read on this instance.
			get {
				if (a2_jfieldId == IntPtr.Zero)
					a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "F");
				return JNIEnv.GetFloatField (Handle, a2_jfieldId);
			}
			// Same direct write as A1; the Java field changes immediately.
			set {
				if (a2_jfieldId == IntPtr.Zero)
					a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "F");
				JNIEnv.SetField (Handle, a2_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for a3, resolved once with signature "F".
		/// </summary>
		static IntPtr a3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='a3']"
		[Register ("a3")]
		public float A3 {
			// Each get crosses into Java; code that reads all nine fields in a loop makes nine JNI
			// calls, plus a lookup for each ID still unresolved.
			get {
				if (a3_jfieldId == IntPtr.Zero)
					a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "F");
				return JNIEnv.GetFloatField (Handle, a3_jfieldId);
			}
			// Direct write into the Java field a3 of this instance.
			set {
				if (a3_jfieldId == IntPtr.Zero)
					a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "F");
				JNIEnv.SetField (Handle, a3_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for b1; zero means not yet resolved.
		/// </summary>
		static IntPtr b1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='b1']"
		[Register ("b1")]
		public float B1 {
			// Live read of the Java field b1.
			get {
				if (b1_jfieldId == IntPtr.Zero)
					b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "F");
				return JNIEnv.GetFloatField (Handle, b1_jfieldId);
			}
			// Direct write of the Java field b1.
			set {
				if (b1_jfieldId == IntPtr.Zero)
					b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "F");
				JNIEnv.SetField (Handle, b1_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for b2.
		/// </summary>
		static IntPtr b2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='b2']"
		[Register ("b2")]
		public float B2 {
			// Live read of the Java field b2.
			get {
				if (b2_jfieldId == IntPtr.Zero)
					b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "F");
				return JNIEnv.GetFloatField (Handle, b2_jfieldId);
			}
			// Direct write of the Java field b2.
			set {
				if (b2_jfieldId == IntPtr.Zero)
					b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "F");
				JNIEnv.SetField (Handle, b2_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for b3.
		/// </summary>
		static IntPtr b3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='b3']"
		[Register ("b3")]
		public float B3 {
			// Live read of the Java field b3.
			get {
				if (b3_jfieldId == IntPtr.Zero)
					b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "F");
				return JNIEnv.GetFloatField (Handle, b3_jfieldId);
			}
			// Direct write of the Java field b3.
			set {
				if (b3_jfieldId == IntPtr.Zero)
					b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "F");
				JNIEnv.SetField (Handle, b3_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for c1.
		/// </summary>
		static IntPtr c1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='c1']"
		[Register ("c1")]
		public float C1 {
			// Live read of the Java field c1.
			get {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "F");
				return JNIEnv.GetFloatField (Handle, c1_jfieldId);
			}
			// Direct write of the Java field c1.
			set {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "F");
				JNIEnv.SetField (Handle, c1_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for c2.
		/// </summary>
		static IntPtr c2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='c2']"
		[Register ("c2")]
		public float C2 {
			// Live read of the Java field c2.
			get {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "F");
				return JNIEnv.GetFloatField (Handle, c2_jfieldId);
			}
			// Direct write of the Java field c2.
			set {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "F");
				JNIEnv.SetField (Handle, c2_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for c3, the last of the nine float fields.
		/// </summary>
		static IntPtr c3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='c3']"
		[Register ("c3")]
		public float C3 {
			// Live read of the Java field c3.
			get {
				if (c3_jfieldId == IntPtr.Zero)
					c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "F");
				return JNIEnv.GetFloatField (Handle, c3_jfieldId);
			}
			// Direct write of the Java field c3.
			set {
				if (c3_jfieldId == IntPtr.Zero)
					c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "F");
				JNIEnv.SetField (Handle, c3_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached static field ID for dir; static fields use GetStaticFieldID, so this ID cannot be
		/// swapped with an instance-field ID.
		/// </summary>
		static IntPtr dir_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='dir']"
		[Register ("dir")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Dir {
			// Get-only: managed code cannot replace the Java static object, but it can change that
			// object through the returned wrapper.
			get {
				// The JNI type string names the Java class Point3F, which must match the Java
				// declaration or the lookup fails.
				if (dir_jfieldId == IntPtr.Zero)
					dir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dir", "Lcom/teltador/ar/geo/math/Point3F;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, which then owns and releases it; the wrapper still points at the
				// same Java object that other readers of dir see.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (JNIEnv.GetStaticObjectField (class_ref, dir_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for right.
		/// </summary>
		static IntPtr right_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='right']"
		[Register ("right")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Right {
			// Returns a wrapper around the Java static object right; changes made through it are
			// visible to every other user of that static.
			get {
				if (right_jfieldId == IntPtr.Zero)
					right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "right", "Lcom/teltador/ar/geo/math/Point3F;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (JNIEnv.GetStaticObjectField (class_ref, right_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for tmp, a static of type Matrixf rather than Point3F.
		/// </summary>
		static IntPtr tmp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='tmp']"
		[Register ("tmp")]
		public static global::Com.Teltador.AR.Geo.Math.Matrixf Tmp {
			// Every caller gets a wrapper around the same Java Matrixf object, so two pieces of
			// code that both write into Tmp overwrite each other's values.
			get {
				if (tmp_jfieldId == IntPtr.Zero)
					tmp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tmp", "Lcom/teltador/ar/geo/math/Matrixf;");
				// Ownership of the returned local reference moves to the wrapper, as in the other
				// static getters.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (JNIEnv.GetStaticObjectField (class_ref, tmp_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for up.
		/// </summary>
		static IntPtr up_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='up']"
		[Register ("up")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Up {
			// Wrapper around the Java static object up; get-only on the managed side.
			get {
				if (up_jfieldId == IntPtr.Zero)
					up_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "up", "Lcom/teltador/ar/geo/math/Point3F;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (JNIEnv.GetStaticObjectField (class_ref, up_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for worldUp.
		/// </summary>
		static IntPtr worldUp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/field[@name='worldUp']"
		[Register ("worldUp")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F WorldUp {
			// Wrapper around the Java static object worldUp; like the other static getters it does
			// a JNI read on each access.
			get {
				if (worldUp_jfieldId == IntPtr.Zero)
					worldUp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "worldUp", "Lcom/teltador/ar/geo/math/Point3F;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (JNIEnv.GetStaticObjectField (class_ref, worldUp_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; it is filled through the
		/// ref argument below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this class resolves against this
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the found class there, so
				// the name lookup runs once and later calls reuse the handle.
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Matrixf", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the nonvirtual calls made when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method to choose between virtual and nonvirtual JNI
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Matrixf); }
		}

		/// <summary>
		/// Called by the runtime when it wraps an existing Java object, for example in the
		/// GetObject calls of the static getters and the n_ handlers; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected Matrixf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the parameterless Java constructor "&lt;init&gt;" with
		/// signature ()V.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/constructor[@name='Matrixf' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Matrixf () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, because Java created it and
			// is activating this managed peer, so creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java-side class instantiated so Java calls
				// reach its overrides; that path builds the instance from GetType() and the
				// signature, not from the Matrixf ID.
				if (GetType () != typeof (Matrixf)) {
					// StartCreateInstance allocates the Java object, and SetHandle takes ownership
					// of the local reference it returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object just allocated;
					// the two steps must run in this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact Matrixf path: the constructor ID is resolved once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation for the plain Matrixf case, using class_ref and the cached
				// constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction; only after this does Handle refer to an initialized Java
				// Matrixf.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java constructor that takes one Matrixf argument.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/constructor[@name='Matrixf' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "")]
		public unsafe Matrixf (global::Com.Teltador.AR.Geo.Math.Matrixf p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor when Java has already created the
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, holding p0's Java reference.
				JValue* __args = stackalloc JValue [1];
				// JValue takes p0's handle; p0 itself is passed through to Java unchanged, and
				// what Java does with a null p0 is up to the Java constructor.
				__args [0] = new JValue (p0);
				// The subclass path passes the same argument array, so both paths call the same
				// Java constructor signature.
				if (GetType () != typeof (Matrixf)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/math/Matrixf;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/math/Matrixf;)V", __args);
					return;
				}
				// Lazy lookup of the one-argument constructor ID for the exact-type path.
				if (id_ctor_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrixf_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Finishes the Java constructor call with p0 as its argument.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrixf_, __args);
			} finally {
				// Keeps p0 reachable until the JNI call is done, so its Java reference is not
				// released while __args still refers to it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate built once for Java-to-managed calls of add; the connector name in Add's
		/// Register attribute points at GetAdd_Lcom_teltador_ar_geo_math_Matrixf_Handler, so
		/// renaming the handler breaks registration.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached native-callable delegate, creating it on first request.
		/// </summary>
		static Delegate GetAdd_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Add so that exceptions thrown in managed
			// code are handled at the JNI boundary instead of crossing it raw.
			if (cb_add_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_add_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// Entry point when Java calls add on an object whose managed peer is a subclass overriding
		/// Add.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the JNI references belong to the Java caller, so the wrapper must not
			// release them.
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped the same way; a null native_p0 yields a null p0.
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of Add runs.
			__this.Add (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for add with signature (Matrixf)V.
		/// </summary>
		static IntPtr id_add_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("add", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetAdd_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			// Lazy method-ID lookup, reused on later exact-type calls.
			if (id_add_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				// Stack-allocated argument array; it lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Exact Matrixf uses normal virtual dispatch; a subclass uses a nonvirtual call to
				// the Java Matrixf method, so base.Add from an override reaches Java instead of
				// looping back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_add_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
				// Keeps p0's wrapper alive through the JNI call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of adj.
		/// </summary>
		static Delegate cb_adj;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Adj's Register attribute; found by that name string.
		/// </summary>
		static Delegate GetAdjHandler ()
		{
			if (cb_adj == null)
				cb_adj = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Adj);
			return cb_adj;
		}

		/// <summary>
		/// Java-side adj on a managed subclass lands here and dispatches to the managed Adj.
		/// </summary>
		static void n_Adj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Adj ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for adj with signature ()V.
		/// </summary>
		static IntPtr id_adj;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='adj' and count(parameter)=0]"
		[Register ("adj", "()V", "GetAdjHandler")]
		public virtual void Adj ()
		{
			// No argument array and no try/finally: there is no managed argument whose Java
			// reference must be kept alive.
			if (id_adj == IntPtr.Zero)
				id_adj = JNIEnv.GetMethodID (class_ref, "adj", "()V");

			// Same virtual or nonvirtual choice as Add; on the subclass path the method ID is
			// looked up on every call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_adj);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adj", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of det.
		/// </summary>
		static Delegate cb_det;
#pragma warning disable 0169
		static Delegate GetDetHandler ()
		{
			if (cb_det == null)
				cb_det = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Det);
			return cb_det;
		}

		/// <summary>
		/// Wraps this and returns whatever the managed Det gives back, including an override's
		/// value.
		/// </summary>
		static float n_Det (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Det ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for det with signature ()F.
		/// </summary>
		static IntPtr id_det;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='det' and count(parameter)=0]"
		[Register ("det", "()F", "GetDetHandler")]
		public virtual float Det ()
		{
			if (id_det == IntPtr.Zero)
				id_det = JNIEnv.GetMethodID (class_ref, "det", "()F");

			// CallFloatMethod returns the Java method's float as is; no conversion or check is
			// applied.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_det);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "det", "()F"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of equals(Matrixf).
		/// </summary>
		static Delegate cb_equals_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetEquals_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_equals_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_equals_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_equals_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// Entry for Java calls of equals(Matrixf) on a managed subclass.
		/// </summary>
		static bool n_Equals_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is typed Matrixf here, so overload resolution picks Equals(Matrixf) and not
			// object.Equals(object).
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for equals with signature (Matrixf)Z; this overload sits beside the
		/// inherited Equals(object) and does not replace it.
		/// </summary>
		static IntPtr id_equals_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z", "GetEquals_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe bool Equals (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			// Lazy lookup of the Java equals(Matrixf) method ID.
			if (id_equals_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_equals_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Receives the Java boolean from whichever dispatch path runs.
				bool __rm;
				// Subclass instances take the nonvirtual path to Java Matrixf.equals, as in the
				// other methods.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_equals_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z"), __args);
				// Returns Java's answer; the finally block still runs first, so p0 stays alive
				// until the call has finished.
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of get(float[]).
		/// </summary>
		static Delegate cb_get_arrayF;
#pragma warning disable 0169
		static Delegate GetGet_arrayFHandler ()
		{
			if (cb_get_arrayF == null)
				cb_get_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Get_arrayF);
			return cb_get_arrayF;
		}

		/// <summary>
		/// Java passes a float array; it is copied into a managed array, handed to the override,
		/// and copied back.
		/// </summary>
		static void n_Get_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with DoNotTransfer copies the Java array's elements into a new managed
			// float[] and leaves the Java reference with the caller.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The managed override writes into the copy, not the Java array itself.
			__this.Get (p0);
			// Copying back is what makes the override's writes visible to the Java caller; it is
			// skipped when the Java argument was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for get with signature ([F)V.
		/// </summary>
		static IntPtr id_get_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='get' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("get", "([F)V", "GetGet_arrayFHandler")]
		public virtual unsafe void Get (float[] p0)
		{
			// Lazy method-ID lookup for get.
			if (id_get_arrayF == IntPtr.Zero)
				id_get_arrayF = JNIEnv.GetMethodID (class_ref, "get", "([F)V");
			// NewArray creates a Java float array holding a copy of p0's elements; Java works on
			// that copy, not on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Java array reference, not the managed array, is the JNI argument.
				__args [0] = new JValue (native_p0);
				// Virtual or nonvirtual dispatch as elsewhere; in both cases Java receives the
				// same copied array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_get_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([F)V"), __args);
			} finally {
				// Copy-back and release are skipped for a null p0.
				if (p0 != null) {
					// Copies the Java array back into p0, so whatever Java wrote reaches the
					// caller; for a float[9] all nine elements come back.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference now rather than leaving it until the current
					// native frame ends.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of invert.
		/// </summary>
		static Delegate cb_invert;
#pragma warning disable 0169
		static Delegate GetInvertHandler ()
		{
			if (cb_invert == null)
				cb_invert = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invert);
			return cb_invert;
		}

		/// <summary>
		/// Java-side invert on a managed subclass dispatches to the managed Invert.
		/// </summary>
		static void n_Invert (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invert ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for invert with signature ()V.
		/// </summary>
		static IntPtr id_invert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='invert' and count(parameter)=0]"
		[Register ("invert", "()V", "GetInvertHandler")]
		public virtual void Invert ()
		{
			if (id_invert == IntPtr.Zero)
				id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()V");

			// No arguments, so this is only the dispatch choice; the result, if any, stays in the
			// Java object's fields and is read back through A1 to C3.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invert);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of mult(float).
		/// </summary>
		static Delegate cb_mult_F;
#pragma warning disable 0169
		static Delegate GetMult_FHandler ()
		{
			if (cb_mult_F == null)
				cb_mult_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Mult_F);
			return cb_mult_F;
		}

		/// <summary>
		/// The float arrives as a plain value, so only this needs wrapping.
		/// </summary>
		static void n_Mult_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for mult with signature (F)V.
		/// </summary>
		static IntPtr id_mult_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mult", "(F)V", "GetMult_FHandler")]
		public virtual unsafe void Mult (float p0)
		{
			if (id_mult_F == IntPtr.Zero)
				id_mult_F = JNIEnv.GetMethodID (class_ref, "mult", "(F)V");
			try {
				// A primitive float holds no Java reference, so there is nothing to keep alive.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch choice as the other methods; p0 is passed unchanged, including
				// zero or NaN.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mult_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of prod(Matrixf).
		/// </summary>
		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// Entry for Java calls of prod on a managed subclass; both matrices are wrapped without
		/// taking their references.
		/// </summary>
		static void n_Prod_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for prod with signature (Matrixf)V; it differs from mult only in taking
		/// a Matrixf instead of a float.
		/// </summary>
		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			// Lazy lookup of the prod method ID.
			if (id_prod_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// p0 is passed as a Java reference; passing this same object as p0 hands Java the
				// same instance twice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
				// Keeps p0's wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of set(Matrixf), one of three set overloads
		/// told apart by signature.
		/// </summary>
		static Delegate cb_set_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_set_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_set_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		static void n_Set_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps this; the argument is wrapped on the next line.
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks Set(Matrixf) because p0 is typed Matrixf.
			__this.Set (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for set with signature (Matrixf)V; each overload keeps its own ID
		/// field, since JNI IDs depend on the signature.
		/// </summary>
		static IntPtr id_set_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("set", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetSet_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			if (id_set_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Dispatch with p0 passed as a Java reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
				// Keeps p0 alive until the JNI call has finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of the nine-float set.
		/// </summary>
		static Delegate cb_set_FFFFFFFFF;
#pragma warning disable 0169
		static Delegate GetSet_FFFFFFFFFHandler ()
		{
			if (cb_set_FFFFFFFFF == null)
				cb_set_FFFFFFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, float, float, float, float, float>) n_Set_FFFFFFFFF);
			return cb_set_FFFFFFFFF;
		}

		/// <summary>
		/// The nine floats arrive by value in Java parameter order.
		/// </summary>
		static void n_Set_FFFFFFFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes them on in the same order to the managed nine-argument Set.
			__this.Set (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for set with signature (FFFFFFFFF)V.
		/// </summary>
		static IntPtr id_set_FFFFFFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=9 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float']]"
		[Register ("set", "(FFFFFFFFF)V", "GetSet_FFFFFFFFFHandler")]
		public virtual unsafe void Set (float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
			if (id_set_FFFFFFFFF == IntPtr.Zero)
				id_set_FFFFFFFFF = JNIEnv.GetMethodID (class_ref, "set", "(FFFFFFFFF)V");
			try {
				// Nine slots, one per float; their order must match the Java parameter order,
				// because JNI passes arguments by position.
				JValue* __args = stackalloc JValue [9];
				// p0 goes into slot 0, and so on up to p8 in slot 8.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);

				// No KeepAlive is needed, since every argument is a primitive.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_FFFFFFFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFFFFFFFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of set(float[]).
		/// </summary>
		static Delegate cb_set_arrayF;
#pragma warning disable 0169
		static Delegate GetSet_arrayFHandler ()
		{
			if (cb_set_arrayF == null)
				cb_set_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_arrayF);
			return cb_set_arrayF;
		}

		/// <summary>
		/// Same copy in, call, copy back sequence as n_Get_arrayF.
		/// </summary>
		static void n_Set_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array; null if Java passed null.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Set (p0);
			// Copy-back runs here too, so changes an override makes to the array reach the Java
			// caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for set with signature ([F)V.
		/// </summary>
		static IntPtr id_set_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("set", "([F)V", "GetSet_arrayFHandler")]
		public virtual unsafe void Set (float[] p0)
		{
			if (id_set_arrayF == IntPtr.Zero)
				id_set_arrayF = JNIEnv.GetMethodID (class_ref, "set", "([F)V");
			// Java receives a fresh copy of p0, so Java cannot alter p0 except through the
			// copy-back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([F)V"), __args);
			} finally {
				// Even for set, the Java array is copied back into p0, so any writes Java made to
				// it during the call show up in the caller's array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toAt(Point3F, Point3F).
		/// </summary>
		static Delegate cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static Delegate GetToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		}

		/// <summary>
		/// Both Point3F arguments are wrapped as managed peers before the managed ToAt runs.
		/// </summary>
		static void n_ToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer for both points: the references remain the Java caller's.
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in the order Java supplied them.
			__this.ToAt (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toAt with signature (Point3F, Point3F)V.
		/// </summary>
		static IntPtr id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toAt' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3F'] and parameter[2][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V", "GetToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void ToAt (global::Com.Teltador.AR.Geo.Math.Point3F p0, global::Com.Teltador.AR.Geo.Math.Point3F p1)
		{
			if (id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				// Two slots, for p0 and p1 in Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
				// Both Point3F wrappers are kept alive until the call has finished; passing a
				// shared static such as Up or Dir hands Java that same shared object.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toEulerAngles(float[]).
		/// </summary>
		static Delegate cb_toEulerAngles_arrayF;
#pragma warning disable 0169
		static Delegate GetToEulerAngles_arrayFHandler ()
		{
			if (cb_toEulerAngles_arrayF == null)
				cb_toEulerAngles_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToEulerAngles_arrayF);
			return cb_toEulerAngles_arrayF;
		}

		/// <summary>
		/// Same array copy in and copy back handling as n_Get_arrayF.
		/// </summary>
		static void n_ToEulerAngles_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.ToEulerAngles (p0);
			// Copies the override's output back into the Java caller's array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toEulerAngles with signature ([F)V.
		/// </summary>
		static IntPtr id_toEulerAngles_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toEulerAngles' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("toEulerAngles", "([F)V", "GetToEulerAngles_arrayFHandler")]
		public virtual unsafe void ToEulerAngles (float[] p0)
		{
			if (id_toEulerAngles_arrayF == IntPtr.Zero)
				id_toEulerAngles_arrayF = JNIEnv.GetMethodID (class_ref, "toEulerAngles", "([F)V");
			// The caller supplies the array; Java writes into a copy, so the array must already be
			// allocated and of whatever length the Java method expects.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toEulerAngles_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toEulerAngles", "([F)V"), __args);
			} finally {
				// Results reach the caller only through this copy-back, which a null p0 skips.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toIdentity.
		/// </summary>
		static Delegate cb_toIdentity;
#pragma warning disable 0169
		static Delegate GetToIdentityHandler ()
		{
			if (cb_toIdentity == null)
				cb_toIdentity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToIdentity);
			return cb_toIdentity;
		}

		/// <summary>
		/// Java-side toIdentity on a managed subclass dispatches to the managed override.
		/// </summary>
		static void n_ToIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToIdentity ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toIdentity with signature ()V.
		/// </summary>
		static IntPtr id_toIdentity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toIdentity' and count(parameter)=0]"
		[Register ("toIdentity", "()V", "GetToIdentityHandler")]
		public virtual void ToIdentity ()
		{
			if (id_toIdentity == IntPtr.Zero)
				id_toIdentity = JNIEnv.GetMethodID (class_ref, "toIdentity", "()V");

			// No arguments, so this is only the dispatch choice between virtual and nonvirtual.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toIdentity);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toIdentity", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toScale(float).
		/// </summary>
		static Delegate cb_toScale_F;
#pragma warning disable 0169
		static Delegate GetToScale_FHandler ()
		{
			if (cb_toScale_F == null)
				cb_toScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToScale_F);
			return cb_toScale_F;
		}

		/// <summary>
		/// The float is passed through unchanged to the managed ToScale.
		/// </summary>
		static void n_ToScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToScale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toScale with signature (F)V.
		/// </summary>
		static IntPtr id_toScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toScale", "(F)V", "GetToScale_FHandler")]
		public virtual unsafe void ToScale (float p0)
		{
			if (id_toScale_F == IntPtr.Zero)
				id_toScale_F = JNIEnv.GetMethodID (class_ref, "toScale", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Dispatch with a single float argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toScale_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScale", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toXRot(float).
		/// </summary>
		static Delegate cb_toXRot_F;
#pragma warning disable 0169
		static Delegate GetToXRot_FHandler ()
		{
			if (cb_toXRot_F == null)
				cb_toXRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToXRot_F);
			return cb_toXRot_F;
		}

		static void n_ToXRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToXRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toXRot with signature (F)V.
		/// </summary>
		static IntPtr id_toXRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toXRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toXRot", "(F)V", "GetToXRot_FHandler")]
		public virtual unsafe void ToXRot (float p0)
		{
			if (id_toXRot_F == IntPtr.Zero)
				id_toXRot_F = JNIEnv.GetMethodID (class_ref, "toXRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The float goes to Java as is; its unit and range are whatever the Java method
				// uses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toXRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toXRot", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toYRot(float).
		/// </summary>
		static Delegate cb_toYRot_F;
#pragma warning disable 0169
		static Delegate GetToYRot_FHandler ()
		{
			if (cb_toYRot_F == null)
				cb_toYRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToYRot_F);
			return cb_toYRot_F;
		}

		static void n_ToYRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToYRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toYRot with signature (F)V.
		/// </summary>
		static IntPtr id_toYRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toYRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toYRot", "(F)V", "GetToYRot_FHandler")]
		public virtual unsafe void ToYRot (float p0)
		{
			if (id_toYRot_F == IntPtr.Zero)
				id_toYRot_F = JNIEnv.GetMethodID (class_ref, "toYRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same single-float dispatch as ToXRot.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toYRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toYRot", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of toZRot(float).
		/// </summary>
		static Delegate cb_toZRot_F;
#pragma warning disable 0169
		static Delegate GetToZRot_FHandler ()
		{
			if (cb_toZRot_F == null)
				cb_toZRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToZRot_F);
			return cb_toZRot_F;
		}

		static void n_ToZRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToZRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toZRot with signature (F)V.
		/// </summary>
		static IntPtr id_toZRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toZRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toZRot", "(F)V", "GetToZRot_FHandler")]
		public virtual unsafe void ToZRot (float p0)
		{
			if (id_toZRot_F == IntPtr.Zero)
				id_toZRot_F = JNIEnv.GetMethodID (class_ref, "toZRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same single-float dispatch as ToXRot and ToYRot.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toZRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toZRot", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of transpose.
		/// </summary>
		static Delegate cb_transpose;
#pragma warning disable 0169
		static Delegate GetTransposeHandler ()
		{
			if (cb_transpose == null)
				cb_transpose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Transpose);
			return cb_transpose;
		}

		/// <summary>
		/// Java-side transpose on a managed subclass dispatches to the managed override.
		/// </summary>
		static void n_Transpose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Transpose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for transpose with signature ()V.
		/// </summary>
		static IntPtr id_transpose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='transpose' and count(parameter)=0]"
		[Register ("transpose", "()V", "GetTransposeHandler")]
		public virtual void Transpose ()
		{
			if (id_transpose == IntPtr.Zero)
				id_transpose = JNIEnv.GetMethodID (class_ref, "transpose", "()V");

			// On the subclass path the method ID is looked up again on every call; only the
			// exact-type ID is cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_transpose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transpose", "()V"));
		}
	}
}
