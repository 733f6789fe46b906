// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionFragment", DoNotGenerateAcw=true)]
	public partial class RecognitionFragment : global::Android.App.Fragment {
		/// <summary>
		/// Holds the JNI class reference and stays zero until class_ref is first read. FindClass
		/// fills it by ref, so the lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class this type wraps. Every cached method ID here is looked up on it, and
		/// ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is called directly when the running object is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this. When they are equal, the object is exactly
		/// RecognitionFragment and a normal virtual Java call is made. A managed subclass gets a
		/// nonvirtual call instead: a virtual one would reach the subclass's Java override, return
		/// to the managed override, and its base call would loop.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionFragment); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected RecognitionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate made by GetGetRecognitionManagerHandler. It is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getRecognitionManager;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RecognitionManager names this method. The runtime asks it for
		/// the delegate to bind as the Java method's native side, so Java callers reach a managed
		/// override.
		/// </summary>
		static Delegate GetGetRecognitionManagerHandler ()
		{
			if (cb_getRecognitionManager == null)
				cb_getRecognitionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecognitionManager);
			return cb_getRecognitionManager;
		}

		/// <summary>
		/// The entry point from Java. It finds the managed wrapper of the calling object without
		/// taking ownership of its reference, then reads the property, which may be an override.
		/// </summary>
		static IntPtr n_GetRecognitionManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.RecognitionManager;
			// Java gets a new local reference of its own, which does not depend on the managed
			// wrapper's lifetime.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRecognitionManager. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getRecognitionManager;
		public virtual unsafe global::Com.Teltador.AR.Recognition.RecognitionManager RecognitionManager {
			[Register ("getRecognitionManager", "()Lcom/teltador/ar/recognition/RecognitionManager;", "GetGetRecognitionManagerHandler")]
			get {
				// Looked up on first use and then reused for the class.
				if (id_getRecognitionManager == IntPtr.Zero)
					id_getRecognitionManager = JNIEnv.GetMethodID (class_ref, "getRecognitionManager", "()Lcom/teltador/ar/recognition/RecognitionManager;");
				// TransferLocalRef gives the wrapper the local reference the call returned, so
				// repeated reads do not leave local references behind. The nonvirtual branch looks
				// up its method ID on ThresholdClass every time instead of using the cache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (JNIEnv.CallObjectMethod  (Handle, id_getRecognitionManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecognitionManager", "()Lcom/teltador/ar/recognition/RecognitionManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached delegate for the startRecognition callback, built once by the handler below.
		/// </summary>
		static Delegate cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
#pragma warning disable 0169
		static Delegate GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler ()
		{
			if (cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == null)
				cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_);
			return cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		}

		/// <summary>
		/// Lets Java call a managed override of StartRecognition. Both arguments use DoNotTransfer
		/// because the references still belong to the Java caller.
		/// </summary>
		static void n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.IRecognitionListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartRecognition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for startRecognition taking options and a listener.
		/// </summary>
		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions p0, global::Com.Teltador.AR.Recognition.IRecognitionListener p1)
		{
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			// Arguments go on the stack in the order of the Java signature: options first, then
			// the listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V"), __args);
			} finally {
				// Keeps p0 and p1 reachable until the Java call returns. Without this, the
				// collector could finalize them once their handles are copied into __args,
				// dropping their Java references while the call still needs them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for changeRecognitionOptions, built on first request.
		/// </summary>
		static Delegate cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
#pragma warning disable 0169
		static Delegate GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler ()
		{
			if (cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == null)
				cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_);
			return cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		}

		/// <summary>
		/// Lets Java call a managed override of ChangeRecognitionOptions, with the options wrapped
		/// but not owned.
		/// </summary>
		static void n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRecognitionOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for changeRecognitionOptions, filled on the first call.
		/// </summary>
		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			// One slot holds the new options, matching the single parameter in the Java signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
				// Keeps the options wrapper alive until the Java method returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for stopRecognition.
		/// </summary>
		static Delegate cb_stopRecognition;
#pragma warning disable 0169
		static Delegate GetStopRecognitionHandler ()
		{
			if (cb_stopRecognition == null)
				cb_stopRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecognition);
			return cb_stopRecognition;
		}

		/// <summary>
		/// Native callback for stopRecognition. It only needs the instance because the Java method
		/// takes no arguments.
		/// </summary>
		static void n_StopRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecognition ();
		}
