// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='IMarkerProgressListener.Ref']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IMarkerProgressListener$Ref", DoNotGenerateAcw=true)]
	public partial class MarkerProgressListenerRef : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/IMarkerProgressListener$Ref", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerProgressListenerRef); }
		}

		protected MarkerProgressListenerRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
