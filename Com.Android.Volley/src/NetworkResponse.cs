// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Android.Volley {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='NetworkResponse']"
	[global::Android.Runtime.Register ("com/android/volley/NetworkResponse", DoNotGenerateAcw=true)]
	public partial class NetworkResponse : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/NetworkResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkResponse); }
		}

		protected NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
