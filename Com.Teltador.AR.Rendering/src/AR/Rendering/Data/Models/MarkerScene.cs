// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data.models']/class[@name='MarkerScene']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/models/MarkerScene", DoNotGenerateAcw=true)]
	public partial class MarkerScene : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/models/MarkerScene", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerScene); }
		}

		protected MarkerScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
