// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadResponseInfo']"
	[global::Android.Runtime.Register ("com/teltador/net/DownloadResponseInfo", DoNotGenerateAcw=true)]
	public partial class DownloadResponseInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/net/DownloadResponseInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownloadResponseInfo); }
		}

		protected DownloadResponseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
