// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Android.Volley {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/android/volley/Response", DoNotGenerateAcw=true)]
	public partial class Response : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/Response", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/class[@name='Response']/interface[@name='Response.ErrorListener']"
		[Register ("com/android/volley/Response$ErrorListener", "", "Com.Android.Volley.Response/IErrorListenerInvoker")]
		public partial interface IErrorListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='Response']/interface[@name='Response.ErrorListener']/method[@name='onErrorResponse' and count(parameter)=1 and parameter[1][@type='com.android.volley.VolleyError']]"
			[Register ("onErrorResponse", "(Lcom/android/volley/VolleyError;)V", "GetOnErrorResponse_Lcom_android_volley_VolleyError_Handler:Com.Android.Volley.Response/IErrorListenerInvoker, Xamarin.Bindings.Volley")]
			void OnErrorResponse (global::Com.Android.Volley.VolleyError p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/class[@name='Response']/interface[@name='Response.Listener']"
		[Register ("com/android/volley/Response$Listener", "", "Com.Android.Volley.Response/IListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public partial interface IListener : IJavaObject {
		}
	}
}
