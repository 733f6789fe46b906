// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.PriteRix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ui']/class[@name='DeviceOrientation']"
	[global::Android.Runtime.Register ("com/teltador/ui/DeviceOrientation", DoNotGenerateAcw=true)]
	public sealed class DeviceOrientation : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ui/DeviceOrientation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceOrientation); }
		}

		internal DeviceOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr Landscape_jfieldId;

		[Register ("Landscape")]
		public static global::Com.PriteRix.DeviceOrientation Landscape {
			get {
				if (Landscape_jfieldId == IntPtr.Zero)
					Landscape_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Landscape", "Lcom/teltador/ui/DeviceOrientation;");
				return global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (JNIEnv.GetStaticObjectField (class_ref, Landscape_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Portrait_jfieldId;

		[Register ("Portrait")]
		public static global::Com.PriteRix.DeviceOrientation Portrait {
			get {
				if (Portrait_jfieldId == IntPtr.Zero)
					Portrait_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Portrait", "Lcom/teltador/ui/DeviceOrientation;");
				return global::Java.Lang.Object.GetObject<global::Com.PriteRix.DeviceOrientation> (JNIEnv.GetStaticObjectField (class_ref, Portrait_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
