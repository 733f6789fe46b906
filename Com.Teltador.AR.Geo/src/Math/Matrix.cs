/*
 * Lets C# code use a Java matrix class through JNI. Each property and method looks up a JNI field
 * or method ID on first use, keeps it in a static field, and then reads, writes or invokes the
 * Java member on the object behind Handle. Nine instance double fields and five static object
 * fields are read or written directly, and operations such as add, det, invert, set and toAt are
 * forwarded as Java calls. Each overridable method has a static n_ callback and a handler getter,
 * named in its Register attribute, so that Java calls on an instance of a managed subclass come
 * back into the C# override. Array arguments are copied into new Java arrays before a call and
 * copied back afterwards, so the caller's managed array sees any writes made on the other side.
 */
using Android.Runtime;
using Com.Teltador.AR.Geo.Math;
using Java.Interop;
using System;

namespace Com.Teltador.AR.Geo.Math
{
    /// <summary>
    /// Binds this C# type to the Java class com/teltador/ar/geo/math/Matrix. DoNotGenerateAcw =
    /// true means no Java callable wrapper is produced for this exact type, because the Java class
    /// already exists. Managed subclasses still get their own wrapper, which the constructors below
    /// depend on.
    /// </summary>
    [global::Android.Runtime.Register("com/teltador/ar/geo/math/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI field ID for the Java field a1. It stays IntPtr.Zero until the first get or set, and
        /// both accessors share it afterwards, so the lookup by name happens only once per process.
        /// </summary>
        static IntPtr a1_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a1']"
        [Register("a1")]
        public double A1
        {
            // Reads a1 straight from the Java object with JNI. No Java getter runs, so any logic
            // the Java class keeps around its fields is bypassed.
            get
            {
                // The "D" descriptor asks JNI for a field of primitive type double. Looking it up
                // through class_ref also resolves and caches the class on first use.
                if (a1_jfieldId == IntPtr.Zero)
                    a1_jfieldId = JNIEnv.GetFieldID(class_ref, "a1", "D");
                // Handle must still refer to the Java object. Each read crosses into the JVM, so
                // code that reads all nine fields in a loop pays nine JNI calls.
                return JNIEnv.GetDoubleField(Handle, a1_jfieldId);
            }
            // Writes into the Java field directly. Because no Java setter runs, the new value is
            // seen by later Java method calls on the same object, such as det or transpose.
            set
            {
                // Same lazy lookup as the getter. Whichever accessor runs first fills the shared
                // ID.
                if (a1_jfieldId == IntPtr.Zero)
                    a1_jfieldId = JNIEnv.GetFieldID(class_ref, "a1", "D");
                // The double is passed by value, so there is no managed wrapper to keep alive
                // after the call.
                JNIEnv.SetField(Handle, a1_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field a2, filled on first access by either
        /// accessor.
        /// </summary>
        static IntPtr a2_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a2']"
        [Register("a2")]
        public double A2
        {
            // Reads a2 from the Java object with the same lazy-ID pattern as A1.
            get
            {
                if (a2_jfieldId == IntPtr.Zero)
                    a2_jfieldId = JNIEnv.GetFieldID(class_ref, "a2", "D");
                // Direct JNI read. The Java object's own methods are not involved.
                return JNIEnv.GetDoubleField(Handle, a2_jfieldId);
            }
            // Stores into a2 directly on the Java object. Later Java calls on this matrix use the
            // new value.
            set
            {
                if (a2_jfieldId == IntPtr.Zero)
                    a2_jfieldId = JNIEnv.GetFieldID(class_ref, "a2", "D");
                JNIEnv.SetField(Handle, a2_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field a3.
        /// </summary>
        static IntPtr a3_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a3']"
        [Register("a3")]
        public double A3
        {
            // Getter for a3. It resolves the ID with descriptor "D" on first use.
            get
            {
                if (a3_jfieldId == IntPtr.Zero)
                    a3_jfieldId = JNIEnv.GetFieldID(class_ref, "a3", "D");
                // Returns the current Java value of a3. Nothing is cached on the C# side, so
                // changes made by Java code are visible straight away.
                return JNIEnv.GetDoubleField(Handle, a3_jfieldId);
            }
            // Setter for a3. It writes through JNI without calling a Java setter.
            set
            {
                if (a3_jfieldId == IntPtr.Zero)
                    a3_jfieldId = JNIEnv.GetFieldID(class_ref, "a3", "D");
                JNIEnv.SetField(Handle, a3_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field b1. Like the other eight, it is shared by
        /// all instances, because a field ID belongs to the class and not to an object.
        /// </summary>
        static IntPtr b1_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b1']"
        [Register("b1")]
        public double B1
        {
            // Reads b1 from the Java object behind Handle.
            get
            {
                if (b1_jfieldId == IntPtr.Zero)
                    b1_jfieldId = JNIEnv.GetFieldID(class_ref, "b1", "D");
                // The value is fetched fresh on each access and is never held in C#.
                return JNIEnv.GetDoubleField(Handle, b1_jfieldId);
            }
            // Writes b1 into the Java object.
            set
            {
                if (b1_jfieldId == IntPtr.Zero)
                    b1_jfieldId = JNIEnv.GetFieldID(class_ref, "b1", "D");
                JNIEnv.SetField(Handle, b1_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field b2.
        /// </summary>
        static IntPtr b2_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b2']"
        [Register("b2")]
        public double B2
        {
            // Getter for b2, using the same lazy ID lookup as the other double fields.
            get
            {
                if (b2_jfieldId == IntPtr.Zero)
                    b2_jfieldId = JNIEnv.GetFieldID(class_ref, "b2", "D");
                // Direct JNI read of b2.
                return JNIEnv.GetDoubleField(Handle, b2_jfieldId);
            }
            // Setter for b2. The write lands in the Java object at once.
            set
            {
                if (b2_jfieldId == IntPtr.Zero)
                    b2_jfieldId = JNIEnv.GetFieldID(class_ref, "b2", "D");
                JNIEnv.SetField(Handle, b2_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field b3.
        /// </summary>
        static IntPtr b3_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b3']"
        [Register("b3")]
        public double B3
        {
            // Getter for b3.
            get
            {
                if (b3_jfieldId == IntPtr.Zero)
                    b3_jfieldId = JNIEnv.GetFieldID(class_ref, "b3", "D");
                // Reads b3 with JNI. The result reflects any earlier Java-side operation such as
                // invert or transpose.
                return JNIEnv.GetDoubleField(Handle, b3_jfieldId);
            }
            // Setter for b3, writing through JNI.
            set
            {
                if (b3_jfieldId == IntPtr.Zero)
                    b3_jfieldId = JNIEnv.GetFieldID(class_ref, "b3", "D");
                JNIEnv.SetField(Handle, b3_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field c1.
        /// </summary>
        static IntPtr c1_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c1']"
        [Register("c1")]
        public double C1
        {
            // Getter for c1.
            get
            {
                if (c1_jfieldId == IntPtr.Zero)
                    c1_jfieldId = JNIEnv.GetFieldID(class_ref, "c1", "D");
                // Direct JNI read of c1 from this instance.
                return JNIEnv.GetDoubleField(Handle, c1_jfieldId);
            }
            // Setter for c1.
            set
            {
                if (c1_jfieldId == IntPtr.Zero)
                    c1_jfieldId = JNIEnv.GetFieldID(class_ref, "c1", "D");
                JNIEnv.SetField(Handle, c1_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field c2.
        /// </summary>
        static IntPtr c2_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c2']"
        [Register("c2")]
        public double C2
        {
            // Getter for c2.
            get
            {
                if (c2_jfieldId == IntPtr.Zero)
                    c2_jfieldId = JNIEnv.GetFieldID(class_ref, "c2", "D");
                // Direct JNI read of c2.
                return JNIEnv.GetDoubleField(Handle, c2_jfieldId);
            }
            // Setter for c2. It changes only this Java object, not the shared static Tmp matrix.
            set
            {
                if (c2_jfieldId == IntPtr.Zero)
                    c2_jfieldId = JNIEnv.GetFieldID(class_ref, "c2", "D");
                JNIEnv.SetField(Handle, c2_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI field ID for the Java double field c3, the last of the nine instance double
        /// fields bound here.
        /// </summary>
        static IntPtr c3_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c3']"
        [Register("c3")]
        public double C3
        {
            // Getter for c3.
            get
            {
                if (c3_jfieldId == IntPtr.Zero)
                    c3_jfieldId = JNIEnv.GetFieldID(class_ref, "c3", "D");
                // Direct JNI read of c3.
                return JNIEnv.GetDoubleField(Handle, c3_jfieldId);
            }
            // Setter for c3, writing through JNI.
            set
            {
                if (c3_jfieldId == IntPtr.Zero)
                    c3_jfieldId = JNIEnv.GetFieldID(class_ref, "c3", "D");
                JNIEnv.SetField(Handle, c3_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached JNI ID for the static Java field dir. It is looked up with GetStaticFieldID,
        /// because an instance-field ID would not work with static access.
        /// </summary>
        static IntPtr dir_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='dir']"
        [Register("dir")]
        public static global::Com.Teltador.AR.Geo.Math.Point3D Dir
        {
            // Read-only from C#: there is no setter, so the static reference can only be changed
            // from Java. The Point3D it refers to can still be mutated through the returned
            // wrapper.
            get
            {
                // The descriptor names the Point3D class, so JNI resolves an object-typed static
                // field rather than a primitive one.
                if (dir_jfieldId == IntPtr.Zero)
                    dir_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "dir", "Lcom/teltador/ar/geo/math/Point3D;");
                // GetStaticObjectField returns a local reference. TransferLocalRef hands it to the
                // wrapper, which becomes responsible for releasing it. If the Java field is null,
                // GetObject returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D>(JNIEnv.GetStaticObjectField(class_ref, dir_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI ID for the static Java field right, which holds a Point3D.
        /// </summary>
        static IntPtr right_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='right']"
        [Register("right")]
        public static global::Com.Teltador.AR.Geo.Math.Point3D Right
        {
            // Returns a wrapper over the Java object currently stored in the static field right.
            // Every caller shares that one Java object.
            get
            {
                if (right_jfieldId == IntPtr.Zero)
                    right_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "right", "Lcom/teltador/ar/geo/math/Point3D;");
                // The local reference is owned by the wrapper after this call, so nothing here
                // deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D>(JNIEnv.GetStaticObjectField(class_ref, right_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI ID for the static Java field tmp, whose declared type is this same Matrix
        /// class.
        /// </summary>
        static IntPtr tmp_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='tmp']"
        [Register("tmp")]
        public static global::Com.Teltador.AR.Geo.Math.Matrix Tmp
        {
            // Returns the Java object stored in the static field tmp. Because it is static, writes
            // made through one wrapper, such as Set or ToIdentity, are seen by every other reader
            // and by Java code using that field.
            get
            {
                if (tmp_jfieldId == IntPtr.Zero)
                    tmp_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "tmp", "Lcom/teltador/ar/geo/math/Matrix;");
                // The returned value is a Matrix wrapper, so all members of this class can be used
                // on it.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix>(JNIEnv.GetStaticObjectField(class_ref, tmp_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI ID for the static Java field up.
        /// </summary>
        static IntPtr up_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='up']"
        [Register("up")]
        public static global::Com.Teltador.AR.Geo.Math.Point3D Up
        {
            // Returns the shared Point3D held in the static field up. Reassigning the field is not
            // possible from C#.
            get
            {
                if (up_jfieldId == IntPtr.Zero)
                    up_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "up", "Lcom/teltador/ar/geo/math/Point3D;");
                // Local reference ownership passes to the new wrapper, as with the other static
                // object getters.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D>(JNIEnv.GetStaticObjectField(class_ref, up_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached JNI ID for the static Java field worldUp.
        /// </summary>
        static IntPtr worldUp_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='worldUp']"
        [Register("worldUp")]
        public static global::Com.Teltador.AR.Geo.Math.Point3D WorldUp
        {
            // Returns the shared Point3D from the static field worldUp.
            get
            {
                if (worldUp_jfieldId == IntPtr.Zero)
                    worldUp_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "worldUp", "Lcom/teltador/ar/geo/math/Point3D;");
                // A null Java field yields null here rather than an empty wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D>(JNIEnv.GetStaticObjectField(class_ref, worldUp_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java class used for nonvirtual calls when this object is an instance of a managed
        /// subclass. Calling the method as declared on this class makes the Java implementation run
        /// instead of the subclass override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every method. Only an instance whose runtime type is exactly
        /// Matrix takes the plain virtual JNI call path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Matrix); }
        }

        /// <summary>
        /// Resolves the Java class on first access and keeps the handle in java_class_handle
        /// through the ref parameter. Later accesses return that cached handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // Every lazy field, method and constructor ID lookup in this class starts from
                // this handle, so it must resolve before any member can be used.
                return JNIEnv.FindClass ("com/teltador/ar/geo/math/Matrix", ref java_class_handle);
            }
        }

        /// <summary>
        /// Storage for the class handle filled by FindClass. It stays zero until class_ref is first
        /// read.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java reference. transfer says whether the wrapper takes over that
        /// reference. The public constructors call it with IntPtr.Zero and DoNotTransfer to get an
        /// empty wrapper first, and then bind a new Java object themselves.
        /// </summary>
        protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID of the Java no-argument constructor. It is used only when the runtime
        /// type is exactly Matrix.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/constructor[@name='Matrix' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public Matrix () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound, the constructor stops here, so a second Java
            // instance is not created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java object must be an instance of the subclass's
                // own Java class. Otherwise Java calls would never reach the C# overrides through
                // the n_ callbacks.
                if (GetType () != typeof (Matrix)) {
                    // StartCreateInstance allocates the Java object by managed type and signature.
                    // The local reference is handed to this wrapper with TransferLocalRef.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the allocated object. It comes after SetHandle
                    // so that the wrapper is already bound if the constructor calls back into
                    // overridden methods.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // For the exact Matrix type, the cached constructor ID of the Java class is used
                // instead of a lookup by managed type.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same class and constructor ID used for the
                // allocation, so the two halves always match.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Cached method ID of the Java constructor that takes one Matrix argument.
        /// </summary>
        static IntPtr id_ctor_Lcom_teltador_ar_geo_math_Matrix_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/constructor[@name='Matrix' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
        [Register (".ctor", "(Lcom/teltador/ar/geo/math/Matrix;)V", "")]
        public unsafe Matrix (global::Com.Teltador.AR.Geo.Math.Matrix p0) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The argument buffer lives on the stack for the duration of the constructor call
                // only. The Java side must not keep the pointer, only the object reference passed
                // in it.
                JValue* __args = stackalloc JValue [1];
                // JValue carries p0's Java handle. The managed wrapper itself is not passed to
                // Java.
                __args [0] = new JValue (p0);
                // Same split as the no-argument constructor: a managed subclass is created through
                // its own Java class, and the exact type through the cached constructor ID.
                if (GetType () != typeof (Matrix)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/math/Matrix;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Passes the same argument buffer to the constructor that was used for
                    // allocation, so the Java constructor sees p0.
                    JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/math/Matrix;)V", __args);
                    return;
                }

                // The signature distinguishes this constructor from the no-argument one. Both are
                // named <init> in JNI.
                if (id_ctor_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
                    id_ctor_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/math/Matrix;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrix_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrix_, __args);
            } finally {
                // Keeps the p0 wrapper reachable until the Java constructor has returned. Without
                // it, the wrapper could be finalized while JNI is still using its handle. It sits
                // in finally so it also holds when the call throws.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-C# callback of add. It is created once and reused for
        /// every registration.
        /// </summary>
        static Delegate cb_add_Lcom_teltador_ar_geo_math_Matrix_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third string of the Register attribute on Add. The runtime asks it for the
        /// native callback when it registers a managed subclass that overrides Add.
        /// </summary>
        static Delegate GetAdd_Lcom_teltador_ar_geo_math_Matrix_Handler ()
        {
            // The delegate is built lazily and then reused. CreateDelegate wraps n_Add so that a
            // managed exception is not simply thrown across the JNI boundary.
            if (cb_add_Lcom_teltador_ar_geo_math_Matrix_ == null)
                cb_add_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Matrix_);
            return cb_add_Lcom_teltador_ar_geo_math_Matrix_;
        }

        /// <summary>
        /// Entry point used when Java invokes add on an instance of a managed subclass. It maps the
        /// raw JNI handles to wrappers and dispatches to the virtual Add, so the C# override runs.
        /// </summary>
        static void n_Add_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer, because the references belong to the calling JNI frame. The wrapper
            // must not release them.
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java argument becomes a null p0 here, which the override then receives
            // unchanged.
            global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Add (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method add(Matrix).
        /// </summary>
        static IntPtr id_add_Lcom_teltador_ar_geo_math_Matrix_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
        [Register ("add", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetAdd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
        public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Matrix p0)
        {
            if (id_add_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
                id_add_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Matrix;)V");
            // A single-slot argument buffer on the stack. It holds p0's Java handle for the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // When the runtime type is exactly Matrix, a normal virtual call is enough. For a
            // managed subclass, a virtual call would dispatch to the subclass's Java method, come
            // back through n_Add to the C# override, and recurse if that override calls base.Add.
            // The nonvirtual call runs the Java implementation declared on this class instead.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_add_Lcom_teltador_ar_geo_math_Matrix_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
            // Keeps p0's wrapper alive until the Java call has returned, so its handle stays valid
            // throughout.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached delegate for the adj callback, with no arguments besides the instance.
        /// </summary>
        static Delegate cb_adj;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Adj. It is used when a managed
        /// subclass overrides Adj.
        /// </summary>
        static Delegate GetAdjHandler ()
        {
            if (cb_adj == null)
                cb_adj = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_Adj);
            return cb_adj;
        }

        /// <summary>
        /// Java-to-C# entry for adj. It wraps the receiver without taking ownership and calls the
        /// virtual Adj.
        /// </summary>
        static void n_Adj (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Adj ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method adj, which takes no arguments and returns nothing.
        /// </summary>
        static IntPtr id_adj;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='adj' and count(parameter)=0]"
        [Register ("adj", "()V", "GetAdjHandler")]
        public virtual void Adj ()
        {
            // The "()V" signature has no parameters, so no argument buffer or KeepAlive is needed.
            if (id_adj == IntPtr.Zero)
                id_adj = JNIEnv.GetMethodID (class_ref, "adj", "()V");
            // Same virtual-versus-nonvirtual choice as Add. The nonvirtual branch looks up its
            // method ID on every call rather than using the cache.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_adj);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adj", "()V"));
        }

        /// <summary>
        /// Cached delegate for the det callback, which returns a double to Java.
        /// </summary>
        static Delegate cb_det;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Det.
        /// </summary>
        static Delegate GetDetHandler ()
        {
            if (cb_det == null)
                cb_det = JNINativeWrapper.CreateDelegate ((Func<System.IntPtr, System.IntPtr, double>) n_Det);
            return cb_det;
        }

        /// <summary>
        /// Java-to-C# entry for det. The double returned by the managed Det is handed straight back
        /// to the Java caller.
        /// </summary>
        static double n_Det (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Det ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method det, signature "()D".
        /// </summary>
        static IntPtr id_det;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='det' and count(parameter)=0]"
        [Register ("det", "()D", "GetDetHandler")]
        public virtual double Det ()
        {
            if (id_det == IntPtr.Zero)
                id_det = JNIEnv.GetMethodID (class_ref, "det", "()D");
            // Returns whatever the Java method returns. No value is computed or cached on the C#
            // side, so each call reflects the current Java field values.
            if (GetType () == ThresholdType)
                return JNIEnv.CallDoubleMethod (Handle, id_det);
            else
                return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "det", "()D"));
        }

        /// <summary>
        /// Cached delegate for the equals(Matrix) callback.
        /// </summary>
        static Delegate cb_equals_Lcom_teltador_ar_geo_math_Matrix_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Equals(Matrix).
        /// </summary>
        static Delegate GetEquals_Lcom_teltador_ar_geo_math_Matrix_Handler ()
        {
            if (cb_equals_Lcom_teltador_ar_geo_math_Matrix_ == null)
                cb_equals_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<System.IntPtr, System.IntPtr, System.IntPtr, bool>) n_Equals_Lcom_teltador_ar_geo_math_Matrix_);
            return cb_equals_Lcom_teltador_ar_geo_math_Matrix_;
        }

        /// <summary>
        /// Java-to-C# entry for equals(Matrix). It wraps both handles without taking ownership and
        /// returns the managed Equals result to Java.
        /// </summary>
        static bool n_Equals_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Equals (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method equals with a Matrix parameter. This is a different
        /// JNI method from equals(Object), because the signature differs.
        /// </summary>
        static IntPtr id_equals_Lcom_teltador_ar_geo_math_Matrix_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
        [Register ("equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z", "GetEquals_Lcom_teltador_ar_geo_math_Matrix_Handler")]
        public virtual unsafe bool Equals (global::Com.Teltador.AR.Geo.Math.Matrix p0)
        {
            if (id_equals_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
                id_equals_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Holds the result so that the KeepAlive below can run after the call and before the
            // return.
            bool __rm;
            if (GetType () == ThresholdType)
                __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Lcom_teltador_ar_geo_math_Matrix_, __args);
            else
                __rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z"), __args);
            // p0 must stay reachable until the Java comparison has finished with its handle.
            global::System.GC.KeepAlive (p0);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for the get(double[]) callback.
        /// </summary>
        static Delegate cb_get_arrayD;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Get(double[]).
        /// </summary>
        static Delegate GetGet_arrayDHandler ()
        {
            if (cb_get_arrayD == null)
                cb_get_arrayD = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Get_arrayD);
            return cb_get_arrayD;
        }

        /// <summary>
        /// Java-to-C# entry for get(double[]). It copies the Java array into a new managed array,
        /// lets the override fill it, and copies the result back so the Java caller sees the
        /// writes.
        /// </summary>
        static void n_Get_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray makes a managed copy of the elements. Writes to p0 do not touch the Java
            // array until the copy-back below.
            double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
            __this.Get (p0);
            // The copy-back is skipped when the Java caller passed null, because there is no array
            // to write into.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for get with a double[] parameter. The float[] overload needs its own
        /// ID because JNI signatures "([D)V" and "([F)V" differ.
        /// </summary>
        static IntPtr id_get_arrayD;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='get' and count(parameter)=1 and parameter[1][@type='double[]']]"
        [Register ("get", "([D)V", "GetGet_arrayDHandler")]
        public virtual unsafe void Get (double[] p0)
        {
            if (id_get_arrayD == IntPtr.Zero)
                id_get_arrayD = JNIEnv.GetMethodID (class_ref, "get", "([D)V");
            // NewArray copies the managed elements into a new Java array, so Java works on a copy
            // rather than on the caller's memory.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The try/finally makes sure the Java results are copied back and the local reference
            // is released, even if the Java call throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Same dispatch choice as the other methods. The argument is the new Java array,
                // not p0 itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_get_arrayD, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([D)V"), __args);
            } finally {
                // With a null p0, there is neither a copy-back nor a local reference to delete.
                if (p0 != null) {
                    // Copies the Java array back into p0, so the values written by the Java get
                    // are visible to the caller. For example, a nine-element p0 receives all nine
                    // values written on the Java side.
                    JNIEnv.CopyArray (native_p0, p0);
                    // Releases the local reference to the temporary Java array. Repeated calls in
                    // one long-running native frame would otherwise pile up local references.
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the get(float[]) callback.
        /// </summary>
        static Delegate cb_get_arrayF;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Get(float[]).
        /// </summary>
        static Delegate GetGet_arrayFHandler ()
        {
            if (cb_get_arrayF == null)
                cb_get_arrayF = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Get_arrayF);
            return cb_get_arrayF;
        }

        /// <summary>
        /// Java-to-C# entry for get(float[]). It follows the same copy-in, call and copy-back steps
        /// as the double version, with float elements.
        /// </summary>
        static void n_Get_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The element type passed to GetArray must match the Java array's type, here float.
            float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
            __this.Get (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for get with a float[] parameter.
        /// </summary>
        static IntPtr id_get_arrayF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='get' and count(parameter)=1 and parameter[1][@type='float[]']]"
        [Register ("get", "([F)V", "GetGet_arrayFHandler")]
        public virtual unsafe void Get (float[] p0)
        {
            if (id_get_arrayF == IntPtr.Zero)
                id_get_arrayF = JNIEnv.GetMethodID (class_ref, "get", "([F)V");
            // Copies the managed float values into a new Java float array for the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_get_arrayF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([F)V"), __args);
            } finally {
                // Copy-back, local reference release and KeepAlive happen only for a non-null
                // array.
                if (p0 != null) {
                    // Writes the Java array's contents back into p0 after the call returns.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the invert callback.
        /// </summary>
        static Delegate cb_invert;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Invert.
        /// </summary>
        static Delegate GetInvertHandler ()
        {
            if (cb_invert == null)
                cb_invert = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_Invert);
            return cb_invert;
        }

        /// <summary>
        /// Java-to-C# entry for invert. It dispatches to the virtual managed Invert on the wrapped
        /// receiver.
        /// </summary>
        static void n_Invert (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Invert ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method invert, "()V".
        /// </summary>
        static IntPtr id_invert;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='invert' and count(parameter)=0]"
        [Register ("invert", "()V", "GetInvertHandler")]
        public virtual void Invert ()
        {
            // Invert returns nothing, so any effect is visible only through the Java object's
            // state, for example by reading A1 to C3 afterwards.
            if (id_invert == IntPtr.Zero)
                id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()V");
            // Virtual call for the exact type, nonvirtual call on ThresholdClass for a managed
            // subclass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_invert);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()V"));
        }

        /// <summary>
        /// Cached delegate for the mult(double) callback.
        /// </summary>
        static Delegate cb_mult_D;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Mult.
        /// </summary>
        static Delegate GetMult_DHandler ()
        {
            if (cb_mult_D == null)
                cb_mult_D = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double>) n_Mult_D);
            return cb_mult_D;
        }

        /// <summary>
        /// Java-to-C# entry for mult(double). The double arrives by value and is passed straight to
        /// the managed Mult.
        /// </summary>
        static void n_Mult_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Mult (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for mult with one double parameter, "(D)V".
        /// </summary>
        static IntPtr id_mult_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("mult", "(D)V", "GetMult_DHandler")]
        public virtual unsafe void Mult (double p0)
        {
            if (id_mult_D == IntPtr.Zero)
                id_mult_D = JNIEnv.GetMethodID (class_ref, "mult", "(D)V");
            // The scalar goes into a one-slot stack buffer. As a primitive, it needs no KeepAlive
            // after the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_mult_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(D)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the prod(Matrix) callback.
        /// </summary>
        static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Prod.
        /// </summary>
        static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler ()
        {
            if (cb_prod_Lcom_teltador_ar_geo_math_Matrix_ == null)
                cb_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrix_);
            return cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
        }

        /// <summary>
        /// Java-to-C# entry for prod(Matrix). It wraps both receiver and argument without taking
        /// ownership, then calls the virtual Prod.
        /// </summary>
        static void n_Prod_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Prod (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for prod with a Matrix parameter.
        /// </summary>
        static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrix_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
        [Register ("prod", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
        public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrix p0)
        {
            if (id_prod_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
                id_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V");
            JValue* __args = stackalloc JValue [1];
            // Passes p0's handle. If p0 is the same wrapper as this, the Java method receives the
            // same object twice.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrix_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
            // Keeps p0 alive until the Java call completes.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached delegate for the set(Matrix) callback.
        /// </summary>
        static Delegate cb_set_Lcom_teltador_ar_geo_math_Matrix_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Set(Matrix).
        /// </summary>
        static Delegate GetSet_Lcom_teltador_ar_geo_math_Matrix_Handler ()
        {
            if (cb_set_Lcom_teltador_ar_geo_math_Matrix_ == null)
                cb_set_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Matrix_);
            return cb_set_Lcom_teltador_ar_geo_math_Matrix_;
        }

        /// <summary>
        /// Java-to-C# entry for set(Matrix). It dispatches to the managed Set overload that takes a
        /// Matrix.
        /// </summary>
        static void n_Set_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Set (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for set with a Matrix parameter. It is one of four set overloads, each
        /// with its own ID and JNI signature.
        /// </summary>
        static IntPtr id_set_Lcom_teltador_ar_geo_math_Matrix_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
        [Register ("set", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetSet_Lcom_teltador_ar_geo_math_Matrix_Handler")]
        public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Matrix p0)
        {
            if (id_set_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
                id_set_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Matrix;)V");
            JValue* __args = stackalloc JValue [1];
            // The argument is p0's Java handle, so the Java method reads the other object's
            // current fields directly.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_set_Lcom_teltador_ar_geo_math_Matrix_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
            // p0 must remain reachable until the Java set has returned.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached delegate for the nine-double set callback.
        /// </summary>
        static Delegate cb_set_DDDDDDDDD;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on the nine-argument Set. The Action
        /// type lists the JNI env, the receiver and nine doubles, matching n_Set_DDDDDDDDD.
        /// </summary>
        static Delegate GetSet_DDDDDDDDDHandler ()
        {
            if (cb_set_DDDDDDDDD == null)
                cb_set_DDDDDDDDD = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double, double, double, double, double, double, double, double, double>) n_Set_DDDDDDDDD);
            return cb_set_DDDDDDDDD;
        }

        /// <summary>
        /// Java-to-C# entry for set with nine doubles. The arguments are forwarded in the order
        /// they arrive, p0 through p8.
        /// </summary>
        static void n_Set_DDDDDDDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Set (p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for set with signature "(DDDDDDDDD)V".
        /// </summary>
        static IntPtr id_set_DDDDDDDDD;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=9 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double']]"
        [Register ("set", "(DDDDDDDDD)V", "GetSet_DDDDDDDDDHandler")]
        public virtual unsafe void Set (double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8)
        {
            if (id_set_DDDDDDDDD == IntPtr.Zero)
                id_set_DDDDDDDDD = JNIEnv.GetMethodID (class_ref, "set", "(DDDDDDDDD)V");
            // Nine slots, one per parameter. The buffer order must match the order in the JNI
            // signature, or the Java method receives the values shifted.
            JValue* __args = stackalloc JValue [9];
            // Slots 0 to 8 take p0 to p8 in turn. Reordering these assignments changes which Java
            // parameter gets which value.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            // All arguments are primitives, so unlike the Matrix and array overloads no KeepAlive
            // follows the call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_set_DDDDDDDDD, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDDDDDDDD)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the set(double[]) callback.
        /// </summary>
        static Delegate cb_set_arrayD;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Set(double[]).
        /// </summary>
        static Delegate GetSet_arrayDHandler ()
        {
            if (cb_set_arrayD == null)
                cb_set_arrayD = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Set_arrayD);
            return cb_set_arrayD;
        }

        /// <summary>
        /// Java-to-C# entry for set(double[]). Like the get callbacks, it copies the array back to
        /// Java after the managed Set runs, so any change the override makes to the array reaches
        /// the Java caller.
        /// </summary>
        static void n_Set_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java array yields a null p0, and the copy-back below is then skipped.
            double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
            __this.Set (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for set with a double[] parameter.
        /// </summary>
        static IntPtr id_set_arrayD;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='double[]']]"
        [Register ("set", "([D)V", "GetSet_arrayDHandler")]
        public virtual unsafe void Set (double[] p0)
        {
            if (id_set_arrayD == IntPtr.Zero)
                id_set_arrayD = JNIEnv.GetMethodID (class_ref, "set", "([D)V");
            // The managed values are copied into a fresh Java array, so the Java set reads a
            // snapshot taken at this point.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The finally block releases the temporary array even when the Java call throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_set_arrayD, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([D)V"), __args);
            } finally {
                // Only a non-null p0 has a Java array to copy back and release.
                if (p0 != null) {
                    // The Java array is copied back into p0 even though this is a set, so any
                    // change the Java method makes to its argument shows up in the caller's array.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the set(float[]) callback.
        /// </summary>
        static Delegate cb_set_arrayF;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Set(float[]).
        /// </summary>
        static Delegate GetSet_arrayFHandler ()
        {
            if (cb_set_arrayF == null)
                cb_set_arrayF = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Set_arrayF);
            return cb_set_arrayF;
        }

        /// <summary>
        /// Java-to-C# entry for set(float[]). Its steps mirror n_Set_arrayD with float elements.
        /// </summary>
        static void n_Set_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
            __this.Set (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for set with a float[] parameter.
        /// </summary>
        static IntPtr id_set_arrayF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='float[]']]"
        [Register ("set", "([F)V", "GetSet_arrayFHandler")]
        public virtual unsafe void Set (float[] p0)
        {
            if (id_set_arrayF == IntPtr.Zero)
                id_set_arrayF = JNIEnv.GetMethodID (class_ref, "set", "([F)V");
            // Copies the float values into a new Java float array for the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_set_arrayF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([F)V"), __args);
            } finally {
                // For a null p0, nothing is copied back and no local reference is deleted.
                if (p0 != null) {
                    // Copies the Java array's contents back into p0 after the call.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the toAt(Point3D, Point3D) callback.
        /// </summary>
        static Delegate cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToAt.
        /// </summary>
        static Delegate GetToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler ()
        {
            if (cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == null)
                cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>) n_ToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_);
            return cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
        }

        /// <summary>
        /// Java-to-C# entry for toAt. It wraps the receiver and both Point3D arguments without
        /// taking ownership, then calls the virtual ToAt.
        /// </summary>
        static void n_ToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Teltador.AR.Geo.Math.Point3D p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ToAt (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toAt with two Point3D parameters.
        /// </summary>
        static IntPtr id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toAt' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3D'] and parameter[2][@type='com.teltador.ar.geo.math.Point3D']]"
        [Register ("toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V", "GetToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler")]
        public virtual unsafe void ToAt (global::Com.Teltador.AR.Geo.Math.Point3D p0, global::Com.Teltador.AR.Geo.Math.Point3D p1)
        {
            if (id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
                id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V");
            // Two slots, in parameter order. Swapping p0 and p1 would swap the Java arguments.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
            // Both wrappers are kept alive until the Java call has returned, since both of their
            // handles are in the argument buffer.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }

        /// <summary>
        /// Cached delegate for the toEulerAngles(double[]) callback.
        /// </summary>
        static Delegate cb_toEulerAngles_arrayD;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToEulerAngles.
        /// </summary>
        static Delegate GetToEulerAngles_arrayDHandler ()
        {
            if (cb_toEulerAngles_arrayD == null)
                cb_toEulerAngles_arrayD = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_ToEulerAngles_arrayD);
            return cb_toEulerAngles_arrayD;
        }

        /// <summary>
        /// Java-to-C# entry for toEulerAngles. It copies the Java array in, lets the override fill
        /// it, and copies the contents back to the Java array.
        /// </summary>
        static void n_ToEulerAngles_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
            __this.ToEulerAngles (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toEulerAngles with a double[] parameter.
        /// </summary>
        static IntPtr id_toEulerAngles_arrayD;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toEulerAngles' and count(parameter)=1 and parameter[1][@type='double[]']]"
        [Register ("toEulerAngles", "([D)V", "GetToEulerAngles_arrayDHandler")]
        public virtual unsafe void ToEulerAngles (double[] p0)
        {
            if (id_toEulerAngles_arrayD == IntPtr.Zero)
                id_toEulerAngles_arrayD = JNIEnv.GetMethodID (class_ref, "toEulerAngles", "([D)V");
            // Copies p0 into a new Java array, which the Java method then writes into.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_toEulerAngles_arrayD, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toEulerAngles", "([D)V"), __args);
            } finally {
                // With a null p0, the call still runs, but nothing is copied back.
                if (p0 != null) {
                    // Brings the values written by Java back into the caller's array. Without this
                    // step, p0 would keep its old contents.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the toIdentity callback.
        /// </summary>
        static Delegate cb_toIdentity;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToIdentity.
        /// </summary>
        static Delegate GetToIdentityHandler ()
        {
            if (cb_toIdentity == null)
                cb_toIdentity = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_ToIdentity);
            return cb_toIdentity;
        }

        /// <summary>
        /// Java-to-C# entry for toIdentity. It dispatches to the virtual managed ToIdentity.
        /// </summary>
        static void n_ToIdentity (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToIdentity ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method toIdentity, "()V".
        /// </summary>
        static IntPtr id_toIdentity;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toIdentity' and count(parameter)=0]"
        [Register ("toIdentity", "()V", "GetToIdentityHandler")]
        public virtual void ToIdentity ()
        {
            if (id_toIdentity == IntPtr.Zero)
                id_toIdentity = JNIEnv.GetMethodID (class_ref, "toIdentity", "()V");
            // No arguments and no return value. The effect is seen only in the Java object's
            // fields.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toIdentity);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toIdentity", "()V"));
        }

        /// <summary>
        /// Cached delegate for the toScale(double) callback.
        /// </summary>
        static Delegate cb_toScale_D;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToScale.
        /// </summary>
        static Delegate GetToScale_DHandler ()
        {
            if (cb_toScale_D == null)
                cb_toScale_D = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double>) n_ToScale_D);
            return cb_toScale_D;
        }

        /// <summary>
        /// Java-to-C# entry for toScale. The double is forwarded unchanged to the managed override.
        /// </summary>
        static void n_ToScale_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToScale (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toScale with one double parameter.
        /// </summary>
        static IntPtr id_toScale_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toScale' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("toScale", "(D)V", "GetToScale_DHandler")]
        public virtual unsafe void ToScale (double p0)
        {
            if (id_toScale_D == IntPtr.Zero)
                id_toScale_D = JNIEnv.GetMethodID (class_ref, "toScale", "(D)V");
            // A one-slot buffer holding the scalar. No wrapper needs to be kept alive.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toScale_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScale", "(D)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the toXRot(double) callback.
        /// </summary>
        static Delegate cb_toXRot_D;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToXRot.
        /// </summary>
        static Delegate GetToXRot_DHandler ()
        {
            if (cb_toXRot_D == null)
                cb_toXRot_D = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double>) n_ToXRot_D);
            return cb_toXRot_D;
        }

        /// <summary>
        /// Java-to-C# entry for toXRot. It forwards the double to the virtual ToXRot.
        /// </summary>
        static void n_ToXRot_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToXRot (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toXRot, "(D)V".
        /// </summary>
        static IntPtr id_toXRot_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toXRot' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("toXRot", "(D)V", "GetToXRot_DHandler")]
        public virtual unsafe void ToXRot (double p0)
        {
            if (id_toXRot_D == IntPtr.Zero)
                id_toXRot_D = JNIEnv.GetMethodID (class_ref, "toXRot", "(D)V");
            // The argument is passed as is. Any unit or range handling happens on the Java side,
            // not here.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toXRot_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toXRot", "(D)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the toYRot(double) callback.
        /// </summary>
        static Delegate cb_toYRot_D;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToYRot.
        /// </summary>
        static Delegate GetToYRot_DHandler ()
        {
            if (cb_toYRot_D == null)
                cb_toYRot_D = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double>) n_ToYRot_D);
            return cb_toYRot_D;
        }

        /// <summary>
        /// Java-to-C# entry for toYRot. It forwards the double to the virtual ToYRot.
        /// </summary>
        static void n_ToYRot_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToYRot (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toYRot, "(D)V".
        /// </summary>
        static IntPtr id_toYRot_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toYRot' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("toYRot", "(D)V", "GetToYRot_DHandler")]
        public virtual unsafe void ToYRot (double p0)
        {
            if (id_toYRot_D == IntPtr.Zero)
                id_toYRot_D = JNIEnv.GetMethodID (class_ref, "toYRot", "(D)V");
            // The scalar is copied into the stack buffer and passed by value.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toYRot_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toYRot", "(D)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the toZRot(double) callback.
        /// </summary>
        static Delegate cb_toZRot_D;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on ToZRot.
        /// </summary>
        static Delegate GetToZRot_DHandler ()
        {
            if (cb_toZRot_D == null)
                cb_toZRot_D = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, double>) n_ToZRot_D);
            return cb_toZRot_D;
        }

        /// <summary>
        /// Java-to-C# entry for toZRot. It forwards the double to the virtual ToZRot.
        /// </summary>
        static void n_ToZRot_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToZRot (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for toZRot, "(D)V".
        /// </summary>
        static IntPtr id_toZRot_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toZRot' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("toZRot", "(D)V", "GetToZRot_DHandler")]
        public virtual unsafe void ToZRot (double p0)
        {
            if (id_toZRot_D == IntPtr.Zero)
                id_toZRot_D = JNIEnv.GetMethodID (class_ref, "toZRot", "(D)V");
            // The scalar is passed unchanged. No conversion happens in C#.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_toZRot_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toZRot", "(D)V"), __args);
        }

        /// <summary>
        /// Cached delegate for the transpose callback.
        /// </summary>
        static Delegate cb_transpose;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on Transpose.
        /// </summary>
        static Delegate GetTransposeHandler ()
        {
            if (cb_transpose == null)
                cb_transpose = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_Transpose);
            return cb_transpose;
        }

        /// <summary>
        /// Java-to-C# entry for transpose. It dispatches to the virtual managed Transpose.
        /// </summary>
        static void n_Transpose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Transpose ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java method transpose, "()V".
        /// </summary>
        static IntPtr id_transpose;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='transpose' and count(parameter)=0]"
        [Register ("transpose", "()V", "GetTransposeHandler")]
        public virtual void Transpose ()
        {
            if (id_transpose == IntPtr.Zero)
                id_transpose = JNIEnv.GetMethodID (class_ref, "transpose", "()V");
            // Same dispatch rule as every other method: a virtual call for exact Matrix instances,
            // and a nonvirtual call on ThresholdClass for managed subclasses, so a base call from
            // an override does not recurse.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_transpose);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transpose", "()V"));
        }

    }
}
