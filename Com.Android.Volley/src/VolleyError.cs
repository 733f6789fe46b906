// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Android.Volley {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='VolleyError']"
	[global::Android.Runtime.Register ("com/android/volley/VolleyError", DoNotGenerateAcw=true)]
	public partial class VolleyError : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/VolleyError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VolleyError); }
		}

		protected VolleyError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='NetworkError']"
	[global::Android.Runtime.Register ("com/android/volley/NetworkError", DoNotGenerateAcw=true)]
	public partial class NetworkError : global::Com.Android.Volley.VolleyError {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/NetworkError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkError); }
		}

		protected NetworkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
