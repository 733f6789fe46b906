/*
 * Wraps a Java object that implements the IRenderingListener interface so C# code can call its
 * methods, and supplies static entry points that let Java call into a managed implementation of
 * the same interface. Each of the fifteen listener methods has three members: a cached static
 * delegate built on demand by a Get...Handler method, a static n_ method that turns JNI handles
 * into managed values and forwards to the managed listener, and an instance method that looks up
 * the Java method ID once and invokes it through JNIEnv. The constructor checks the handle against
 * java_class_ref and keeps the object's runtime class as a global reference in class_ref. Every
 * method-ID lookup depends on class_ref, and Dispose releases it. Strings are turned into Java
 * local references before each outgoing call and deleted right after it.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {
	/// <java-name>com/teltador/ar/rendering/IRenderingListener</java-name>
	[Register ("com/teltador/ar/rendering/IRenderingListener", DoNotGenerateAcw=true)]
	internal class IRenderingListenerInvoker : Java.Lang.Object, global::Com.Teltador.AR.Rendering.IRenderingListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class
		/// held in java_class_ref. It is set once in the constructor, used by every GetMethodID
		/// lookup below, and reset to zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands class_ref to the Java.Lang.Object base as this wrapper's threshold class, so the
		/// base works with the concrete Java class of the wrapped instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs the threshold class with this wrapper type, which the base compares against the
		/// runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingListenerInvoker); }
		}

		/// <summary>
		/// Forwards to Java.Lang.Object.GetObject&lt;IRenderingListener&gt;, which gives back a
		/// managed object for the handle typed as the interface; transfer says how ownership of the
		/// passed reference is handled.
		/// </summary>
		public static new global::Com.Teltador.AR.Rendering.IRenderingListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) call, so a handle of the wrong Java type throws
		/// before the base object takes it. Returning the handle unchanged lets the check be
		/// written inline as an argument expression.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, so any Java class that implements
			// IRenderingListener passes. The exception text names the actual Java class of the
			// rejected instance.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.IRenderingListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference exactly once; zeroing it afterwards makes a second
		/// Dispose skip DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base runs after class_ref is cleared, so no method call made after Dispose can
			// still find a live class reference here.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated before the base constructor, so by the time this body runs, Handle
		/// is known to refer to an IRenderingListener instance.
		/// </summary>
		public IRenderingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so it outlives this call, and the local one is
			// deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance; it stays null until the handler
		/// method below first builds it.
		/// </summary>
		static Delegate cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on first call and returns the cached one afterwards. The
		/// Action's five parameters line up with the JNI call: environment, Java this, two String
		/// handles and the int, matching the descriptor (String, String, int) returning void.
		/// </summary>
		static Delegate GetDynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I);
			return cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point for a call coming from Java. DoNotTransfer is used throughout because the
		/// JNI references belong to the Java caller; the int needs no conversion and is passed
		/// straight through.
		/// </summary>
		static void n_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// Resolves the managed listener behind the Java object so the call lands on the C#
			// implementation.
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DynamicTextActorCreated (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until the first call. The lookup needs
		/// class_ref, which only exists once an instance has been constructed.
		/// </summary>
		IntPtr id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
		public unsafe void DynamicTextActorCreated (string p0, string p1, int p2)
		{
			// The name and descriptor must match the Java method exactly or GetMethodID fails;
			// this one is looked up with a capitalised name, unlike the camel-case names used
			// below.
			if (id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "DynamicTextActorCreated", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Each NewString yields a local reference that this method owns; both are released
			// after the call, at the end of this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three slots on the stack, filled in the same order as the parameters in the
			// descriptor above. Java reads them by position, so a different order would hand it
			// the wrong values.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for arEventHandler, whose middle argument is a Java object of type
		/// RenderingManager.ArEventType rather than a primitive or string.
		/// </summary>
		static Delegate cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes three IntPtr arguments after env and this because the event-type object
		/// arrives as a handle just like the two strings.
		/// </summary>
		static Delegate GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler ()
		{
			if (cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == null)
				cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_);
			return cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		}

		static void n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The event type is wrapped through GetObject instead of GetString, since it is a Java
			// object, not a string.
			global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ArEventHandler (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		/// <summary>
		/// Only the two strings need new local references; p1 already wraps a Java object, so
		/// JValue(p1) passes its handle and nothing extra is created or freed for it.
		/// </summary>
		public unsafe void ArEventHandler (string p0, global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1, string p2)
		{
			if (id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == IntPtr.Zero)
				id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for sceneEngineToUpdate, which takes no arguments.
		/// </summary>
		static Delegate cb_sceneEngineToUpdate;
#pragma warning disable 0169
		/// <summary>
		/// With no parameters the delegate needs only the environment and this handles, so it is an
		/// Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetSceneEngineToUpdateHandler ()
		{
			if (cb_sceneEngineToUpdate == null)
				cb_sceneEngineToUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneEngineToUpdate);
			return cb_sceneEngineToUpdate;
		}

		static void n_SceneEngineToUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneEngineToUpdate ();
		}
#pragma warning restore 0169

		IntPtr id_sceneEngineToUpdate;
		/// <summary>
		/// With no arguments there is no JValue array to build and no local reference to free, so
		/// the call uses the plain CallVoidMethod overload.
		/// </summary>
		public void SceneEngineToUpdate ()
		{
			if (id_sceneEngineToUpdate == IntPtr.Zero)
				id_sceneEngineToUpdate = JNIEnv.GetMethodID (class_ref, "sceneEngineToUpdate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sceneEngineToUpdate);
		}

		/// <summary>
		/// Delegate cache for sceneInfoLoaded, which receives a string and a SceneInfo object.
		/// </summary>
		static Delegate cb_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
#pragma warning disable 0169
		static Delegate GetSceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_Handler ()
		{
			if (cb_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ == null)
				cb_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_);
			return cb_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
		}

		static void n_SceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SceneInfo handle is wrapped without taking ownership, for the same reason as the
			// string before it.
			global::Com.Teltador.AR.Rendering.Data.SceneInfo p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.SceneInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SceneInfoLoaded (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
		/// <summary>
		/// Only the string argument creates a local reference, so only native_p0 is deleted after
		/// the call.
		/// </summary>
		public unsafe void SceneInfoLoaded (string p0, global::Com.Teltador.AR.Rendering.Data.SceneInfo p1)
		{
			if (id_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ == IntPtr.Zero)
				id_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNIEnv.GetMethodID (class_ref, "sceneInfoLoaded", "(Ljava/lang/String;Lcom/teltador/ar/rendering/data/SceneInfo;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for sceneRenderReady, a call with no arguments.
		/// </summary>
		static Delegate cb_sceneRenderReady;
#pragma warning disable 0169
		static Delegate GetSceneRenderReadyHandler ()
		{
			if (cb_sceneRenderReady == null)
				cb_sceneRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneRenderReady);
			return cb_sceneRenderReady;
		}

		static void n_SceneRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneRenderReady ();
		}
#pragma warning restore 0169

		IntPtr id_sceneRenderReady;
		/// <summary>
		/// Same lazy lookup and plain void call as SceneEngineToUpdate.
		/// </summary>
		public void SceneRenderReady ()
		{
			if (id_sceneRenderReady == IntPtr.Zero)
				id_sceneRenderReady = JNIEnv.GetMethodID (class_ref, "sceneRenderReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sceneRenderReady);
		}

		/// <summary>
		/// Delegate cache for tooMuchRAM, whose only argument is a string.
		/// </summary>
		static Delegate cb_tooMuchRAM_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTooMuchRAM_Ljava_lang_String_Handler ()
		{
			if (cb_tooMuchRAM_Ljava_lang_String_ == null)
				cb_tooMuchRAM_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TooMuchRAM_Ljava_lang_String_);
			return cb_tooMuchRAM_Ljava_lang_String_;
		}

		static void n_TooMuchRAM_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TooMuchRAM (p0);
		}
#pragma warning restore 0169

		IntPtr id_tooMuchRAM_Ljava_lang_String_;
		/// <summary>
		/// Builds one local string reference, passes it in a single-slot array, then deletes it
		/// once the Java method returns.
		/// </summary>
		public unsafe void TooMuchRAM (string p0)
		{
			if (id_tooMuchRAM_Ljava_lang_String_ == IntPtr.Zero)
				id_tooMuchRAM_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tooMuchRAM", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_tooMuchRAM_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for ARLogoFound, which takes a string followed by an int.
		/// </summary>
		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_ARLogoFound_Ljava_lang_String_I;
		/// <summary>
		/// The int goes into the array by value; only the string needs a local reference and the
		/// cleanup after the call.
		/// </summary>
		public unsafe void ARLogoFound (string p0, int p1)
		{
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for cloudMarkerNotFound, another call with no arguments.
		/// </summary>
		static Delegate cb_cloudMarkerNotFound;
#pragma warning disable 0169
		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		static void n_CloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_cloudMarkerNotFound;
		public void CloudMarkerNotFound ()
		{
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cloudMarkerNotFound);
		}

		/// <summary>
		/// Delegate cache for executingCloudSearch, another call with no arguments.
		/// </summary>
		static Delegate cb_executingCloudSearch;
#pragma warning disable 0169
		static Delegate GetExecutingCloudSearchHandler ()
		{
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecutingCloudSearch);
			return cb_executingCloudSearch;
		}

		static void n_ExecutingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutingCloudSearch ();
		}
#pragma warning restore 0169

		IntPtr id_executingCloudSearch;
		public void ExecutingCloudSearch ()
		{
			if (id_executingCloudSearch == IntPtr.Zero)
				id_executingCloudSearch = JNIEnv.GetMethodID (class_ref, "executingCloudSearch", "()V");
			JNIEnv.CallVoidMethod (Handle, id_executingCloudSearch);
		}

		/// <summary>
		/// Delegate cache for internetConnectionNeeded, another call with no arguments.
		/// </summary>
		static Delegate cb_internetConnectionNeeded;
#pragma warning disable 0169
		static Delegate GetInternetConnectionNeededHandler ()
		{
			if (cb_internetConnectionNeeded == null)
				cb_internetConnectionNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InternetConnectionNeeded);
			return cb_internetConnectionNeeded;
		}

		static void n_InternetConnectionNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternetConnectionNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_internetConnectionNeeded;
		public void InternetConnectionNeeded ()
		{
			if (id_internetConnectionNeeded == IntPtr.Zero)
				id_internetConnectionNeeded = JNIEnv.GetMethodID (class_ref, "internetConnectionNeeded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_internetConnectionNeeded);
		}

		/// <summary>
		/// Delegate cache for markerEngineToUpdate, whose only argument is a string.
		/// </summary>
		static Delegate cb_markerEngineToUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerEngineToUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_markerEngineToUpdate_Ljava_lang_String_ == null)
				cb_markerEngineToUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerEngineToUpdate_Ljava_lang_String_);
			return cb_markerEngineToUpdate_Ljava_lang_String_;
		}

		static void n_MarkerEngineToUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerEngineToUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerEngineToUpdate_Ljava_lang_String_;
		/// <summary>
		/// Follows the same single-string pattern as TooMuchRAM: create the local reference, call,
		/// delete.
		/// </summary>
		public unsafe void MarkerEngineToUpdate (string p0)
		{
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for markerFound, whose only argument is a Marker object.
		/// </summary>
		static Delegate cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
#pragma warning disable 0169
		static Delegate GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler ()
		{
			if (cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == null)
				cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_);
			return cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		}

		static void n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker handle is wrapped without taking ownership; the Java caller keeps its
			// reference.
			global::Com.Teltador.AR.Recognition.Items.Marker p0 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Items.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerFound (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		/// <summary>
		/// The single argument already wraps a Java object, so no local reference is created here
		/// and none is deleted after the call.
		/// </summary>
		public unsafe void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0)
		{
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
		}

		/// <summary>
		/// Delegate cache for markerNotFound, another call with no arguments.
		/// </summary>
		static Delegate cb_markerNotFound;
#pragma warning disable 0169
		static Delegate GetMarkerNotFoundHandler ()
		{
			if (cb_markerNotFound == null)
				cb_markerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkerNotFound);
			return cb_markerNotFound;
		}

		static void n_MarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_markerNotFound;
		public void MarkerNotFound ()
		{
			if (id_markerNotFound == IntPtr.Zero)
				id_markerNotFound = JNIEnv.GetMethodID (class_ref, "markerNotFound", "()V");
			JNIEnv.CallVoidMethod (Handle, id_markerNotFound);
		}

		/// <summary>
		/// Delegate cache for markerTrackingLost, whose only argument is a string.
		/// </summary>
		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerTrackingLost_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern as MarkerEngineToUpdate.
		/// </summary>
		public unsafe void MarkerTrackingLost (string p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for isConnectionAvailable, the only listener method here that returns a
		/// value.
		/// </summary>
		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android Context arrives as a handle and is wrapped without taking ownership.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as its boolean return value.
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// The Z at the end of the descriptor is the JNI code for a boolean return. The call
		/// therefore goes through CallBooleanMethod instead of CallVoidMethod, and its result is
		/// returned unchanged.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

		/// <summary>
		/// Looked up by interface name once, when the type is initialised. It must be set before
		/// any constructor runs because Validate compares handles against it; a static field
		/// initializer runs before the first static method or constructor is used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/IRenderingListener");
	}
}
