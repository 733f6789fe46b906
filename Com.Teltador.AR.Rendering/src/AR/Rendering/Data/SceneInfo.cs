// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/SceneInfo", DoNotGenerateAcw=true)]
	public partial class SceneInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/SceneInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SceneInfo); }
		}

		protected SceneInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getSceneId;
#pragma warning disable 0169
		static Delegate GetGetSceneIdHandler ()
		{
			if (cb_getSceneId == null)
				cb_getSceneId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSceneId);
			return cb_getSceneId;
		}

		static IntPtr n_GetSceneId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.Data.SceneInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SceneId;
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getSceneId;
		public virtual unsafe string SceneId {
			[Register ("getSceneId", "()Ljava/lang/String;", "GetGetSceneIdHandler")]
			get {
				if (id_getSceneId == IntPtr.Zero)
					id_getSceneId = JNIEnv.GetMethodID (class_ref, "getSceneId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSceneId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