#pragma warning restore 0169

		static IntPtr id_stopRecognition;
		[Register ("stopRecognition", "()V", "GetStopRecognitionHandler")]
		public virtual unsafe void StopRecognition ()
		{
			// With no arguments there is no stackalloc, and the finally below has nothing to keep
			// alive.
			if (id_stopRecognition == IntPtr.Zero)
				id_stopRecognition = JNIEnv.GetMethodID (class_ref, "stopRecognition", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecognition", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets the Java onCreate lifecycle call reach a managed override.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps savedInstanceState, which can be null when there is no saved state, and calls the
		/// managed OnCreate.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (savedInstanceState);
		}
#pragma warning restore 0169

		static IntPtr id_onCreate_Landroid_os_Bundle_;
		/// <summary>
		/// Overrides the managed Fragment method by calling this Java class's onCreate. A subclass
		/// calling base.OnCreate therefore runs this class's Java code.
		/// </summary>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (savedInstanceState);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), __args);
			} finally {
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Cached delegate for onCreateView. It is the only lifecycle callback here that returns a
		/// value to Java.
		/// </summary>
		static Delegate cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ == null)
				cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_);
			return cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the three arguments without ownership, calls the managed OnCreateView, and returns
		/// the view to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_container, IntPtr native_savedInstanceState)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.LayoutInflater inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnCreateView (inflater, container, savedInstanceState);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_;
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler")]
		public override unsafe global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;");
			// Three slots in signature order: inflater, container, then saved state.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (inflater);
			__args [1] = new JValue (container);
			__args [2] = new JValue (savedInstanceState);
			try {
				// The returned View is wrapped with TransferLocalRef, so the wrapper owns the
				// local reference the call produced.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments stay alive until the call finishes, whichever branch ran.
				GC.KeepAlive (inflater);
				GC.KeepAlive (container);
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Cached delegate for onActivityCreated.
		/// </summary>
		static Delegate cb_onActivityCreated_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnActivityCreated_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivityCreated_Landroid_os_Bundle_ == null)
				cb_onActivityCreated_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityCreated_Landroid_os_Bundle_);
			return cb_onActivityCreated_Landroid_os_Bundle_;
		}

		static void n_OnActivityCreated_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityCreated (savedInstanceState);
		}
#pragma warning restore 0169

		static IntPtr id_onActivityCreated_Landroid_os_Bundle_;
		/// <summary>
		/// Forwards to the Java onActivityCreated. The platform calls it after onCreateView and
		/// onViewCreated have run.
		/// </summary>
		[Register ("onActivityCreated", "(Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_os_Bundle_Handler")]
		public override unsafe void OnActivityCreated (global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onActivityCreated_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onActivityCreated_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onActivityCreated", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (savedInstanceState);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onActivityCreated_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityCreated", "(Landroid/os/Bundle;)V"), __args);
			} finally {
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Cached delegate for onViewCreated, which receives the view returned by onCreateView and
		/// the saved state.
		/// </summary>
		static Delegate cb_onViewCreated_Landroid_view_View_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler ()
		{
			if (cb_onViewCreated_Landroid_view_View_Landroid_os_Bundle_ == null)
				cb_onViewCreated_Landroid_view_View_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnViewCreated_Landroid_view_View_Landroid_os_Bundle_);
			return cb_onViewCreated_Landroid_view_View_Landroid_os_Bundle_;
		}

		static void n_OnViewCreated_Landroid_view_View_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_savedInstanceState)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnViewCreated (view, savedInstanceState);
		}
#pragma warning restore 0169

		static IntPtr id_onViewCreated_Landroid_view_View_Landroid_os_Bundle_;
		[Register ("onViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V", "GetOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler")]
		public override unsafe void OnViewCreated (global::Android.Views.View view, global::Android.OS.Bundle savedInstanceState)
		{
			if (id_onViewCreated_Landroid_view_View_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onViewCreated_Landroid_view_View_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V");
			// Two slots: the created view, then the saved state.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (savedInstanceState);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewCreated_Landroid_view_View_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V"), __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Cached delegate for onResume.
		/// </summary>
		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		/// <summary>
		/// Forwards to the Java onResume. With no arguments, only the choice between virtual and
		/// nonvirtual dispatch is left.
		/// </summary>
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public override unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onResume);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onPause.
		/// </summary>
		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		/// <summary>
		/// Forwards to the Java onPause, with the same dispatch rule as every other wrapper here.
		/// </summary>
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public override unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPause);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onDestroy.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		/// <summary>
		/// Forwards to the Java onDestroy. The cached id_onDestroy is only used on the virtual
		/// branch.
		/// </summary>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
			} finally {
			}
		}

	}
}
