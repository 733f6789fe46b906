// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionInfo']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/CloudRecognitionInfo", DoNotGenerateAcw=true)]
	public partial class CloudRecognitionInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRecognitionInfo); }
		}

		protected CloudRecognitionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_arrayLjava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe CloudRecognitionInfo (string requestUrl, string[] databases) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			IntPtr native_databases = JNIEnv.NewArray (databases);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_requestUrl);
			__args [1] = new JValue (native_databases);
			const string __id = "(Ljava/lang/String;[Ljava/lang/String;)V";
			try {
				if (GetType () != typeof (CloudRecognitionInfo)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
				if (databases != null) {
					JNIEnv.CopyArray (native_databases, databases);
					JNIEnv.DeleteLocalRef (native_databases);
				}
			}
		}

	}
}
