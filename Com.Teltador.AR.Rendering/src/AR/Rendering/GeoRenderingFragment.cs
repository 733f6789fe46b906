/*
 * Exposes a Java fragment class to managed code. Each method or property looks up its JNI ID once,
 * keeps it in a static field, and forwards the call to the Java object behind Handle. Calls also
 * run from Java back to managed code: each registered method names a handler that builds a
 * delegate once. The n_ callback that delegate wraps finds the managed wrapper for the Java object
 * and calls the virtual method, so a managed subclass override runs. A constructor must bind
 * Handle before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.AR.Rendering {
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/GeoRenderingFragment", DoNotGenerateAcw=true)]
	public class GeoRenderingFragment : global::Com.Teltador.AR.Geo.GeoFragment, global::Com.Teltador.AR.Rendering.IRenderStateListener {

		/// <summary>
		/// The JNI class reference is filled by FindClass on the first read of class_ref. The new
		/// modifier hides the base class's field of the same name, so this class keeps its own
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/GeoRenderingFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every method compares this to GetType(). When they match, the call is virtual on the
		/// Java side. Otherwise this class's Java implementation is called non-virtually, so a
		/// managed override that calls base does not re-enter itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoRenderingFragment); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected GeoRenderingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public GeoRenderingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass type so its
			// Java side can call back into overrides. The cached id_ctor applies only to this
			// exact class.
			if (GetType () != typeof (GeoRenderingFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_SetFreeRAM_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java invokes for SetFreeRAM on first request and returns the
		/// same one afterwards. The Register attribute on SetFreeRAM names this method.
		/// </summary>
		static Delegate GetSetFreeRAM_JHandler ()
		{
			if (cb_SetFreeRAM_J == null)
				cb_SetFreeRAM_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFreeRAM_J);
			return cb_SetFreeRAM_J;
		}

		/// <summary>
		/// Gets the managed wrapper for native__this without taking ownership of the reference,
		/// then calls the virtual method so a subclass override runs.
		/// </summary>
		static void n_SetFreeRAM_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFreeRAM (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetFreeRAM_J;
		[Register ("SetFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
		public virtual unsafe void SetFreeRAM (long p0)
		{
			if (id_SetFreeRAM_J == IntPtr.Zero)
				id_SetFreeRAM_J = JNIEnv.GetMethodID (class_ref, "SetFreeRAM", "(J)V");
			// The single argument goes in a one-element stack buffer, passed as a Java long (J in
			// the signature).
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Only the virtual path uses the cached ID; the non-virtual path looks up the method
			// ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetFreeRAM_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetFreeRAM", "(J)V"), __args);
		}

		static Delegate cb_StartImageProcessing;
#pragma warning disable 0169
		static Delegate GetStartImageProcessingHandler ()
		{
			if (cb_StartImageProcessing == null)
				cb_StartImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartImageProcessing);
			return cb_StartImageProcessing;
		}

		static void n_StartImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartImageProcessing ();
		}
#pragma warning restore 0169

		static IntPtr id_StartImageProcessing;
		[Register ("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
		public virtual void StartImageProcessing ()
		{
			if (id_StartImageProcessing == IntPtr.Zero)
				id_StartImageProcessing = JNIEnv.GetMethodID (class_ref, "StartImageProcessing", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_StartImageProcessing);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartImageProcessing", "()V"));
		}

		static Delegate cb_StopImageProcessing;
#pragma warning disable 0169
		static Delegate GetStopImageProcessingHandler ()
		{
			if (cb_StopImageProcessing == null)
				cb_StopImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopImageProcessing);
			return cb_StopImageProcessing;
		}

		static void n_StopImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopImageProcessing ();
		}
#pragma warning restore 0169

		static IntPtr id_StopImageProcessing;
		[Register ("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
		public virtual void StopImageProcessing ()
		{
			if (id_StopImageProcessing == IntPtr.Zero)
				id_StopImageProcessing = JNIEnv.GetMethodID (class_ref, "StopImageProcessing", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_StopImageProcessing);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopImageProcessing", "()V"));
		}

		/// <summary>
		/// The pattern matches SetFreeRAM, with no arguments; the Java name starts lowercase,
		/// onCameraRenderReady.
		/// </summary>
		static Delegate cb_onCameraRenderReady;
#pragma warning disable 0169
		static Delegate GetOnCameraRenderReadyHandler ()
		{
			if (cb_onCameraRenderReady == null)
				cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
			return cb_onCameraRenderReady;
		}

		static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraRenderReady ();
		}
#pragma warning restore 0169

		static IntPtr id_onCameraRenderReady;
		[Register ("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler")]
		public virtual void OnCameraRenderReady ()
		{
			if (id_onCameraRenderReady == IntPtr.Zero)
				id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCameraRenderReady);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraRenderReady", "()V"));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/field[@name='_textureView']"
		[Register ("_textureView")]
		protected TeltadorTextureView TextureView {
			// GetObjectField returns a local reference, and TransferLocalRef hands it to
			// GetObject, which takes it over.
			get {
				if (_textureView_jfieldId == IntPtr.Zero)
					_textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (JNIEnv.GetObjectField (Handle, _textureView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_textureView_jfieldId == IntPtr.Zero)
					_textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				// The value becomes a local JNI reference, and finally frees it whether or not
				// SetField throws.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _textureView_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// The getter and setter share this field ID; whichever runs first resolves it.
		/// </summary>
		static IntPtr _textureView_jfieldId;
	}
}
