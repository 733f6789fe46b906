/*
 * Lets managed code create the Java texture view from a Context and a render-state listener, then
 * drive it through Init, image-processing start and stop, configuration changes and touch events.
 * Outgoing calls use method IDs cached on first use and invoke the object behind Handle. Java
 * calls come back through static n_ methods, found via the handler names in the Register
 * attributes. These wrap the raw references and call the virtual member, so managed overrides run.
 * The only state shared across instances is the static caches of class reference, method IDs and
 * callback delegates. A constructor must set Handle before any member is called.
 */
using System;
using Android.Runtime;
using Com.Teltador.AR.Recognition;
using Java.Interop;

namespace Com.Teltador.AR.Rendering
{
    /// <summary>
    /// Managed binding for the Java TeltadorTextureView; every member forwards to the Java object
    /// through JNI, so behaviour lives on the Java side and this class only marshals arguments and
    /// chooses virtual or non-virtual dispatch.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/teltador/ar/rendering/TeltadorTextureView", DoNotGenerateAcw=true)]
    public class TeltadorTextureView : global::Com.Teltador.AR.Rendering.GLTextureView {
        /// <summary>
        /// `new` hides the base binding's member, so this class keeps its own Java class reference.
        /// </summary>
        internal static new IntPtr java_class_handle;

        internal static new IntPtr class_ref {
            get {
                // Passing java_class_handle by ref caches the class reference, so only the first
                // read calls FindClass.
                return JNIEnv.FindClass ("com/teltador/ar/rendering/TeltadorTextureView", ref java_class_handle);
            }
        }

        /// <summary>
        /// The wrappers compare against this pair to choose between virtual and non-virtual JNI
        /// calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (TeltadorTextureView); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the wrapper takes over the incoming
        /// reference.
        /// </summary>
        protected TeltadorTextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_rendering_IRenderStateListener_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ar/rendering/IRenderStateListener;)V", "")]
        public unsafe TeltadorTextureView (global::Android.Content.Context p0, global::Com.Teltador.AR.Rendering.IRenderStateListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the Java object already exists, for instance when Java built it and the managed
            // peer is being attached, construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Two JValue slots hold the raw Java references of the context and the listener in
            // signature order. A JValue keeps only the handle, not the managed object.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // A managed subclass gets an instance of its own Java type, built with the same
            // signature and arguments, so Java-side calls can reach its overrides.
            if (GetType () != typeof (TeltadorTextureView)) {
                // SetHandle takes ownership of the new local reference before FinishCreateInstance
                // runs the Java constructor. Callbacks made during that constructor can therefore
                // find this peer.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/ar/rendering/IRenderStateListener;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/ar/rendering/IRenderStateListener;)V", __args);
                return;
            }

            // The constructor ID is cached after the first construction of this exact class.
            if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_rendering_IRenderStateListener_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_teltador_ar_rendering_IRenderStateListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ar/rendering/IRenderStateListener;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_rendering_IRenderStateListener_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_rendering_IRenderStateListener_, __args);
            // Both wrappers stay reachable until the JNI calls are done. Without this, the GC
            // could collect them, and their handles could be released, while the JValue slots
            // still point at them.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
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
        /// Java-side calls to StartImageProcessing on a managed subclass come in here and reach the
        /// managed override.
        /// </summary>
        static void n_StartImageProcessing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Rendering.TeltadorTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartImageProcessing ();
        }
#pragma warning restore 0169

        static IntPtr id_StartImageProcessing;
        [global::Android.Runtime.Register ("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
        public virtual void StartImageProcessing ()
        {
            if (id_StartImageProcessing == IntPtr.Zero)
                id_StartImageProcessing = JNIEnv.GetMethodID (class_ref, "StartImageProcessing", "()V");
            // When the runtime type is exactly this class, Java dispatches virtually. Otherwise
            // the call is pinned to ThresholdClass's method, so a managed override calling
            // base.StartImageProcessing reaches the Java body instead of re-entering itself
            // through n_StartImageProcessing. The non-virtual method ID is looked up on every
            // call.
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
        /// Java-side calls to StopImageProcessing on a managed subclass come in here and reach the
        /// managed override.
        /// </summary>
        static void n_StopImageProcessing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Teltador.AR.Rendering.TeltadorTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopImageProcessing ();
        }
#pragma warning restore 0169

        static IntPtr id_StopImageProcessing;
        [global::Android.Runtime.Register ("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
        public virtual void StopImageProcessing ()
        {
            if (id_StopImageProcessing == IntPtr.Zero)
                id_StopImageProcessing = JNIEnv.GetMethodID (class_ref, "StopImageProcessing", "()V");
            // The dispatch choice is the same as in StartImageProcessing.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_StopImageProcessing);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopImageProcessing", "()V"));
        }

        static Delegate cb_init_ZII;
#pragma warning disable 0169
        static Delegate GetInit_ZIIHandler ()
        {
            if (cb_init_ZII == null)
                cb_init_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_Init_ZII);
            return cb_init_ZII;
        }

        /// <summary>
        /// The Java boolean and the two ints arrive already converted and are passed to Init in the
        /// same order.
        /// </summary>
        static void n_Init_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
        {
            global::Com.Teltador.AR.Rendering.TeltadorTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init (p0, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_init_ZII;
        [global::Android.Runtime.Register ("init", "(ZII)V", "GetInit_ZIIHandler")]
        public unsafe virtual void Init (bool p0, int p1, int p2)
        {
            if (id_init_ZII == IntPtr.Zero)
                id_init_ZII = JNIEnv.GetMethodID (class_ref, "init", "(ZII)V");
            // The three slots follow the (ZII) signature: bool, int, int. Nothing checks the types
            // of the two int slots against each other, so their order alone matches them to the
            // Java parameters. For example, Init(true, 4, 2) sends 4 then 2.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The dispatch choice is the same as in StartImageProcessing.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_init_ZII, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(ZII)V"), __args);
        }

        static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
        static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
        {
            if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
                cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
            return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
        }

        static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Teltador.AR.Rendering.TeltadorTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Configuration reference is wrapped with DoNotTransfer because the calling JNI
            // frame owns it.
            global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnConfigurationChanged (p0);
        }
#pragma warning restore 0169

        static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
        [global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
        public unsafe virtual void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
        {
            if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
                id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
            // One slot carries the Configuration's Java reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), __args);
            // p0 is kept alive until after the call, so its handle stays valid while JNI reads the
            // argument slot.
            GC.KeepAlive (p0);
        }

        static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
                cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
            return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Both incoming references belong to the JNI frame, so they are wrapped without taking
        /// ownership. The bool result goes straight back to Java.
        /// </summary>
        static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Teltador.AR.Rendering.TeltadorTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnTouch (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
        [global::Android.Runtime.Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
        public unsafe virtual bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
        {
            if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
            // Two slots carry the View and MotionEvent references in the order of the onTouch
            // signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // The result is held in __ret from either branch, so the KeepAlive calls can run after
            // the JNI call and before the method returns.
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), __args);
            // Both arguments stay reachable until the JNI call has finished reading their handles.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }
    }
}
