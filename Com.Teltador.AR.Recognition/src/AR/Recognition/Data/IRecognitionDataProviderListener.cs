// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener", "", "Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker")]
	public partial interface IRecognitionDataProviderListener : global::Com.Teltador.AR.Recognition.INetworkInfoProvider, global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);

		[global::Android.Runtime.Register ("findSimilarMarkerCallback", "([Ljava/lang/String;)V", "GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void FindSimilarMarkerCallback (string[] p0);

		[global::Android.Runtime.Register ("getCameraParamCallback", "([D)V", "GetGetCameraParamCallback_arrayDHandler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void GetCameraParamCallback (double[] p0);

		[global::Android.Runtime.Register ("getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);

	}
}
