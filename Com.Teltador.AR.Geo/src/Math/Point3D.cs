/*
 * Wraps an existing Java class as a managed type, so C# code can create, read and call a
 * three-component double object that lives in the Java runtime. The X, Y and Z properties read and
 * write the Java fields directly, and each public method forwards its arguments through JNI to the
 * Java method of the same lower-case name. Every JNI field ID, method ID and the class reference
 * are looked up on first use and cached in static fields. Each method follows the same path: pick
 * a virtual or non-virtual JNI call by comparing GetType() with ThresholdType, then keep object
 * arguments alive until the call returns. The static n_ methods and their Get…Handler factories
 * carry calls the other way, from Java into managed overrides on subclasses.
 */
using Android.Runtime;
using System;
namespace Com.Teltador.AR.Geo.Math {
	/// <summary>
	/// Binds this type to the existing Java class of that name; DoNotGenerateAcw tells the build
	/// not to emit a Java wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/geo/math/Point3D", DoNotGenerateAcw=true)]
	public class Point3D : global::Java.Lang.Object {

		/// <summary>
		/// The value is kept only in the Java object behind Handle, never in a managed copy, so
		/// every get or set is a JNI round trip and always sees the Java object's current state.
		/// </summary>
		[global::Android.Runtime.Register ("X")]
		public double X {
			get {
				// Field IDs belong to the class rather than to one instance, so a single static
				// lookup serves all instances; "D" is the JNI descriptor for a Java double.
				if (X_jfieldId == IntPtr.Zero) {
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				}
				return JNIEnv.GetDoubleField (Handle, X_jfieldId);
			}
			set {
				// The setter repeats the lookup because either accessor may be the first to run.
				if (X_jfieldId == IntPtr.Zero) {
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				}
				JNIEnv.SetField (Handle, X_jfieldId, value);
			}
		}
		/// <summary>
		/// Zero means the field ID has not been looked up yet; both accessors of X share it.
		/// </summary>
		static IntPtr X_jfieldId;

		/// <summary>
		/// Same scheme as X: the value is read from and written to the Java double field named Y,
		/// with a lazily cached field ID.
		/// </summary>
		[global::Android.Runtime.Register ("Y")]
		public double Y {
			get {
				if (Y_jfieldId == IntPtr.Zero) {
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				}
				return JNIEnv.GetDoubleField (Handle, Y_jfieldId);
			}
			set {
				if (Y_jfieldId == IntPtr.Zero) {
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				}
				JNIEnv.SetField (Handle, Y_jfieldId, value);
			}
		}
		static IntPtr Y_jfieldId;

		/// <summary>
		/// Same scheme as X and Y, for the Java double field named Z.
		/// </summary>
		[global::Android.Runtime.Register ("Z")]
		public double Z {
			get {
				if (Z_jfieldId == IntPtr.Zero) {
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				}
				return JNIEnv.GetDoubleField (Handle, Z_jfieldId);
			}
			set {
				if (Z_jfieldId == IntPtr.Zero) {
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				}
				JNIEnv.SetField (Handle, Z_jfieldId, value);
			}
		}
		static IntPtr Z_jfieldId;

