using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Teltador.AR.Rendering
{	
	/// <summary>
	/// Rendering interface listener with methods to be implemented to get the rendering events.
	/// </summary>
	[Register("com/teltador/ar/rendering/IRenderingListener", "", "Com.Teltador.AR.Rendering.IRenderingListenerInvoker")]
	public interface IRenderingListener : Com.Teltador.AR.Recognition.IRecognitionListener, Com.Teltador.AR.Recognition.INetworkInfoProvider, IJavaObject, IDisposable
	{
		/// <summary>
		/// Called when a dynamic text actor has been created.
		/// </summary>
		[Register("DynamicTextActorCreated", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetDynamicTextActorCreated_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void DynamicTextActorCreated (String p0, String p1, int p2);
		/// <summary>
		/// Handles an AR event.
		/// </summary>
		[Register("arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V", "GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void ArEventHandler (String p0, RenderingManager.ArEventType p1, String p2);
		/// <summary>
		/// Called when the scene engine has to be updated.
		/// </summary>
		[Register("sceneEngineToUpdate", "()V", "GetSceneEngineToUpdateHandler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneEngineToUpdate ();
		/// <summary>
		/// Called when the scene info has been loaded.
		/// </summary>
		[Register("sceneInfoLoaded", "(Ljava/lang/String;Lcom/teltador/ar/rendering/data/SceneInfo;)V", "GetSceneInfoLoaded_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneInfoLoaded (String p0, Rendering.Data.SceneInfo p1);
		/// <summary>
		/// Called when a scene is ready to be rendered.
		/// </summary>
		[Register("sceneRenderReady", "()V", "GetSceneRenderReadyHandler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneRenderReady ();
		/// <summary>
		/// Called when too much RAM is in use.
		/// </summary>
		[Register("tooMuchRAM", "(Ljava/lang/String;)V", "GetTooMuchRAM_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void TooMuchRAM (String p0);
	}
}
