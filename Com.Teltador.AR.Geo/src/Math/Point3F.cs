// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo.Math {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/math/Point3F", DoNotGenerateAcw=true)]
	public partial class Point3F : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Point3F", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point3F); }
		}

		protected Point3F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
