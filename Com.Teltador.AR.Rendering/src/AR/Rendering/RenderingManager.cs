/*
 * Exposes a Java class to managed code through JNI, with calls running in both directions. Each
 * public virtual method looks up a JNI method ID once, caches it in a static IntPtr, packs its
 * arguments into a stack-allocated JValue array and calls into Java. Each static n_ method is the
 * reverse path: Java reaches it through the handler getter named in that method's Register
 * attribute, and it converts the JNI handles to managed values before calling the matching
 * virtual, so a managed subclass override receives the call. Strings are copied into new JNI local
 * references and deleted in finally blocks, and object arguments are held with GC.KeepAlive until
 * the call returns. A nested enum wrapper supplies the event type that ArEventHandler takes.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Teltador.AR.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/RenderingManager", DoNotGenerateAcw=true)]
	public class RenderingManager : global::Com.Teltador.AR.Recognition.RecognitionManager, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener {
		/// <summary>
		/// Caches the JNI field ID of the Java static int field; IntPtr.Zero means it has not been
		/// looked up yet, and both accessors below share it.
		/// </summary>
		static IntPtr SCENE_ENGINE_VERSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/field[@name='SCENE_ENGINE_VERSION']"
		[Register ("SCENE_ENGINE_VERSION")]
		public static int SceneEngineVersion {
			// Reads the Java static field on every access rather than caching the value, so a
			// change made on the Java side is seen at once.
			get {
				if (SCENE_ENGINE_VERSION_jfieldId == IntPtr.Zero)
					SCENE_ENGINE_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCENE_ENGINE_VERSION", "I");
				return JNIEnv.GetStaticIntField (class_ref, SCENE_ENGINE_VERSION_jfieldId);
			}
			// The "I" type signature in the lookup must match the Java field's int type, otherwise
			// GetStaticFieldID finds no field.
			set {
				if (SCENE_ENGINE_VERSION_jfieldId == IntPtr.Zero)
					SCENE_ENGINE_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCENE_ENGINE_VERSION", "I");
				// Writes straight into the Java class's static field, so the new value is visible
				// to Java code as well as to later reads of this property.
				JNIEnv.SetStaticField (class_ref, SCENE_ENGINE_VERSION_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first use; the new modifier
		/// hides the base RecognitionManager's handle so this class resolves its own Java class,
		/// not the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes java_class_handle by ref: when it is still zero the class is looked up
		/// and stored there, and later calls reuse the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell each wrapper below whether the managed object is
		/// exactly this class or a managed subclass, which decides between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every wrapper; equality means no managed subclass is
		/// involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		protected RenderingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Caches the constructor's method ID, filled on the first construction of an exact
		/// RenderingManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/constructor[@name='RenderingManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Fragment'] and parameter[3][@type='android.content.res.AssetManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", "")]
		public unsafe RenderingManager (global::Android.Content.Context p0, global::Android.App.Fragment p1, global::Android.Content.Res.AssetManager p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, for example when
			// the Java side created the instance, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The three JValue slots must follow the order of the
			// "(Context;Fragment;AssetManager)V" signature, because JNI reads arguments by
			// position only.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass the Java object has to be of that subclass's own Java type so
			// its overrides are reachable from Java, so the instance is created from GetType()
			// instead of this class's constructor ID.
			if (GetType () != typeof (RenderingManager)) {
				// TransferLocalRef lets SetHandle take over the local reference returned by
				// StartCreateInstance, so no local reference is left behind once construction
				// ends.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two so the handle is already set before the Java
				// constructor runs; any callback the constructor makes into managed code then
				// finds this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", __args);
				// Returns early so the direct path below does not create a second Java object for
				// the same peer.
				return;
			}

			// The method ID is looked up only on this exact-type path; the subclass path above
			// resolves the constructor by signature instead.
			if (id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V");
			// Same two-step creation as the subclass path, but against this class's cached
			// constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_, __args);
			// Keeps p0, p1 and p2 reachable until the JNI call has returned, so their Java handles
			// stored in __args remain valid while Java reads them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Caches the delegate handed to the runtime when Java's DynamicTextActorCreated is bound
		/// to managed code; it stays null until first requested.
		/// </summary>
		static Delegate cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on
		/// DynamicTextActorCreated, not by any direct call in this code.
		/// </summary>
		static Delegate GetDynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// The Action type parameters mirror the native call: JNI environment, Java this, two
			// string handles, then the int.
			if (cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I);
			return cb_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Runs when Java calls DynamicTextActorCreated on an object that has a managed peer; for
		/// example Java passing two strings and 3 arrives as two jstring handles and p2 = 3.
		/// </summary>
		static void n_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// DoNotTransfer because the Java caller still owns native__this; the managed peer only
			// borrows it.
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies each Java string into a managed string; the jstring handles stay owned by
			// Java and are not deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed subclass override runs; without
			// an override the base wrapper calls back into Java nonvirtually.
			__this.DynamicTextActorCreated (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID used by the managed-to-Java direction of DynamicTextActorCreated.
		/// </summary>
		static IntPtr id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='DynamicTextActorCreated' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("DynamicTextActorCreated", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetDynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void DynamicTextActorCreated (string p0, string p1, int p2)
		{
			// The method name string must match the Java method exactly, and the signature
			// "(Ljava/lang/String;Ljava/lang/String;I)V" must list the same types in the same
			// order as the JValue slots below.
			if (id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "DynamicTextActorCreated", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Each managed string becomes a new JNI local reference that this method owns and must
			// release itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try ensures both local references are deleted even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// When the object is exactly RenderingManager a normal virtual call is correct;
				// otherwise the Java object may be a subclass whose override routes back into a
				// managed override, and a nonvirtual call to this class's own implementation keeps
				// a managed override that calls base from calling itself again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_DynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DynamicTextActorCreated", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the strings created above; leaving them would use up the thread's
				// limited table of local references on repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for GetSceneInfo.
		/// </summary>
		static Delegate cb_GetSceneInfo_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Called by name from the Register attribute on GetSceneInfo; the Func's last IntPtr is
		/// the handle returned to Java.
		/// </summary>
		static Delegate GetGetSceneInfo_Ljava_lang_String_IHandler ()
		{
			if (cb_GetSceneInfo_Ljava_lang_String_I == null)
				cb_GetSceneInfo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetSceneInfo_Ljava_lang_String_I);
			return cb_GetSceneInfo_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-facing entry for GetSceneInfo: converts the string, calls the virtual method and
		/// turns the managed result back into a JNI handle.
		/// </summary>
		static IntPtr n_GetSceneInfo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the result's Java object, which is
			// what a JNI method returning an object is expected to give back.
			return JNIEnv.ToLocalJniHandle (__this.GetSceneInfo (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for calls from managed code into Java's GetSceneInfo.
		/// </summary>
		static IntPtr id_GetSceneInfo_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='GetSceneInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;", "GetGetSceneInfo_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Teltador.AR.Rendering.Data.SceneInfo GetSceneInfo (string p0, int p1)
		{
			// The signature ends in the SceneInfo class name, so the lookup finds only the
			// overload with this return type.
			if (id_GetSceneInfo_Ljava_lang_String_I == IntPtr.Zero)
				id_GetSceneInfo_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned local reference is taken over by GetObject through
				// TransferLocalRef, so it is not deleted separately here.
				global::Com.Teltador.AR.Rendering.Data.SceneInfo __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo> (JNIEnv.CallObjectMethod  (Handle, id_GetSceneInfo_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument string needs releasing; the result's reference already belongs
				// to the returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for SceneRenderReady, which takes no arguments beyond the
		/// environment and this.
		/// </summary>
		static Delegate cb_SceneRenderReady;
#pragma warning disable 0169
		static Delegate GetSceneRenderReadyHandler ()
		{
			if (cb_SceneRenderReady == null)
				cb_SceneRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneRenderReady);
			return cb_SceneRenderReady;
		}

		/// <summary>
		/// Receives Java's SceneRenderReady and forwards it to the managed virtual with no argument
		/// conversion.
		/// </summary>
		static void n_SceneRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneRenderReady ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the "()V" SceneRenderReady method.
		/// </summary>
		static IntPtr id_SceneRenderReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='SceneRenderReady' and count(parameter)=0]"
		[Register ("SceneRenderReady", "()V", "GetSceneRenderReadyHandler")]
		public virtual void SceneRenderReady ()
		{
			// No JValue array is built because the Java method takes no parameters.
			if (id_SceneRenderReady == IntPtr.Zero)
				id_SceneRenderReady = JNIEnv.GetMethodID (class_ref, "SceneRenderReady", "()V");
			// Same virtual versus nonvirtual choice as the other wrappers, decided by comparing
			// the runtime type with ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SceneRenderReady);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SceneRenderReady", "()V"));
		}

		/// <summary>
		/// Caches the delegate for TooMuchRAM, whose only argument is a string.
		/// </summary>
		static Delegate cb_TooMuchRAM_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTooMuchRAM_Ljava_lang_String_Handler ()
		{
			if (cb_TooMuchRAM_Ljava_lang_String_ == null)
				cb_TooMuchRAM_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TooMuchRAM_Ljava_lang_String_);
			return cb_TooMuchRAM_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for TooMuchRAM; the single jstring is copied into a managed string before the
		/// virtual call.
		/// </summary>
		static void n_TooMuchRAM_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TooMuchRAM (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for TooMuchRAM with signature "(Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_TooMuchRAM_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='TooMuchRAM' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("TooMuchRAM", "(Ljava/lang/String;)V", "GetTooMuchRAM_Ljava_lang_String_Handler")]
		public virtual unsafe void TooMuchRAM (string p0)
		{
			if (id_TooMuchRAM_Ljava_lang_String_ == IntPtr.Zero)
				id_TooMuchRAM_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "TooMuchRAM", "(Ljava/lang/String;)V");
			// Converted outside the try so that, if NewString itself fails, there is no handle to
			// delete yet.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_TooMuchRAM_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "TooMuchRAM", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java method arEventHandler; the field is named after the
		/// Java lowercase name while the managed method is ArEventHandler.
		/// </summary>
		static Delegate cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler ()
		{
			if (cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == null)
				cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_);
			return cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for arEventHandler: two strings and an ArEventType enum object arrive as
		/// three handles.
		/// </summary>
		static void n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped as a managed ArEventType peer; GetObject returns the
			// existing peer when the same Java object is already wrapped.
			global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ArEventHandler (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID looked up under the Java name "arEventHandler", which differs in
		/// case from the managed method name.
		/// </summary>
		static IntPtr id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='arEventHandler' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.rendering.RenderingManager.ArEventType'] and parameter[3][@type='java.lang.String']]"
		[Register ("arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V", "GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler")]
		public virtual unsafe void ArEventHandler (string p0, global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1, string p2)
		{
			// The nested type appears in the signature as RenderingManager$ArEventType, the JNI
			// form for a nested class.
			if (id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == IntPtr.Zero)
				id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The enum object goes in by its Java handle, so p1 needs no separate conversion
				// or local reference.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V"), __args);
			} finally {
				// Both string references are released; p1 is not deleted because its handle
				// belongs to its managed wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the enum wrapper, and so its handle in __args, alive until after the call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's downloadMediaElementFileError.
		/// </summary>
		static Delegate cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry taking a MediaElement object and a string; both are converted before the
		/// managed virtual runs.
		/// </summary>
		static void n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MediaElement handle is borrowed with DoNotTransfer because the Java caller still
			// owns it.
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadMediaElementFileError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached under the Java name "downloadMediaElementFileError", lowercase first
		/// letter included.
		/// </summary>
		static IntPtr id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='downloadMediaElementFileError' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='java.lang.String']]"
		[Register ("downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadMediaElementFileError (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			// Only the string argument needs a new local reference; p0 already carries its own
			// Java handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The MediaElement is passed by its existing handle; a null p0 arrives in Java as
				// null.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Held alive for the same reason as other object arguments: its handle in __args
				// must stay valid during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's getMediaElementCallback.
		/// </summary>
		static Delegate cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
#pragma warning disable 0169
		static Delegate GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler ()
		{
			if (cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == null)
				cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_);
			return cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		}

		/// <summary>
		/// Java entry for getMediaElementCallback; the single MediaElement handle is wrapped and
		/// handed to the managed virtual.
		/// </summary>
		static void n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElementCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMediaElementCallback, looked up once and reused.
		/// </summary>
		static IntPtr id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='getMediaElementCallback' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement']]"
		[Register ("getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V", "GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler")]
		public virtual unsafe void GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0)
		{
			if (id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == IntPtr.Zero)
				id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNIEnv.GetMethodID (class_ref, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V");
			// No strings are created, so there is nothing to delete and no try/finally is needed
			// around this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V"), __args);
			// Keeps p0 alive until the Java call has finished reading its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Caches the delegate for Java's getMediaFilePath, which returns a string.
		/// </summary>
		static Delegate cb_getMediaFilePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMediaFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_getMediaFilePath_Ljava_lang_String_ == null)
				cb_getMediaFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaFilePath_Ljava_lang_String_);
			return cb_getMediaFilePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry that must return a Java string, so the managed result is converted back
		/// before returning.
		/// </summary>
		static IntPtr n_GetMediaFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that is returned to the Java caller, which then
			// owns it; a null managed result becomes a null handle.
			return JNIEnv.NewString (__this.GetMediaFilePath (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMediaFilePath, signature "(Ljava/lang/String;)Ljava/lang/String;".
		/// </summary>
		static IntPtr id_getMediaFilePath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='getMediaFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetMediaFilePath_Ljava_lang_String_Handler")]
		public virtual unsafe string GetMediaFilePath (string p0)
		{
			if (id_getMediaFilePath_Ljava_lang_String_ == IntPtr.Zero)
				id_getMediaFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// The returned jstring is read into a managed string and, through
				// TransferLocalRef, released as part of that conversion.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMediaFilePath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's getSceneInfoCallback, which takes a string, an int, a
		/// MarkerScene and a JSONObject.
		/// </summary>
		static Delegate cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == null)
				cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_);
			return cb_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java entry: the int p1 arrives as a plain value, while the other three arguments are
		/// handles that need conversion.
		/// </summary>
		static void n_GetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p2 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The JSONObject is wrapped as an Org.Json.JSONObject peer, borrowing the Java
			// caller's reference.
			global::Org.Json.JSONObject p3 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetSceneInfoCallback (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSceneInfoCallback; the "I" in the middle of its signature is the int
		/// slot at index 1.
		/// </summary>
		static IntPtr id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='getSceneInfoCallback' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.teltador.ar.rendering.data.models.MarkerScene'] and parameter[4][@type='org.json.JSONObject']]"
		[Register ("getSceneInfoCallback", "(Ljava/lang/String;ILcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V", "GetGetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void GetSceneInfoCallback (string p0, int p1, global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p2, global::Org.Json.JSONObject p3)
		{
			if (id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSceneInfoCallback", "(Ljava/lang/String;ILcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V");
			// Only the string needs a new local reference; p2 and p3 pass their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Slots 2 and 3 take the object handles in the order the signature lists
				// MarkerScene then JSONObject.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneInfoCallback", "(Ljava/lang/String;ILcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both object arguments are kept alive until after the call, in the finally block
				// so this happens even when the call throws.
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's mediaElementFileReady.
		/// </summary>
		static Delegate cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry taking a MediaElement and a string, the same argument shape as
		/// downloadMediaElementFileError.
		/// </summary>
		static void n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MediaElementFileReady (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached under the Java name "mediaElementFileReady".
		/// </summary>
		static IntPtr id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='mediaElementFileReady' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='java.lang.String']]"
		[Register ("mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void MediaElementFileReady (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			// String converted before the try, matching the order used in the other string-taking
			// wrappers.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's setFreeRAM, whose argument is a Java long.
		/// </summary>
		static Delegate cb_setFreeRAM_J;
#pragma warning disable 0169
		static Delegate GetSetFreeRAM_JHandler ()
		{
			if (cb_setFreeRAM_J == null)
				cb_setFreeRAM_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFreeRAM_J);
			return cb_setFreeRAM_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long with no conversion, because both are 64-bit.
		/// </summary>
		static void n_SetFreeRAM_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Teltador.AR.Rendering.RenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFreeRAM (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFreeRAM; "J" is the JNI signature letter for long.
		/// </summary>
		static IntPtr id_setFreeRAM_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager']/method[@name='setFreeRAM' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
		public virtual unsafe void SetFreeRAM (long p0)
		{
			// Looked up once; every later call reuses the cached ID.
			if (id_setFreeRAM_J == IntPtr.Zero)
				id_setFreeRAM_J = JNIEnv.GetMethodID (class_ref, "setFreeRAM", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// JValue keeps the full 64-bit value, so large values reach Java unchanged.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFreeRAM_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFreeRAM", "(J)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager.ArEventType']"
		[global::Android.Runtime.Register ("com/teltador/ar/rendering/RenderingManager$ArEventType", DoNotGenerateAcw=true)]
		public sealed class ArEventType : global::Java.Lang.Enum {
			/// <summary>
			/// Caches the field ID of the Java enum constant Click, looked up in the nested class,
			/// not in RenderingManager.
			/// </summary>
			static IntPtr Click_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager.ArEventType']/field[@name='Click']"
			[Register ("Click")]
			public static global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType Click {
				// Each read fetches the static field again; GetObject can return an existing
				// wrapper for a Java object that is already wrapped.
				get {
					if (Click_jfieldId == IntPtr.Zero)
						Click_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Click", "Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
					// The local reference returned by GetStaticObjectField is handed over with
					// TransferLocalRef, so the wrapper owns it and nothing remains to delete.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (JNIEnv.GetStaticObjectField (class_ref, Click_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Caches the field ID of the Java enum constant DoubleClick.
			/// </summary>
			static IntPtr DoubleClick_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager.ArEventType']/field[@name='DoubleClick']"
			[Register ("DoubleClick")]
			public static global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType DoubleClick {
				get {
					if (DoubleClick_jfieldId == IntPtr.Zero)
						DoubleClick_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DoubleClick", "Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (JNIEnv.GetStaticObjectField (class_ref, DoubleClick_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This nested class needs its own class reference because the constants and methods
			/// below belong to RenderingManager$ArEventType.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The "$" in the name is how JNI names a nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingManager$ArEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because the type is sealed no managed subclass exists, so these threshold values
			/// only identify the type itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ArEventType); }
			}

			/// <summary>
			/// Internal so that only the binding layer wraps existing Java enum objects; managed
			/// code gets instances from the properties or from ValueOf and Values.
			/// </summary>
			internal ArEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Caches the static method ID of the enum's valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager.ArEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/RenderingManager$ArEventType;", "")]
			public static unsafe global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType ValueOf (string p0)
			{
				// GetStaticMethodID is used because valueOf is static; the lookup is made on this
				// nested class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result comes from Java's own valueOf, so the name must match a constant
					// exactly, and any exception Java raises for an unknown name comes from that
					// call.
					global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the static method ID of the enum's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingManager.ArEventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/teltador/ar/rendering/RenderingManager$ArEventType;", "")]
			public static unsafe global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
				// GetArray copies the returned Java array into a managed ArEventType array, taking
				// over the array's local reference through TransferLocalRef.
				return (global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType));
			}

		}
	}
}
