/*
 * Bridges a Java progress-listener interface and .NET in both directions. IProgressListenerInvoker
 * wraps a Java object that implements the interface. Each of its managed methods looks up the Java
 * method ID once, converts the arguments to JNI values and calls into Java. Its static n_ methods
 * take calls arriving from Java, find the managed peer for Java's this pointer and forward the
 * call to that peer's interface method. IProgressListenerImplementor works the other way: it
 * creates its own Java peer and turns each listener call into a .NET event raised with the stored
 * sender.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/recognition/data/IProgressListener", DoNotGenerateAcw=true)]
	internal partial class IProgressListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IProgressListener {
		/// <summary>
		/// Class handle of the Java interface itself, looked up once for the type; Validate tests
		/// incoming handles against it, while class_ref below holds the wrapped object's concrete
		/// class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IProgressListener");

		/// <summary>
		/// Returns the concrete class captured in the constructor, not java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer value tells the runtime whether it takes over the incoming JNI reference or
		/// leaves it with the caller.
		/// </summary>
		public static global::Com.Teltador.AR.Recognition.Data.IProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, before the handle is stored, so a Java object
			// that does not implement the interface is rejected with an InvalidCastException
			// naming its actual class, rather than failing later at a method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero mean a second Dispose call finds class_ref empty and
			// deletes the global reference only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Base disposal comes after class_ref is released, so the wrapped object's own handle
			// goes last.
			base.Dispose (disposing);
		}

		public IProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that lasts across calls, and the
			// local one is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-.NET entry point below; it is null until first
		/// requested.
		/// </summary>
		static Delegate cb_onDownloadComplete_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDownloadComplete_ILjava_lang_String_Handler ()
		{
			// Created once through JNINativeWrapper; every later request returns the same delegate
			// instance.
			if (cb_onDownloadComplete_ILjava_lang_String_ == null)
				cb_onDownloadComplete_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnDownloadComplete_ILjava_lang_String_);
			return cb_onDownloadComplete_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling onDownloadComplete. Its parameters follow the JNI native
		/// layout: environment, this, then the method arguments. The Java string is copied into a
		/// .NET string without taking ownership of the reference, and the call is forwarded to the
		/// managed listener.
		/// </summary>
		static void n_OnDownloadComplete_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadComplete (p0, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDownloadComplete_ILjava_lang_String_;
		public unsafe void OnDownloadComplete (int p0, string? p1)
		{
			// Resolved on the first call against class_ref; the signature (ILjava/lang/String;)V
			// means an int and a String parameter with a void return.
			if (id_onDownloadComplete_ILjava_lang_String_ == IntPtr.Zero)
				id_onDownloadComplete_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDownloadComplete", "(ILjava/lang/String;)V");
			// A new Java string local reference is made for the call and deleted only after
			// CallVoidMethod returns, once Java no longer needs it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Arguments go into a stack-allocated JValue array in the same order as the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadComplete_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onError_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onError_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnError_ILjava_lang_String_Ljava_lang_String_);
			return cb_onError_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted before the call is forwarded to OnError.
		/// </summary>
		static void n_OnError_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Recognition.Data.IProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_onError_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void OnError (int p0, string? p1, string? p2)
		{
			// The signature (ILjava/lang/String;Ljava/lang/String;)V means an int and two Strings,
			// with a void return.
			if (id_onError_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onError_ILjava_lang_String_Ljava_lang_String_, __args);
			// Both temporary string references are released after the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_onProgressUpdate_DILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_DILjava_lang_String_Handler ()
		{
			if (cb_onProgressUpdate_DILjava_lang_String_ == null)
				cb_onProgressUpdate_DILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, int, IntPtr>) n_OnProgressUpdate_DILjava_lang_String_);
			return cb_onProgressUpdate_DILjava_lang_String_;
		}

		/// <summary>
		/// The primitive double and int arrive as they are; only the string needs converting.
		/// </summary>
		static void n_OnProgressUpdate_DILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double p0, int p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Recognition.Data.IProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0, p1, p2!);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdate_DILjava_lang_String_;
		public unsafe void OnProgressUpdate (double p0, int p1, string? p2)
		{
			// The signature (DILjava/lang/String;)V means double, int and String. The argument
			// slots must follow that order, so any reordering here has to match the Java method.
			if (id_onProgressUpdate_DILjava_lang_String_ == IntPtr.Zero)
				id_onProgressUpdate_DILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(DILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_DILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

	[global::Android.Runtime.Register ("mono/com/teltador/ar/recognition/data/IProgressListenerImplementor")]
	internal sealed partial class IProgressListenerImplementor : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IProgressListener {

		/// <summary>
		/// Object passed as the sender of every event raised; it is set once, in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer in two steps. StartCreateInstance allocates the Java object for
		/// the no-argument constructor and hands over its local reference. FinishCreateInstance
		/// then runs that constructor once the managed wrapper holds the handle.
		/// </summary>
		public IProgressListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/teltador/ar/recognition/data/IProgressListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
this.sender = sender;
		}

		public EventHandler<global::Com.Teltador.AR.Recognition.Data.DownloadCompleteEventArgs>? OnDownloadCompleteHandler;

		public void OnDownloadComplete (int p0, string? p1)
		{
			// Copying the handler to a local first means an unsubscribe between the null check and
			// the call cannot leave a null delegate to invoke. With no subscriber, the call from
			// Java is simply ignored.
			var __h = OnDownloadCompleteHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.DownloadCompleteEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Teltador.AR.Recognition.Data.ErrorEventArgs>? OnErrorHandler;

		public void OnError (int p0, string? p1, string? p2)
		{
			// Same copy-then-check pattern; p0, p1 and p2 are passed through unchanged inside
			// ErrorEventArgs.
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.ErrorEventArgs (p0, p1, p2));
		}

		public EventHandler<global::Com.Teltador.AR.Recognition.Data.ProgressUpdateEventArgs>? OnProgressUpdateHandler;

		public void OnProgressUpdate (double p0, int p1, string? p2)
		{
			var __h = OnProgressUpdateHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.ProgressUpdateEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when none of the three handlers has a subscriber; for example, a single
		/// OnError subscriber makes it false.
		/// </summary>
		internal static bool __IsEmpty (IProgressListenerImplementor value)
		{
			return value.OnDownloadCompleteHandler == null && value.OnErrorHandler == null && value.OnProgressUpdateHandler == null;
		}
	}
}
