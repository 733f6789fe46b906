/*
 * Binds a Java render-state listener interface with one no-argument callback to .NET, in both
 * directions. Managed code holding a Java object that implements it goes through
 * IRenderStateListenerInvoker: the constructor checks the object's type and keeps a global
 * reference to its class, and OnCameraRenderReady then calls into Java through a cached method ID.
 * When Java calls a managed implementation, the connector named in the Register attribute supplies
 * a delegate for n_OnCameraRenderReady, which finds the managed object and calls its method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Teltador.AR.Rendering
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderStateListener']"
	/// <summary>
	/// Render state listener.
	/// </summary>
	[Register("com/teltador/ar/rendering/IRenderStateListener", "", "Com.Teltador.AR.Rendering.IRenderStateListenerInvoker")]
	public interface IRenderStateListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderStateListener']/method[@name='onCameraRenderReady' and count(parameter)=0]"
		/// <summary>
		/// Called when the camera render is ready.
		/// </summary>
		[Register("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler:Com.Teltador.AR.Rendering.IRenderStateListenerInvoker, Com.Teltador.AR.Rendering")]
		void OnCameraRenderReady();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderStateListener']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/IRenderStateListener", DoNotGenerateAcw=true)]
	internal class IRenderStateListenerInvoker : Java.Lang.Object, IRenderStateListener {

		/// <summary>
		/// Resolved once from the interface name; Validate uses it only to test instances, while
		/// method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/IRenderStateListener");

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own concrete class, not the interface class held in
			// java_class_ref.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderStateListenerInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Teltador.AR.Rendering.IRenderStateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object does not implement the interface fails here with
			// InvalidCastException, before the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.IRenderStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is a global reference owned by this instance; it is zeroed after deletion,
			// so a repeated Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gets a local reference to the object's class and promotes it to a global one, so it
			// stays valid beyond the current JNI frame. The local reference is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCameraRenderReady;
		#pragma warning disable 0169
		static Delegate GetOnCameraRenderReadyHandler ()
		{
			// Built on first request and kept in a static field, so every registration reuses one
			// delegate and it stays reachable.
			if (cb_onCameraRenderReady == null)
				cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
			return cb_onCameraRenderReady;
		}

		static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			// The Java handle is borrowed (DoNotTransfer); the call goes to whichever managed
			// object is bound to it.
			global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCameraRenderReady ();
		}
		#pragma warning restore 0169

		IntPtr id_onCameraRenderReady;
		public void OnCameraRenderReady ()
		{
			// The method ID is looked up against class_ref on first call and cached per instance;
			// "()V" means no arguments and a void result.
			if (id_onCameraRenderReady == IntPtr.Zero)
				id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCameraRenderReady);
		}

	}
}
