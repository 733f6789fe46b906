/*
 * Exposes a Java fragment class to managed code and lets Java call back into managed overrides.
 * Outgoing calls look up a JNI field or method ID once, cache it in a static, and then read, write
 * or invoke the Java object through Handle. Incoming calls reach the static n_ methods through the
 * handler names in each Register attribute. Those methods find the managed peer and call its
 * virtual member, so a managed subclass's override runs. All instances share only the static
 * caches of the class reference, IDs and callback delegates. Handle must be set by a constructor
 * before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.AR.Rendering {
    [global::Android.Runtime.RegisterAttribute ("com/teltador/ar/rendering/RenderingFragment", DoNotGenerateAcw=true)]
    public class RenderingFragment : global::Com.Teltador.AR.Recognition.RecognitionFragment, global::Com.Teltador.AR.Rendering.IRenderStateListener {
        /// <summary>
        /// TextureView reads and writes the Java field directly through JNI rather than through a
        /// Java accessor, so no Java-side getter or setter code runs.
        /// </summary>
        [global::Android.Runtime.Register ("_textureView")]
        protected global::Com.Teltador.AR.Rendering.TeltadorTextureView TextureView {
            get {
                // The field ID is looked up on first use and kept in the static; one ID serves
                // every instance because JNI field IDs belong to the class, not to an object.
                if (_textureView_jfieldId == IntPtr.Zero)
                    _textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
                // GetObjectField returns a new local reference, and TransferLocalRef gives
                // GetObject ownership of it, so this getter does not delete it itself.
                return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (JNIEnv.GetObjectField (Handle, _textureView_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_textureView_jfieldId == IntPtr.Zero)
                    _textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
                 // The setter makes its own local reference for value, and the finally block
                 // deletes it even when SetField throws, so repeated assignments do not build up
                 // entries in the JNI local reference table.
                 IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _textureView_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }
        static IntPtr _textureView_jfieldId;

        /// <summary>
        /// `new` hides the base type's member, so this class caches and resolves its own Java class
        /// instead of the base's.
        /// </summary>
        internal static new IntPtr java_class_handle;

        internal static new IntPtr class_ref {
            get {
                // Passing java_class_handle by ref lets FindClass store the class reference there,
                // so only the first read does the lookup.
                return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingFragment", ref java_class_handle);
            }
        }

        /// <summary>
        /// Every wrapper below reads ThresholdClass and ThresholdType to decide whether Java may
        /// dispatch the call virtually or whether the call must be pinned to this class's Java
        /// method.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RenderingFragment); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base how to treat the
        /// incoming reference.
        /// </summary>
        protected RenderingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public RenderingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for example when Java created
            // it and its managed peer is being built, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from that subclass's own Java
            // type by signature, so the Java object's type matches the managed type and its
            // registered overrides can be reached.
            if (GetType () != typeof (RenderingFragment)) {
                // The handle is stored before FinishCreateInstance runs the Java constructor, so
                // any call that constructor makes back into managed code already finds this peer.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The plain-class path uses the cached constructor ID on class_ref.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static Delegate cb_getRenderingView;
#pragma warning disable 0169
        /// <summary>
        /// The runtime uses the handler name in RenderingView's Register attribute to find this
        /// method when it registers natives for a managed subclass. The delegate is built once and
        /// reused.
        /// </summary>
        static Delegate GetGetRenderingViewHandler ()
        {
            if (cb_getRenderingView == null)
                cb_getRenderingView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderingView);
            return cb_getRenderingView;
        }

        static IntPtr n_GetRenderingView (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference passed into a native method belongs
            // to the JNI call frame, not to the wrapper.
            global::Com.Teltador.AR.Rendering.RenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view goes back to Java as a fresh local reference, which JNI releases when this
            // native call returns.
            return JNIEnv.ToLocalJniHandle (__this.RenderingView);
        }
#pragma warning restore 0169

        static IntPtr id_getRenderingView;
        public virtual unsafe global::Com.Teltador.AR.Rendering.TeltadorTextureView RenderingView {
            [global::Android.Runtime.Register ("getRenderingView", "()Lcom/teltador/ar/rendering/TeltadorTextureView;", "GetGetRenderingViewHandler")]
            get {
                if (id_getRenderingView == IntPtr.Zero)
                    id_getRenderingView = JNIEnv.GetMethodID (class_ref, "getRenderingView", "()Lcom/teltador/ar/rendering/TeltadorTextureView;");
                // When the runtime type is exactly this class, a normal virtual call lets Java
                // choose the method. For a managed subclass, a virtual call would come back
                // through n_GetRenderingView to the managed override. The else branch therefore
                // calls ThresholdClass's method non-virtually. Example: a subclass override that
                // reads base.RenderingView takes the else branch and reaches the Java body instead
                // of itself. That branch looks up the method ID on every call instead of caching
                // it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (JNIEnv.CallObjectMethod  (Handle, id_getRenderingView), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderingView", "()Lcom/teltador/ar/rendering/TeltadorTextureView;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_SetFreeRAM_J;
#pragma warning disable 0169
        static Delegate GetSetFreeRAM_JHandler ()
        {
            if (cb_SetFreeRAM_J == null)
                cb_SetFreeRAM_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFreeRAM_J);
            return cb_SetFreeRAM_J;
        }

        /// <summary>
        /// A Java long maps to a C# long, so p0 reaches the managed SetFreeRAM unchanged.
        /// </summary>
        static void n_SetFreeRAM_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Teltador.AR.Rendering.RenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFreeRAM (p0);
        }
#pragma warning restore 0169

        static IntPtr id_SetFreeRAM_J;
        [global::Android.Runtime.Register ("SetFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
        public unsafe virtual void SetFreeRAM (long p0)
        {
            if (id_SetFreeRAM_J == IntPtr.Zero)
                id_SetFreeRAM_J = JNIEnv.GetMethodID (class_ref, "SetFreeRAM", "(J)V");
            // A one-slot JValue array on the stack carries the argument to JNI without a heap
            // allocation. The slot must match the single long in the (J)V signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The dispatch choice is the same as in RenderingView.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_SetFreeRAM_J, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetFreeRAM", "(J)V"), __args);
        }

        static Delegate cb_StartImageProcessing;
#pragma warning disable 0169
        static Delegate GetStartImageProcessingHandler ()
        {
            if (cb_StartImageProcessing == null)
                cb_StartImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartImageProcessing);
            return cb_StartImageProcessing;
        }

        /// <summary>
        /// Java calls to StartImageProcessing on a managed subclass arrive here and run the managed
        /// override.
        /// </summary>
        static void n_StartImageProcessing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Rendering.RenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartImageProcessing ();
        }
#pragma warning restore 0169

        static IntPtr id_StartImageProcessing;
        [global::Android.Runtime.Register ("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
        public virtual void StartImageProcessing ()
        {
            if (id_StartImageProcessing == IntPtr.Zero)
                id_StartImageProcessing = JNIEnv.GetMethodID (class_ref, "StartImageProcessing", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_StartImageProcessing);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartImageProcessing", "()V"));
        }

        static Delegate cb_StopImageProcessing;
#pragma warning disable 0169
        static Delegate GetStopImageProcessingHandler ()
        {
            if (cb_StopImageProcessing == null)
                cb_StopImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopImageProcessing);
            return cb_StopImageProcessing;
        }

        /// <summary>
        /// Java calls to StopImageProcessing on a managed subclass arrive here and run the managed
        /// override.
        /// </summary>
        static void n_StopImageProcessing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Rendering.RenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopImageProcessing ();
        }
#pragma warning restore 0169

        static IntPtr id_StopImageProcessing;
        [global::Android.Runtime.Register ("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
        public virtual void StopImageProcessing ()
        {
            if (id_StopImageProcessing == IntPtr.Zero)
                id_StopImageProcessing = JNIEnv.GetMethodID (class_ref, "StopImageProcessing", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_StopImageProcessing);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopImageProcessing", "()V"));
        }

        static Delegate cb_onCameraRenderReady;
#pragma warning disable 0169
        static Delegate GetOnCameraRenderReadyHandler ()
        {
            if (cb_onCameraRenderReady == null)
                cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
            return cb_onCameraRenderReady;
        }

        /// <summary>
        /// Java calls to onCameraRenderReady on a managed subclass arrive here, where the peer
        /// lookup routes them to any managed override.
        /// </summary>
        static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Rendering.RenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCameraRenderReady ();
        }
#pragma warning restore 0169

        static IntPtr id_onCameraRenderReady;
        [global::Android.Runtime.Register ("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler")]
        public virtual void OnCameraRenderReady ()
        {
            if (id_onCameraRenderReady == IntPtr.Zero)
                id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
            // No arguments need marshalling; only the virtual or non-virtual choice applies.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onCameraRenderReady);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraRenderReady", "()V"));
        }
    }
}
