// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SQLiteRenderingStorageOpenHelper']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper", DoNotGenerateAcw=true)]
	public partial class SQLiteRenderingStorageOpenHelper : global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteRenderingStorageOpenHelper); }
		}

		protected SQLiteRenderingStorageOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
