/*
 * Lets managed code call a Java class of static helpers, and work with Java objects through three
 * Java interfaces, over JNI. Commons resolves its Java class once and caches method IDs in static
 * fields. It then marshals strings and contexts into JValue arrays for static calls. Each invoker
 * checks the type of a Java object handle before wrapping it, keeps a global reference to that
 * object's runtime class, and looks up instance method IDs lazily for each wrapper. Calls flow
 * both ways: managed calls go out through JNIEnv.Call*Method, while each static n_ method takes a
 * call arriving from Java, finds the managed object behind the handle and forwards the call to the
 * interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.AR.Recognition {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/Commons", DoNotGenerateAcw=true)]
	public class Commons : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cached field by ref to FindClass, so the lookup happens once and
		/// later reads return the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/Commons", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this binding stands for, here the
		/// lazily resolved Commons class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; it names Commons itself, not any subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Commons); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Commons (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor; zero until Commons itself is
		/// first constructed directly.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/constructor[@name='Commons' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Commons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered Java type, so
				// creation goes by the runtime type rather than by the Commons constructor ID.
				if (GetType () != typeof (Commons)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The instance is created and bound to this wrapper first, and the constructor
					// with the "()V" signature is then completed on that handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up only on the first plain Commons construction; every later one reuses
				// the cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static cache for the copyFolderFromAssets method ID, shared by all calls; IntPtr.Zero
		/// means it hasn't been resolved yet.
		/// </summary>
		static IntPtr id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/method[@name='copyFolderFromAssets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("copyFolderFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe static void CopyFolderFromAssets (string path, global::Android.Content.Context context)
		{
			// On the first call only, resolves the static method by name and by its JNI signature,
			// which takes a String and a Context and returns void.
			if (id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "copyFolderFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V");

			// Turns the managed string into a new Java string local reference; the finally block
			// frees it even if the Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// The two slots must follow the descriptor order: slot 0 holds the path string and
				// slot 1 the context.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (context);
				JNIEnv.CallStaticVoidMethod (class_ref, id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps the context wrapper reachable until the Java call returns, so its handle
				// can't be released while Java still uses it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same lazily cached static ID pattern, for the recursive copy method with the identical
		/// (String, Context)V signature.
		/// </summary>
		static IntPtr id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/method[@name='copyFolderRecursivelyFromAssets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("copyFolderRecursivelyFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe static void CopyFolderRecursivelyFromAssets (string path, global::Android.Content.Context context)
		{
			if (id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "copyFolderRecursivelyFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V");

			// Same ownership rule as above: the local string reference is created here and deleted
			// in the finally block.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (context);
				// Differs from CopyFolderFromAssets only in which Java method is called; argument
				// marshalling is identical.
				JNIEnv.CallStaticVoidMethod (class_ref, id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Static cache for the method ID of getAppDataPath, whose signature takes a Context and
		/// returns a String.
		/// </summary>
		static IntPtr id_getAppDataPath_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/method[@name='getAppDataPath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getAppDataPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetAppDataPath (global::Android.Content.Context context)
		{
			if (id_getAppDataPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppDataPath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppDataPath", "(Landroid/content/Context;)Ljava/lang/String;");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// The call returns a local reference to a Java string; TransferLocalRef lets
				// GetString convert it to a managed string and release that reference, and a null
				// Java result gives null.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppDataPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// No Java string argument is created here, so the only cleanup is keeping the
				// context alive through the call.
				GC.KeepAlive (context);
			}
		}
	}

	/// <summary>
	/// Lets managed code call ProcessImage on a Java object known only by its handle, and routes
	/// calls of ProcessImage arriving from Java to a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/ExternalComputerVisionProcessor", DoNotGenerateAcw=true)]
	internal class IExternalComputerVisionProcessorInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor {
		/// <summary>
		/// Static reference to the interface's Java class, resolved once when the type initializes;
		/// Validate uses it to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/ExternalComputerVisionProcessor");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExternalComputerVisionProcessorInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; the constructor creates it,
		/// Dispose releases it, and instance method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result comes back typed as the interface; transfer
		/// governs ownership of the handle as usual.
		/// </summary>
		public static new global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle whose object isn't an
		/// instance of the interface raises InvalidCastException, naming its actual class, and
		/// nothing is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.ExternalComputerVisionProcessor"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle; resetting
		/// it to zero makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExternalComputerVisionProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference that outlives this call, and the local one is
			// dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the path from Java into managed code; it is built on first request
		/// and shared across all instances.
		/// </summary>
		static Delegate cb_ProcessImage_Ljava_nio_ByteBuffer_IIIZI;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once through JNINativeWrapper.CreateDelegate, wrapping
		/// n_ProcessImage for calls from Java, and returns the cached delegate thereafter.
		/// </summary>
		static Delegate GetProcessImage_Ljava_nio_ByteBuffer_IIIZIHandler ()
		{
			if (cb_ProcessImage_Ljava_nio_ByteBuffer_IIIZI == null)
				cb_ProcessImage_Ljava_nio_ByteBuffer_IIIZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, bool, int>) n_ProcessImage_Ljava_nio_ByteBuffer_IIIZI);
			return cb_ProcessImage_Ljava_nio_ByteBuffer_IIIZI;
		}

		/// <summary>
		/// The method ID is kept per instance because it is resolved against this instance's
		/// class_ref; it stays zero until the first ProcessImage call.
		/// </summary>
		IntPtr id_ProcessImage_Ljava_nio_ByteBuffer_IIIZI;

		/// <summary>
		/// Turns the receiver handle and the ByteBuffer handle into managed objects without taking
		/// ownership, so Java keeps its references; the five primitive arguments pass through
		/// unchanged.
		/// </summary>
		static void n_ProcessImage_Ljava_nio_ByteBuffer_IIIZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4, int p5)
		{
			global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessImage (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Goes from managed code to Java, forwarding all six arguments to the Java method on the
		/// wrapped object.
		/// </summary>
		public unsafe void ProcessImage (global::Java.Nio.ByteBuffer p0, int p1, int p2, int p3, bool p4, int p5)
		{
			if (id_ProcessImage_Ljava_nio_ByteBuffer_IIIZI == IntPtr.Zero)
				id_ProcessImage_Ljava_nio_ByteBuffer_IIIZI = JNIEnv.GetMethodID (class_ref, "ProcessImage", "(Ljava/nio/ByteBuffer;IIIZI)V");
			// The slot order mirrors (Ljava/nio/ByteBuffer;IIIZI)V: slot 0 is the buffer, slots 1
			// to 3 are p1 to p3, slot 4 is the boolean p4 and slot 5 is p5.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Invoked on Handle through the ID resolved from the object's own class, so the
			// wrapped object's implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_ProcessImage_Ljava_nio_ByteBuffer_IIIZI, __args);
		}

	}

	/// <summary>
	/// Same invoker structure as above, for the interface whose single method reports whether a
	/// connection is available for a Context.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/INetworkInfoProvider", DoNotGenerateAcw=true)]
	internal class INetworkInfoProviderInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {
		/// <summary>
		/// Resolved once at type initialization and used only to validate handles before wrapping
		/// them.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/INetworkInfoProvider");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkInfoProviderInvoker); }
		}

		/// <summary>
		/// Per-instance global class reference, handled exactly as in the image-processing invoker.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Teltador.AR.Recognition.INetworkInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.INetworkInfoProvider> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object doesn't implement the network interface, before the
		/// base constructor stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.INetworkInfoProvider"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and clears it, so a repeated call does no
		/// second delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation runs first, then the local class reference is swapped for a global one.
		/// </summary>
		public INetworkInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate for calls of isConnectionAvailable arriving from Java; its signature ends in
		/// bool because the Java method returns a boolean.
		/// </summary>
		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning restore 0169

		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;

		/// <summary>
		/// The bool from the managed implementation goes back to the Java caller as the method's
		/// result.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.INetworkInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.INetworkInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnectionAvailable (p0);
		}

		/// <summary>
		/// Asks the wrapped Java object and returns whatever CallBooleanMethod yields.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}

	/// <summary>
	/// Wraps a Java listener object: managed code can raise each listener event on it, and events
	/// raised from Java are forwarded to a managed IRecognitionListener. It also implements
	/// INetworkInfoProvider, which is why the isConnectionAvailable members appear at the end.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/IRecognitionListener", DoNotGenerateAcw=true)]
	internal class IRecognitionListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.IRecognitionListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {
		/// <summary>
		/// Used only by Validate, so a handle that isn't an instance of the listener interface is
		/// rejected.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/IRecognitionListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecognitionListenerInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Teltador.AR.Recognition.IRecognitionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.IRecognitionListener"));
			return handle;
		}

		/// <summary>
		/// Same release order as the other invokers: class reference first, then the base handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates the global class reference that every lazily resolved event method ID below
		/// depends on.
		/// </summary>
		public IRecognitionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for ARLogoFound calls from Java, which carry a string and an int.
		/// </summary>
		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning restore 0169

		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		IntPtr id_ARLogoFound_Ljava_lang_String_I;

		/// <summary>
		/// The string argument is read with DoNotTransfer, so the Java caller's reference stays
		/// untouched; the int passes through unchanged.
		/// </summary>
		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ARLogoFound (p0, p1);
		}

		public unsafe void ARLogoFound (string? p0, int p1)
		{
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			// Creates a local Java string for p0 and deletes it right after the call, so repeated
			// events don't keep accumulating local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the argument-free cloudMarkerNotFound event.
		/// </summary>
		static Delegate cb_cloudMarkerNotFound;
#pragma warning restore 0169

		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		IntPtr id_cloudMarkerNotFound;

		/// <summary>
		/// With no arguments, only the receiver needs to be resolved before forwarding.
		/// </summary>
		static void n_CloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloudMarkerNotFound ();
		}

		/// <summary>
		/// Without arguments no JValue array is built, which is why this method isn't unsafe.
		/// </summary>
		public void CloudMarkerNotFound ()
		{
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cloudMarkerNotFound);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for executingCloudSearch, another event with no arguments.
		/// </summary>
		static Delegate cb_executingCloudSearch;
#pragma warning restore 0169

		static Delegate GetExecutingCloudSearchHandler ()
		{
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecutingCloudSearch);
			return cb_executingCloudSearch;
		}

		IntPtr id_executingCloudSearch;

		static void n_ExecutingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecutingCloudSearch ();
		}

		/// <summary>
		/// Resolves the method ID against class_ref on the first call and then invokes it with no
		/// arguments.
		/// </summary>
		public void ExecutingCloudSearch ()
		{
			if (id_executingCloudSearch == IntPtr.Zero)
				id_executingCloudSearch = JNIEnv.GetMethodID (class_ref, "executingCloudSearch", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_executingCloudSearch);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for internetConnectionNeeded, which takes no arguments.
		/// </summary>
		static Delegate cb_internetConnectionNeeded;
#pragma warning restore 0169

		static Delegate GetInternetConnectionNeededHandler ()
		{
			if (cb_internetConnectionNeeded == null)
				cb_internetConnectionNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InternetConnectionNeeded);
			return cb_internetConnectionNeeded;
		}

		IntPtr id_internetConnectionNeeded;

		static void n_InternetConnectionNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InternetConnectionNeeded ();
		}

		/// <summary>
		/// Same argument-free call pattern as CloudMarkerNotFound.
		/// </summary>
		public void InternetConnectionNeeded ()
		{
			if (id_internetConnectionNeeded == IntPtr.Zero)
				id_internetConnectionNeeded = JNIEnv.GetMethodID (class_ref, "internetConnectionNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_internetConnectionNeeded);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for markerEngineToUpdate, whose only argument is a string.
		/// </summary>
		static Delegate cb_markerEngineToUpdate_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetMarkerEngineToUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_markerEngineToUpdate_Ljava_lang_String_ == null)
				cb_markerEngineToUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerEngineToUpdate_Ljava_lang_String_);
			return cb_markerEngineToUpdate_Ljava_lang_String_;
		}

		IntPtr id_markerEngineToUpdate_Ljava_lang_String_;

		/// <summary>
		/// Converts the Java string without taking ownership, then forwards it to the managed
		/// listener.
		/// </summary>
		static void n_MarkerEngineToUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkerEngineToUpdate (p0);
		}

		public unsafe void MarkerEngineToUpdate (string? p0)
		{
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			// Creates a local string reference, passes it in slot 0 and deletes it once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for markerFound, whose argument is a Marker object from the items
		/// package.
		/// </summary>
		static Delegate cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
#pragma warning restore 0169

		static Delegate GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler ()
		{
			if (cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == null)
				cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_);
			return cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		}

		IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;

		/// <summary>
		/// Wraps the incoming Marker handle as a managed Marker without taking ownership, then
		/// forwards it.
		/// </summary>
		static void n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Teltador.AR.Recognition.Items.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkerFound (p0);
		}

		/// <summary>
		/// The Marker wrapper goes into the single slot directly; no local reference is created, so
		/// nothing needs deleting afterwards.
		/// </summary>
		public unsafe void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker? p0)
		{
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for markerNotFound, which takes no arguments.
		/// </summary>
		static Delegate cb_markerNotFound;
#pragma warning restore 0169

		static Delegate GetMarkerNotFoundHandler ()
		{
			if (cb_markerNotFound == null)
				cb_markerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkerNotFound);
			return cb_markerNotFound;
		}

		IntPtr id_markerNotFound;

		static void n_MarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkerNotFound ();
		}

		/// <summary>
		/// Argument-free call, resolved against this instance's class reference on first use.
		/// </summary>
		public void MarkerNotFound ()
		{
			if (id_markerNotFound == IntPtr.Zero)
				id_markerNotFound = JNIEnv.GetMethodID (class_ref, "markerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_markerNotFound);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for markerTrackingLost, whose only argument is a string.
		/// </summary>
		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		IntPtr id_markerTrackingLost_Ljava_lang_String_;

		/// <summary>
		/// The string argument is converted with DoNotTransfer, just like in the other
		/// string-carrying events.
		/// </summary>
		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkerTrackingLost (p0);
		}

		public unsafe void MarkerTrackingLost (string? p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			// Local Java string for p0, released right after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169

		/// <summary>
		/// A second copy of the network check members, needed because this invoker also implements
		/// INetworkInfoProvider; its delegate and ID caches are separate from those in
		/// INetworkInfoProviderInvoker.
		/// </summary>
		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning restore 0169

		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;

		/// <summary>
		/// Resolves the receiver as IRecognitionListener, so the managed listener's own
		/// IsConnectionAvailable answers the Java call.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnectionAvailable (p0);
		}

		/// <summary>
		/// Looks the method up on the listener object's class and returns the boolean that Java
		/// yields.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
