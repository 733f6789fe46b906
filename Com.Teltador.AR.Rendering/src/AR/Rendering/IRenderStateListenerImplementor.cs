/*
 * Creates a Java-side listener object whose callback raises a .NET EventHandler, so Java's
 * camera-ready notification reaches managed event subscribers.
 */
using System;
using Android.Runtime;

using Java.Interop;
using Com.Teltador.AR.Rendering;

namespace Com.Teltador.AR.Rendering {
	[global::Android.Runtime.Register ("mono/com/teltador/ar/rendering/IRenderStateListenerImplementor")]
	internal sealed class IRenderStateListenerImplementor : Java.Lang.Object, Com.Teltador.AR.Rendering.IRenderStateListener {

		object sender;

		public IRenderStateListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/teltador/ar/rendering/IRenderStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is allocated and then constructed with its no-argument constructor
			// before the sender is stored.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		public EventHandler Handler;
		#pragma warning restore 0649

		public void OnCameraRenderReady ()
		{
			// Reads the field into a local once, so the null check and the call use the same
			// delegate; receives the construction-time sender and empty EventArgs.
			EventHandler handler = Handler;
			if (handler != null)
				handler (this.sender, new System.EventArgs ());
		}

		/// <summary>
		/// True once no handler is attached, meaning callbacks would do nothing.
		/// </summary>
		internal static bool __IsEmpty (IRenderStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
