using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Teltador.AR.Rendering
{	
	/// <summary>
	/// Render state listener.
	/// </summary>
	[Register("com/teltador/ar/rendering/IRenderStateListener", "", "Com.Teltador.AR.Rendering.IRenderStateListenerInvoker")]
	public interface IRenderStateListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Called when the camera render is ready.
		/// </summary>
		[Register("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler:Com.Teltador.AR.Rendering.IRenderStateListenerInvoker, Com.Teltador.AR.Rendering")]
		void OnCameraRenderReady();
	}
}
