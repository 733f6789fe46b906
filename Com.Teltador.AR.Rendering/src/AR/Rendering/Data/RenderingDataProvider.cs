using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	/// <java-name>com/teltador/ar/rendering/data/RenderingDataProvider</java-name>
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/RenderingDataProvider", DoNotGenerateAcw=true)]
	public class RenderingDataProvider : global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider {

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/RenderingDataProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingDataProvider); }
		}

		protected RenderingDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V", "")]
		public unsafe RenderingDataProvider (global::Android.Content.Context p0, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p1, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue *__args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () != typeof (RenderingDataProvider)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_isGetSceneInfoRequestRunning;
#pragma warning disable 0169
		static Delegate GetIsGetSceneInfoRequestRunningHandler ()
		{
			if (cb_isGetSceneInfoRequestRunning == null)
				cb_isGetSceneInfoRequestRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGetSceneInfoRequestRunning);
			return cb_isGetSceneInfoRequestRunning;
		}

		static bool n_IsGetSceneInfoRequestRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGetSceneInfoRequestRunning;
		}
#pragma warning restore 0169

		static IntPtr id_isGetSceneInfoRequestRunning;
		public virtual unsafe bool IsGetSceneInfoRequestRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='RenderingDataProvider']/method[@name='isGetSceneInfoRequestRunning' and count(parameter)=0]"
			[Register ("isGetSceneInfoRequestRunning", "()Z", "GetIsGetSceneInfoRequestRunningHandler")]
			get {
				if (id_isGetSceneInfoRequestRunning == IntPtr.Zero)
					id_isGetSceneInfoRequestRunning = JNIEnv.GetMethodID (class_ref, "isGetSceneInfoRequestRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGetSceneInfoRequestRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGetSceneInfoRequestRunning", "()Z"));
			}
		}

		static Delegate cb_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
#pragma warning disable 0169
		static Delegate GetExecuteGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_Handler ()
		{
			if (cb_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ == null)
				cb_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_);
			return cb_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
		}

		static void n_ExecuteGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.SceneInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetMediaElement (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_;
		/// <java-name>executeGetMediaElement</java-name>
		[Register ("executeGetMediaElement", "(Ljava/lang/String;Ljava/lang/String;Lcom/teltador/ar/rendering/data/SceneInfo;)V", "GetExecuteGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_Handler")]
		public virtual unsafe void ExecuteGetMediaElement (string p0, string p1, global::Com.Teltador.AR.Rendering.Data.SceneInfo p2)
		{
			if (id_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ == IntPtr.Zero)
				id_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNIEnv.GetMethodID (class_ref, "executeGetMediaElement", "(Ljava/lang/String;Ljava/lang/String;Lcom/teltador/ar/rendering/data/SceneInfo;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetMediaElement_Ljava_lang_String_Ljava_lang_String_Lcom_teltador_ar_rendering_data_SceneInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetMediaElement", "(Ljava/lang/String;Ljava/lang/String;Lcom/teltador/ar/rendering/data/SceneInfo;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecuteSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_);
			return cb_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_;
		}

		static void n_ExecuteSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.RenderingDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSceneInfoRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_;
		[Register ("executeSceneInfoRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "GetExecuteSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void ExecuteSceneInfoRequest (string p0, int p1, string p2)
		{
			if (id_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeSceneInfoRequest", "(Ljava/lang/String;ILjava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeSceneInfoRequest_Ljava_lang_String_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSceneInfoRequest", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_sceneJSONFromMarkerScenes_Lcom_teltador_ar_rendering_data_models_MarkerScene_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='RenderingDataProvider']/method[@name='sceneJSONFromMarkerScenes' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.data.models.MarkerScene']]"
		[Register ("sceneJSONFromMarkerScenes", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject SceneJSONFromMarkerScenes (global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0)
		{
			if (id_sceneJSONFromMarkerScenes_Lcom_teltador_ar_rendering_data_models_MarkerScene_ == IntPtr.Zero)
				id_sceneJSONFromMarkerScenes_Lcom_teltador_ar_rendering_data_models_MarkerScene_ = JNIEnv.GetStaticMethodID (class_ref, "sceneJSONFromMarkerScenes", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;)Lorg/json/JSONObject;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sceneJSONFromMarkerScenes_Lcom_teltador_ar_rendering_data_models_MarkerScene_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}
	}
}
