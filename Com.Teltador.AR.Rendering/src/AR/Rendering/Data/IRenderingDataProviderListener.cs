using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Teltador.AR.Rendering.Data
{	
	/// <summary>
	/// Rendering data provider listener. Methods to be implemented to get the events about data requests.
	/// </summary>
	[Register("com/teltador/ar/rendering/data/IRenderingDataProviderListener", "", "Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker")]
	public interface IRenderingDataProviderListener : Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener, Com.Teltador.AR.Recognition.INetworkInfoProvider, IJavaObject, IDisposable
	{
		/// <summary>
		/// Downloads the media element file error.
		/// </summary>
		[Register("downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void DownloadMediaElementFileError(Rendering.Data.Models.MediaElement p0, String p1);
		/// <summary>
		/// Gets the media element callback.
		/// </summary>
		[Register("getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V", "GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void GetMediaElementCallback(Rendering.Data.Models.MediaElement p0);
		/// <summary>
		/// Gets the scene info callback.
		/// </summary>
		[Register("getSceneInfoCallback", "(Ljava/lang/String;ILcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V", "GetGetSceneInfoCallback_Ljava_lang_String_ILcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void GetSceneInfoCallback(String p0, int p1, Rendering.Data.Models.MarkerScene p2, Org.Json.JSONObject p3);
		/// <summary>
		/// Medias the element file ready.
		/// </summary>
		[Register("mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void MediaElementFileReady(Rendering.Data.Models.MediaElement p0, String p1);
	}
}
