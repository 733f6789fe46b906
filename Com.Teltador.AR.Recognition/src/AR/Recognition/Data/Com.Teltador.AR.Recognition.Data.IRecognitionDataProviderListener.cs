/*
 * Wraps a Java object implementing a recognition data provider listener so that .NET code can call
 * it, and routes calls made from Java back into the managed listener. Each callback has three
 * parts: a cached static delegate, an n_ entry point that resolves the managed peer for Java's
 * this and converts the arguments, and an instance method that caches its Java method ID and calls
 * through JNI against class_ref. Marker and Context arguments travel as Java object handles, while
 * string and double arrays are copied into Java arrays and copied back after the call.
 * IsConnectionAvailable is the only callback that returns a value.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener", DoNotGenerateAcw=true)]
	internal partial class IRecognitionDataProviderListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener {
		/// <summary>
		/// Interface class handle used only by Validate; class_ref below holds the wrapped object's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecognitionDataProviderListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete class, created in the constructor and deleted in
		/// Dispose; the method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object that does not
			// implement the interface is rejected with InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IRecognitionDataProviderListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and reset let Dispose run more than once without deleting the global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecognitionDataProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lasts only for the current JNI frame,
			// so it is promoted to a global reference and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Entry point for Java calling findMarkerCallback: the Marker handle is mapped to its
		/// managed wrapper without taking ownership of the reference.
		/// </summary>
		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker? p0)
		{
			// The signature takes one Marker object and returns void.
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from the wrapper carries its existing Java handle, so no temporary
			// reference is created and nothing needs deleting after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java String[] into a new .NET array. After the handler runs,
			// CopyArray writes the managed elements back into the Java array, so changes the
			// handler makes reach the Java caller; if the handler sets p0[0] to another string,
			// Java sees that string at index 0.
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		public unsafe void FindSimilarMarkerCallback (string[]? p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			// NewArray builds a Java String[] holding p0's elements for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
			// After the call, the Java array's contents are copied back into p0, so elements Java
			// replaced appear in the caller's array; the local reference is deleted inside the
			// same null check.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-in, copy-back scheme for double[]: if the handler writes p0[2] = 1.5,
			// element 2 of the Java array holds 1.5 once this returns.
			double[]? p0 = (double[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getCameraParamCallback_arrayD;
		public unsafe void GetCameraParamCallback (double[]? p0)
		{
			// The signature ([D)V means one double[] argument and a void return.
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
			// Values Java writes into the array during the call are copied back to p0; if Java
			// sets element 0 to 2.0, p0[0] is 2.0 afterwards.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Uses the same handle-to-wrapper mapping as the findMarkerCallback entry point.
		/// </summary>
		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker? p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context is fetched without the null-forgiving operator, so a null Java context
		/// reaches the listener as null. The bool result goes straight back to Java as the native
		/// return value.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context? p0)
		{
			// The signature (Landroid/content/Context;)Z means a Context in and a Java boolean
			// out, which is why CallBooleanMethod is used instead of CallVoidMethod.
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
