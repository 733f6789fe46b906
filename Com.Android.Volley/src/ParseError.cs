/*
 * Wraps a Java error class so managed code can construct it with no argument, with a response
 * object or with a cause. Each constructor follows the same steps: it returns if a handle is
 * already bound, and packs any argument into a stack-allocated JValue array. It then creates the
 * Java object either by the runtime type for managed subclasses or by a lazily cached constructor
 * method ID on class_ref. Allocation and the constructor call are split into StartCreateInstance
 * and FinishCreateInstance, and SetHandle takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='ParseError']"
	[global::Android.Runtime.Register ("com/android/volley/ParseError", DoNotGenerateAcw=true)]
	public class ParseError : global::Com.Android.Volley.VolleyError {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/ParseError", ref java_class_handle);
			}
		}

		/// <summary>
		/// Exposes this binding's Java class and managed type to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParseError); }
		}

		protected ParseError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='ParseError']/constructor[@name='ParseError' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParseError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			if (GetType () != typeof (ParseError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// The method ID is looked up only on the first construction of this exact type; later
			// constructions reuse it and skip GetMethodID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lcom_android_volley_NetworkResponse_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='ParseError']/constructor[@name='ParseError' and count(parameter)=1 and parameter[1][@type='com.android.volley.NetworkResponse']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/NetworkResponse;)V", "")]
		public unsafe ParseError (global::Com.Android.Volley.NetworkResponse networkResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Single-slot array holding the response argument; the stack memory lasts for this
			// constructor call, which covers both JNI calls that read it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (networkResponse);
			const string __id = "(Lcom/android/volley/NetworkResponse;)V";
			if (GetType () != typeof (ParseError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Each overload keeps its own cached ID because each signature names a different Java
			// constructor.
			if (id_ctor_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
				id_ctor_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_NetworkResponse_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_NetworkResponse_, __args);
		}

		static IntPtr id_ctor_Ljava_lang_Throwable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='ParseError']/constructor[@name='ParseError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe ParseError (global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same pattern as the response overload, but the argument is a Java Throwable, so the
			// "(Ljava/lang/Throwable;)V" constructor is chosen.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cause);
			const string __id = "(Ljava/lang/Throwable;)V";
			if (GetType () != typeof (ParseError)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which becomes responsible for it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, __args);
		}

	}
}
