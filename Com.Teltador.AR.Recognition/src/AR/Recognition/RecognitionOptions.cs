// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions", DoNotGenerateAcw=true)]
	public partial class RecognitionOptions : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionOptions); }
		}

		protected RecognitionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		[Register (".ctor", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "")]
		public unsafe RecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p0, global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p1, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			const string __id = "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V";
			try {
				if (GetType () != typeof (RecognitionOptions)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionStorage']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", DoNotGenerateAcw=true)]
		public sealed class RecognitionStorage : global::Java.Lang.Enum {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionStorage); }
			}

			internal RecognitionStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr Global_jfieldId;

			[Register ("Global")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Global {
				get {
					if (Global_jfieldId == IntPtr.Zero)
						Global_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Global", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (JNIEnv.GetStaticObjectField (class_ref, Global_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Local_jfieldId;

			[Register ("Local")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Local {
				get {
					if (Local_jfieldId == IntPtr.Zero)
						Local_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Local", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (JNIEnv.GetStaticObjectField (class_ref, Local_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionMode']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", DoNotGenerateAcw=true)]
		public sealed class RecognitionMode : global::Java.Lang.Enum {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionMode); }
			}

			internal RecognitionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr ContinuousScan_jfieldId;

			[Register ("ContinuousScan")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode ContinuousScan {
				get {
					if (ContinuousScan_jfieldId == IntPtr.Zero)
						ContinuousScan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ContinuousScan", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (JNIEnv.GetStaticObjectField (class_ref, ContinuousScan_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TapToScan_jfieldId;

			[Register ("TapToScan")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode TapToScan {
				get {
					if (TapToScan_jfieldId == IntPtr.Zero)
						TapToScan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TapToScan", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (JNIEnv.GetStaticObjectField (class_ref, TapToScan_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
