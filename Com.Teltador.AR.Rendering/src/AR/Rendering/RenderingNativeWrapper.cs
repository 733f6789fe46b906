// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingNativeWrapper']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/RenderingNativeWrapper", DoNotGenerateAcw=true)]
	public partial class RenderingNativeWrapper : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingNativeWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingNativeWrapper); }
		}

		protected RenderingNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_EnableFloatingVideo_ZZ;
		[Register ("EnableFloatingVideo", "(ZZ)V", "")]
		public static unsafe void EnableFloatingVideo (bool p0, bool p1)
		{
			if (id_EnableFloatingVideo_ZZ == IntPtr.Zero)
				id_EnableFloatingVideo_ZZ = JNIEnv.GetStaticMethodID (class_ref, "EnableFloatingVideo", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_EnableFloatingVideo_ZZ, __args);
			} finally {
			}
		}

		static IntPtr id_ForceVideoAngle_I;
		[Register ("ForceVideoAngle", "(I)V", "")]
		public static unsafe void ForceVideoAngle (int p0)
		{
			if (id_ForceVideoAngle_I == IntPtr.Zero)
				id_ForceVideoAngle_I = JNIEnv.GetStaticMethodID (class_ref, "ForceVideoAngle", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_ForceVideoAngle_I, __args);
			} finally {
			}
		}

		static IntPtr id_HasSceneAnimationEnded_I;
		[Register ("HasSceneAnimationEnded", "(I)Z", "")]
		public static unsafe bool HasSceneAnimationEnded (int p0)
		{
			if (id_HasSceneAnimationEnded_I == IntPtr.Zero)
				id_HasSceneAnimationEnded_I = JNIEnv.GetStaticMethodID (class_ref, "HasSceneAnimationEnded", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_HasSceneAnimationEnded_I, __args);
			} finally {
			}
		}

	}
}
