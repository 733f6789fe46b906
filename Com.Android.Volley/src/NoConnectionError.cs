/*
 * Wraps a Java error class as a managed type so it can be created and passed from C#. Each public
 * constructor starts from a zero handle. It then either builds the Java object for a managed
 * subclass by that subclass's own type, or calls the Java constructor through a method ID looked
 * up once and cached in a static field. The Java class reference is likewise resolved lazily and
 * kept in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='NoConnectionError']"
	[global::Android.Runtime.Register ("com/android/volley/NoConnectionError", DoNotGenerateAcw=true)]
	public class NoConnectionError : global::Com.Android.Volley.NetworkError {
		/// <summary>
		/// Cache filled by FindClass on the first read of class_ref; it stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/NoConnectionError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NoConnectionError); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this object takes ownership of
		/// that reference.
		/// </summary>
		protected NoConnectionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='NoConnectionError']/constructor[@name='NoConnectionError' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NoConnectionError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// A managed subclass needs a Java object of its own type, so creation goes through
			// GetType and the signature instead of this class's cached method ID.
			if (GetType () != typeof (NoConnectionError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Ljava_lang_Throwable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='NoConnectionError']/constructor[@name='NoConnectionError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe NoConnectionError (global::Java.Lang.Throwable reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (reason);
			const string __id = "(Ljava/lang/Throwable;)V";
			if (GetType () != typeof (NoConnectionError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, __args);
		}

	}
}
