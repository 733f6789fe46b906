// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='SQLiteRecognitionStorageOpenHelper']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper", DoNotGenerateAcw=true)]
	public partial class SQLiteRecognitionStorageOpenHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteRecognitionStorageOpenHelper); }
		}

		protected SQLiteRecognitionStorageOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