		/// <summary>
		/// Filled in by FindClass on the first use of class_ref; because it is passed by ref, later
		/// calls reuse the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, method lookup and exact-type construction in this class goes through
		/// this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Point3D", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementations are called non-virtually when a method runs on
		/// a managed subclass of Point3D.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method wrapper compares this with GetType(), so a subclass instance can be told
		/// apart from a plain Point3D.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Point3D); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object; transfer
		/// states whether this peer takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Point3D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the double[] signature; it stays zero until an exact Point3D
		/// is first built from an array.
		/// </summary>
		static IntPtr id_ctor_arrayD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register (".ctor", "([D)V", "")]
		public unsafe Point3D (double[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

		  // Copies the managed array into a new Java double[] and returns a local reference to it,
		  // which the finally block releases.
		  IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single JValue slot on the stack, holding the Java array reference passed as
				// the constructor's only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, so Java calls on it can reach managed overrides; the signature string is
				// used because the cached ID belongs to Point3D's class.
				if (GetType () != typeof (Point3D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated first and the peer attached with SetHandle, and only
					// then does the Java constructor run, so any callbacks made during
					// construction already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "([D)V", __args);
					return;
				}

				// Exact Point3D case: look up the constructor ID once and reuse it for every later
				// construction.
				if (id_ctor_arrayD == IntPtr.Zero)
					id_ctor_arrayD = JNIEnv.GetMethodID (class_ref, "<init>", "([D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayD, __args);
			} finally {
				// Copies the Java array's contents back into p0, so any changes the Java
				// constructor made are visible to the caller, and then frees the local reference;
				// when p0 is null this cleanup is skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Cached constructor ID for the three-double signature.
		/// </summary>
		static IntPtr id_ctor_DDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe Point3D (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as the array constructor
			// does.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are passed in order, so Point3D(1, 2, 3) sends 1, 2 and 3 as the first,
			// second and third Java double parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Subclass path: build from the subclass's Java type, so Java calls on it reach
			// managed overrides.
			if (GetType () != typeof (Point3D)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(DDD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(DDD)V", __args);
				return;
			}

			// Exact-type path, using the method ID cached in id_ctor_DDD.
			if (id_ctor_DDD == IntPtr.Zero)
				id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDD, __args);
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Point3D () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same split as the other constructors, but with no argument array because the
			// signature takes no parameters.
			if (GetType () != typeof (Point3D)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate Java calls for add(Point3D) on a managed subclass; it is created
		/// once, on first request.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Add, and asked for when a managed subclass's native
		/// methods are registered; CreateDelegate wraps n_Add so managed exceptions are passed back
		/// across the JNI boundary.
		/// </summary>
		static Delegate GetAdd_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_add_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_add_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Entry point when Java calls add on a subclass instance: it finds the managed peers for
		/// the receiver and the argument without taking ownership of the references, then calls the
		/// virtual Add so any override runs.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("add", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetAdd_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// The method ID is looked up once against Point3D's class and reused for every
			// exact-type call.
			if (id_add_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// On an exact Point3D, a normal virtual call is used. On a subclass, the Point3D
			// implementation is called non-virtually, so an override that calls base.Add does not
			// loop back into itself through Java dispatch. That method ID is looked up again on
			// every such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_add_Lcom_teltador_ar_geo_math_Point3D_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			// Keeps p0's wrapper reachable until the Java call returns, so its handle cannot be
			// released while Java still uses it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the Java add(double, double, double) callback.
		/// </summary>
		static Delegate cb_add_DDD;
#pragma warning disable 0169
		static Delegate GetAdd_DDDHandler ()
		{
			if (cb_add_DDD == null)
				cb_add_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Add_DDD);
			return cb_add_DDD;
		}

		/// <summary>
		/// Passes the three doubles straight through to the managed Add overload; no peer lookup is
		/// needed for primitive arguments.
		/// </summary>
		static void n_Add_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_add_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='add' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("add", "(DDD)V", "GetAdd_DDDHandler")]
		public virtual unsafe void Add (double p0, double p1, double p2)
		{
			// ID cached on first use, as with the object overload.
			if (id_add_DDD == IntPtr.Zero)
				id_add_DDD = JNIEnv.GetMethodID (class_ref, "add", "(DDD)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch choice as Add(Point3D); no KeepAlive is needed because only primitives
			// are passed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_add_DDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(DDD)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java cross callback, which takes two Point3D arguments.
		/// </summary>
		static Delegate cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
		static Delegate GetCross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Resolves both argument handles to managed peers before calling the virtual Cross, so
		/// overrides receive wrapped objects rather than raw handles.
		/// </summary>
		static void n_Cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Cross (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='cross' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3D'] and parameter[2][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V", "GetCross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Cross (global::Com.Teltador.AR.Geo.Math.Point3D p0, global::Com.Teltador.AR.Geo.Math.Point3D p1)
		{
			// The descriptor lists both Point3D parameters and a void return; it must match the
			// Java method exactly, or the lookup fails.
			if (id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V");
			// Two slots, holding p0 and then p1 in the order the Java signature expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call on an exact Point3D, non-virtual call on Point3D's implementation for a
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			// Both argument wrappers are kept alive until after the call, since either handle
			// could otherwise be released while Java uses it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cache for the Java divide(double) callback.
		/// </summary>
		static Delegate cb_divide_D;
#pragma warning disable 0169
		static Delegate GetDivide_DHandler ()
		{
			if (cb_divide_D == null)
				cb_divide_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Divide_D);
			return cb_divide_D;
		}

		/// <summary>
		/// Forwards the double divisor unchanged to the managed Divide.
		/// </summary>
		static void n_Divide_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Divide (p0);
		}
#pragma warning restore 0169

		static IntPtr id_divide_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='divide' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("divide", "(D)V", "GetDivide_DHandler")]
		public virtual unsafe void Divide (double p0)
		{
			// The ID for divide(double) is cached on first use.
			if (id_divide_D == IntPtr.Zero)
				id_divide_D = JNIEnv.GetMethodID (class_ref, "divide", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The divisor is passed through as given; this wrapper adds no check of its own, for
			// zero or for any other value.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_divide_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "divide", "(D)V"), __args);
		}

		/// <summary>
		/// Delegate cache for dot; it is a Func because the Java method returns a double.
		/// </summary>
		static Delegate cb_dot_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
		static Delegate GetDot_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_dot_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_dot_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_Dot_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_dot_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// The double from the managed Dot is returned to the Java caller as the method's result.
		/// </summary>
		static double n_Dot_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Dot (p0);
		}
#pragma warning restore 0169

		static IntPtr id_dot_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='dot' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("dot", "(Lcom/teltador/ar/geo/math/Point3D;)D", "GetDot_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe double Dot (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// Signature ending in D: one Point3D in, one double out.
			if (id_dot_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_dot_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "dot", "(Lcom/teltador/ar/geo/math/Point3D;)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Written by whichever branch runs, so the KeepAlive below can happen before the
			// return.
			double __ret;
			// A double-returning JNI call, chosen by the same exact-type or subclass rule as the
			// void methods.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallDoubleMethod  (Handle, id_dot_Lcom_teltador_ar_geo_math_Point3D_, __args);
			else
				__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dot", "(Lcom/teltador/ar/geo/math/Point3D;)D"), __args);
			// The result is held in __ret so that p0 stays reachable until after the Java call
			// finishes.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java equals(double, double, double) callback, which returns a
		/// bool.
		/// </summary>
		static Delegate cb_equals_DDD;
#pragma warning disable 0169
		static Delegate GetEquals_DDDHandler ()
		{
			if (cb_equals_DDD == null)
				cb_equals_DDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, bool>) n_Equals_DDD);
			return cb_equals_DDD;
		}

		/// <summary>
		/// Returns the managed Equals result to Java as the JNI boolean.
		/// </summary>
		static bool n_Equals_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_equals_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("equals", "(DDD)Z", "GetEquals_DDDHandler")]
		public virtual unsafe bool Equals (double p0, double p1, double p2)
		{
			// "Z" in the descriptor is JNI's boolean return type.
			if (id_equals_DDD == IntPtr.Zero)
				id_equals_DDD = JNIEnv.GetMethodID (class_ref, "equals", "(DDD)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Returns straight from each branch; with only primitive arguments there is nothing to
			// keep alive.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_equals_DDD, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(DDD)Z"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java length() callback.
		/// </summary>
		static Delegate cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Length);
			return cb_length;
		}

		/// <summary>
		/// Takes no arguments besides the receiver and returns the managed Length result to Java.
		/// </summary>
		static double n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		static IntPtr id_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()D", "GetLengthHandler")]
		public virtual unsafe double Length ()
		{
			// The ID for length() is cached on first use.
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()D");
			// No argument array is built, because the Java method takes no parameters.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_length);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()D"));
		}

		/// <summary>
		/// Delegate cache for the Java length2D() callback.
		/// </summary>
		static Delegate cb_length2D;
#pragma warning disable 0169
		static Delegate GetLength2DHandler ()
		{
			if (cb_length2D == null)
				cb_length2D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Length2D);
			return cb_length2D;
		}

		/// <summary>
		/// Returns the managed Length2D result to Java.
		/// </summary>
		static double n_Length2D (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length2D ();
		}
#pragma warning restore 0169

		static IntPtr id_length2D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='length2D' and count(parameter)=0]"
		[Register ("length2D", "()D", "GetLength2DHandler")]
		public virtual unsafe double Length2D ()
		{
			// A separate Java method from length, with its own cached ID.
			if (id_length2D == IntPtr.Zero)
				id_length2D = JNIEnv.GetMethodID (class_ref, "length2D", "()D");
			// Same dispatch rule as Length; the result comes back as a Java double.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_length2D);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length2D", "()D"));
		}

		/// <summary>
		/// Delegate cache for mult, which takes a float, unlike the other numeric methods here,
		/// which take doubles.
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
		/// The Java float arrives as a C# float and is passed unchanged to the managed Mult.
		/// </summary>
		static void n_Mult_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}
#pragma warning restore 0169

		static IntPtr id_mult_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mult", "(F)V", "GetMult_FHandler")]
		public virtual unsafe void Mult (float p0)
		{
			// Signature (F)V: one Java float and no return value.
			if (id_mult_F == IntPtr.Zero)
				id_mult_F = JNIEnv.GetMethodID (class_ref, "mult", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is a float, so a double must be cast by the caller, for example
			// Mult((float)2.5), which keeps only float precision.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_mult_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java norm() callback.
		/// </summary>
		static Delegate cb_norm;
#pragma warning disable 0169
		static Delegate GetNormHandler ()
		{
			if (cb_norm == null)
				cb_norm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Norm);
			return cb_norm;
		}

		/// <summary>
		/// Calls the managed Norm on the receiver's peer; there are no arguments and nothing is
		/// returned.
		/// </summary>
		static void n_Norm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Norm ();
		}
#pragma warning restore 0169

		static IntPtr id_norm;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='norm' and count(parameter)=0]"
		[Register ("norm", "()V", "GetNormHandler")]
		public virtual unsafe void Norm ()
		{
			// The ID for norm() is cached on first use.
			if (id_norm == IntPtr.Zero)
				id_norm = JNIEnv.GetMethodID (class_ref, "norm", "()V");
			// A void call with no arguments; any effect shows only in the Java object's fields,
			// which X, Y and Z read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_norm);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "norm", "()V"));
		}

		/// <summary>
		/// Delegate cache for prod, whose argument is a Matrix rather than a Point3D.
		/// </summary>
		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
#pragma warning disable 0169
		static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler ()
		{
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
		}

		/// <summary>
		/// Wraps the incoming handle as a Matrix peer, not a Point3D, before calling the managed
		/// Prod.
		/// </summary>
		static void n_Prod_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}
#pragma warning restore 0169

		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register ("prod", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			// The descriptor names the Matrix class as the parameter type.
			if (id_prod_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrix_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
			// Keeps the Matrix wrapper reachable until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the Java set(Point3D) callback.
		/// </summary>
		static Delegate cb_set_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_set_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_set_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Resolves the source argument to its managed peer and calls the virtual Set overload that
		/// takes an object.
		/// </summary>
		static void n_Set_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("set", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetSet_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// This ID is kept apart from id_set_DDD, because the two set overloads have different
			// JNI signatures.
			if (id_set_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_Lcom_teltador_ar_geo_math_Point3D_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			// The source object's wrapper is kept alive until the call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the Java set(double, double, double) callback.
		/// </summary>
		static Delegate cb_set_DDD;
#pragma warning disable 0169
		static Delegate GetSet_DDDHandler ()
		{
			if (cb_set_DDD == null)
				cb_set_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Set_DDD);
			return cb_set_DDD;
		}

		/// <summary>
		/// Forwards the three doubles unchanged to the managed Set overload.
		/// </summary>
		static void n_Set_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_set_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("set", "(DDD)V", "GetSet_DDDHandler")]
		public virtual unsafe void Set (double p0, double p1, double p2)
		{
			// Looked up with the (DDD)V descriptor, so it resolves to the three-double overload of
			// set.
			if (id_set_DDD == IntPtr.Zero)
				id_set_DDD = JNIEnv.GetMethodID (class_ref, "set", "(DDD)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch rule; the arguments go in the order given, so Set(1, 2, 3) sends 1, 2
			// and 3.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_DDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDD)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java sub(Point3D) callback.
		/// </summary>
		static Delegate cb_sub_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
		static Delegate GetSub_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_sub_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_sub_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sub_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_sub_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Wraps both handles as Point3D peers and calls the virtual Sub so managed overrides run.
		/// </summary>
		static void n_Sub_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sub (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sub_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='sub' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("sub", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetSub_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Sub (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// The ID for sub(Point3D) is cached on first use.
			if (id_sub_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_sub_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "sub", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sub_Lcom_teltador_ar_geo_math_Point3D_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			// Keeps p0 reachable until the Java sub call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the Java sub(double, double, double) callback.
		/// </summary>
		static Delegate cb_sub_DDD;
#pragma warning disable 0169
		static Delegate GetSub_DDDHandler ()
		{
			if (cb_sub_DDD == null)
				cb_sub_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Sub_DDD);
			return cb_sub_DDD;
		}

		/// <summary>
		/// Passes the three doubles unchanged to the managed Sub overload.
		/// </summary>
		static void n_Sub_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sub (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_sub_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='sub' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("sub", "(DDD)V", "GetSub_DDDHandler")]
		public virtual unsafe void Sub (double p0, double p1, double p2)
		{
			// Looked up with (DDD)V, so it is kept apart from the object overload's ID.
			if (id_sub_DDD == IntPtr.Zero)
				id_sub_DDD = JNIEnv.GetMethodID (class_ref, "sub", "(DDD)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A virtual call on an exact Point3D and a non-virtual call on Point3D's
			// implementation for a subclass, with no KeepAlive because only primitives are passed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sub_DDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(DDD)V"), __args);
		}
	}
}
