/*
 * Lets managed code use a Java image loader, its result container, and its cache and listener
 * callback interfaces through JNI. Outbound calls resolve a cached class reference and method ID,
 * pack arguments into JValue arrays, and turn string arguments into JNI local references that are
 * deleted after the call. Inbound calls from Java arrive at static n_ handlers, which are reached
 * through the delegate getters named in Register attributes. These handlers wrap the raw handles
 * and invoke the managed members, so managed subclasses and interface implementations can take the
 * place of the Java code. A Java object that implements one of the two interfaces without a
 * managed counterpart is wrapped by a nested invoker class, which forwards each interface call
 * back to Java. Most instance calls compare the runtime type with ThresholdType to choose virtual
 * or nonvirtual dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Android.Volley.Toolbox {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='ImageLoader']"
	[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader", DoNotGenerateAcw=true)]
	public class ImageLoader : global::Java.Lang.Object {

		/// <summary>
		/// Starts as zero. The first read of class_ref fills it through the ref argument, and every
		/// instance and method-ID lookup in the class then reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID lookup and every nonvirtual call in this class resolves the Java class
		/// through this property, so the lookup by name happens only while java_class_handle is
		/// still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/toolbox/ImageLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of this binding. When GetType() differs
		/// from ThresholdType, a managed subclass is in use, and calls go nonvirtually to
		/// ThresholdClass. Otherwise a subclass override that calls its base would be dispatched by
		/// Java back into the same override through its n_ handler.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageLoader); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor. It stays zero until the exact
		/// ImageLoader type is first constructed, and is then reused for later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_android_volley_RequestQueue_Lcom_android_volley_toolbox_ImageLoader_ImageCache_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/RequestQueue;Lcom/android/volley/toolbox/ImageLoader$ImageCache;)V", "")]
		public unsafe ImageLoader (global::Com.Android.Volley.RequestQueue queue, global::Com.Android.Volley.Toolbox.ImageLoader.IImageCache imageCache)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime has bound this wrapper to an existing Java
			// object. Creating a second Java instance here would leave that binding behind, so
			// construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in Java constructor order: the queue first, then the cache.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (queue);
			__args [1] = new JValue (imageCache);
			// For a managed subclass, the instance is created from the subclass's own type. The
			// Java object is then of the Java type registered for that subclass, whose overridden
			// methods route back into managed code. The signature is passed as a string because
			// the cached method ID belongs to the base Java class only.
			if (GetType () != typeof (ImageLoader)) {
				// Creation is split in two steps. StartCreateInstance yields a local reference
				// that SetHandle takes over through TransferLocalRef, which binds this wrapper
				// before FinishCreateInstance runs the Java constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/android/volley/RequestQueue;Lcom/android/volley/toolbox/ImageLoader$ImageCache;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/android/volley/RequestQueue;Lcom/android/volley/toolbox/ImageLoader$ImageCache;)V", __args);
				return;
			}

			// Only the exact ImageLoader type reaches this point, so the constructor ID is looked
			// up once on class_ref and cached in the static field.
			if (id_ctor_Lcom_android_volley_RequestQueue_Lcom_android_volley_toolbox_ImageLoader_ImageCache_ == IntPtr.Zero)
				id_ctor_Lcom_android_volley_RequestQueue_Lcom_android_volley_toolbox_ImageLoader_ImageCache_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/android/volley/RequestQueue;Lcom/android/volley/toolbox/ImageLoader$ImageCache;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_RequestQueue_Lcom_android_volley_toolbox_ImageLoader_ImageCache_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_RequestQueue_Lcom_android_volley_toolbox_ImageLoader_ImageCache_, __args);
			// KeepAlive keeps queue and imageCache reachable until the Java constructor has
			// returned. Without it, a finalizer could release the handles copied into __args while
			// Java is still using them.
			global::System.GC.KeepAlive (queue);
			global::System.GC.KeepAlive (imageCache);
		}

		/// <summary>
		/// Wraps a Java object that implements the cache interface but has no managed
		/// implementation, and forwards GetBitmap and PutBitmap to it over JNI. The Register
		/// attribute on IImageCache names this type, so the runtime builds one when such an object
		/// reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader$ImageCache", DoNotGenerateAcw=true)]
		internal class IImageCacheInvoker : global::Java.Lang.Object, IImageCache {

			/// <summary>
			/// Interface class reference, looked up once when the type is first used. Only Validate
			/// uses it, to check that a handle implements the cache interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/android/volley/toolbox/ImageLoader$ImageCache");

			/// <summary>
			/// Global reference to the concrete class of the wrapped object, taken in the
			/// constructor and released in Dispose. The method IDs below are looked up on this
			/// class, which is why they are per-instance fields rather than static ones.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so callers receive the handle typed as IImageCache. The
			/// transfer argument decides whether the wrapper takes over the reference.
			/// </summary>
			public static new IImageCache GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IImageCache> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle. An object of the wrong type fails
			/// here with InvalidCastException naming its actual Java class, instead of producing a
			/// wrapper whose calls would fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.android.volley.toolbox.ImageLoader.ImageCache"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a repeated Dispose skips
			/// the delete. The base call then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IImageCacheInvoker); }
			}

			/// <summary>
			/// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			/// promoted to a global reference that can outlive the frame and be used from other
			/// threads, and the local one is then dropped.
			/// </summary>
			public IImageCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when Java calls getBitmap on a managed IImageCache. It is created by
			/// the getter below on first request and reused after that.
			/// </summary>
			static Delegate cb_getBitmap_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IImageCache.GetBitmap names this getter. The runtime calls
			/// it by name when it registers native methods for a managed type that implements the
			/// interface.
			/// </summary>
			static Delegate GetGetBitmap_Ljava_lang_String_Handler ()
			{
				if (cb_getBitmap_Ljava_lang_String_ == null) {
					cb_getBitmap_Ljava_lang_String_ =
						JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Ljava_lang_String_);
				}
				return cb_getBitmap_Ljava_lang_String_;
			}

			/// <summary>
			/// Both incoming handles are borrowed from the Java caller, hence DoNotTransfer. The
			/// Bitmap returned by the managed implementation becomes a new local reference, which
			/// Java receives as the method result.
			/// </summary>
			static IntPtr n_GetBitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.IImageCache __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmap (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up on the wrapped object's own class the first time GetBitmap is called on
			/// this wrapper, then reused.
			/// </summary>
			IntPtr id_getBitmap_Ljava_lang_String_;
			public unsafe global::Android.Graphics.Bitmap GetBitmap (string p0)
			{
				if (id_getBitmap_Ljava_lang_String_ == IntPtr.Zero)
					id_getBitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBitmap", "(Ljava/lang/String;)Landroid/graphics/Bitmap;");
				// The key becomes a Java string held by a local reference, which is deleted once
				// the Java method has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Bitmap reference is local, and GetObject takes it over with
				// TransferLocalRef.
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Counterpart of the getBitmap delegate for putBitmap calls that Java makes on a
			/// managed cache.
			/// </summary>
			static Delegate cb_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetPutBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_ == null) {
					cb_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_ =
						JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_);
				}
				return cb_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Both the key and the bitmap are borrowed handles, wrapped without taking ownership.
			/// The managed PutBitmap is called and nothing is returned to Java.
			/// </summary>
			static void n_PutBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.IImageCache __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.PutBitmap (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-wrapper method ID for putBitmap, resolved against class_ref on first use.
			/// </summary>
			IntPtr id_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_;
			public unsafe void PutBitmap (string p0, global::Android.Graphics.Bitmap p1)
			{
				if (id_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "putBitmap", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V");
				// Only the key needs a fresh Java string. The bitmap goes in as its existing
				// handle, and the string reference is deleted after the void call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_putBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='ImageLoader.ImageContainer']"
		[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader$ImageContainer", DoNotGenerateAcw=true)]
		public class ImageContainer : global::Java.Lang.Object {

			/// <summary>
			/// Class reference for the nested Java container type, found by its binary name with
			/// the $ separator and cached in the same way as the outer class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/android/volley/toolbox/ImageLoader$ImageContainer", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold members work as in the outer class, but at the level of the container
			/// type. They guard Bitmap, RequestUrl and CancelRequest.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImageContainer); }
			}

			/// <summary>
			/// Used when Java hands back an existing container, for example as the result of Get or
			/// as the argument of a listener's OnResponse.
			/// </summary>
			protected ImageContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the five-argument constructor. Its first parameter is the enclosing
			/// ImageLoader, because a Java inner class constructor takes its outer instance first.
			/// </summary>
			static IntPtr id_ctor_Lcom_android_volley_toolbox_ImageLoader_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/toolbox/ImageLoader;Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)V", "")]
			public unsafe ImageContainer (global::Com.Android.Volley.Toolbox.ImageLoader __self, global::Android.Graphics.Bitmap bitmap, string requestUrl, string cacheKey, global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener listener)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound wrapper returns without creating another Java container.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings are converted before the try block and deleted in finally. They are
				// therefore released whether the subclass path returns early, construction
				// finishes, or a JNI call throws.
				IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
				IntPtr native_cacheKey = JNIEnv.NewString (cacheKey);
				try {
					// Order matches the Java signature: outer loader, bitmap, request URL, cache
					// key, listener.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (bitmap);
					__args [2] = new JValue (native_requestUrl);
					__args [3] = new JValue (native_cacheKey);
					__args [4] = new JValue (listener);
					// For a subclass, the first parameter type is taken from the declaring type of
					// the subclass, because the enclosing instance belongs to that outer type. A
					// subclass nested in a type whose JNI name is a/b/Outer yields a signature
					// that begins (La/b/Outer;Landroid/graphics/Bitmap;.
					if (GetType () != typeof (ImageContainer)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)V", __args);
						return;
					}

					// Only the exact ImageContainer type uses the cached constructor ID, looked up
					// once on the container class.
					if (id_ctor_Lcom_android_volley_toolbox_ImageLoader_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ == IntPtr.Zero)
						id_ctor_Lcom_android_volley_toolbox_ImageLoader_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/android/volley/toolbox/ImageLoader;Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_toolbox_ImageLoader_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_toolbox_ImageLoader_Landroid_graphics_Bitmap_Ljava_lang_String_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_requestUrl);
					JNIEnv.DeleteLocalRef (native_cacheKey);
					// KeepAlive keeps the three wrapped arguments reachable until after the Java
					// constructor. Because it sits in finally, this also covers the subclass path,
					// which returns from inside the try.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (bitmap);
					global::System.GC.KeepAlive (listener);
				}
			}

			static Delegate cb_getBitmap;
#pragma warning disable 0169
			static Delegate GetGetBitmapHandler ()
			{
				if (cb_getBitmap == null) {
					cb_getBitmap =
						JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
				}
				return cb_getBitmap;
			}

			/// <summary>
			/// Called when Java runs getBitmap on the Java type of a managed subclass. It reads the
			/// managed Bitmap property, which may be overridden, and hands Java a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Bitmap);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID shared by all containers, since every call resolves it against the
			/// same class_ref.
			/// </summary>
			static IntPtr id_getBitmap;
			public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='ImageLoader.ImageContainer']/method[@name='getBitmap' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
				get {
					if (id_getBitmap == IntPtr.Zero)
						id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");

					// For the exact type, a normal virtual Java call is made. For a subclass, the
					// call is nonvirtual on ThresholdClass, so an override that reads base.Bitmap
					// gets the Java value instead of re-entering itself through n_GetBitmap.
					if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getBitmap), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getRequestUrl;
#pragma warning disable 0169
			static Delegate GetGetRequestUrlHandler ()
			{
				if (cb_getRequestUrl == null) {
					cb_getRequestUrl =
						JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestUrl);
				}
				return cb_getRequestUrl;
			}

			static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java receives a new string reference built from the managed RequestUrl value.
				return JNIEnv.NewString (__this.RequestUrl);
			}
#pragma warning restore 0169

			static IntPtr id_getRequestUrl;
			public virtual unsafe string RequestUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='ImageLoader.ImageContainer']/method[@name='getRequestUrl' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getRequestUrl", "()Ljava/lang/String;", "GetGetRequestUrlHandler")]
				get {
					if (id_getRequestUrl == IntPtr.Zero)
						id_getRequestUrl = JNIEnv.GetMethodID (class_ref, "getRequestUrl", "()Ljava/lang/String;");

					// The Java string comes back as a local reference, which GetString converts to
					// a managed string and releases because of TransferLocalRef.
					if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRequestUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_cancelRequest;
#pragma warning disable 0169
			static Delegate GetCancelRequestHandler ()
			{
				if (cb_cancelRequest == null) {
					cb_cancelRequest =
						JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
				}
				return cb_cancelRequest;
			}

			/// <summary>
			/// Entry point for cancelRequest on a managed subclass. It wraps the borrowed handle
			/// and calls the managed CancelRequest, which may be overridden.
			/// </summary>
			static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CancelRequest ();
			}
#pragma warning restore 0169

			static IntPtr id_cancelRequest;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='ImageLoader.ImageContainer']/method[@name='cancelRequest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
			public virtual unsafe void CancelRequest ()
			{
				if (id_cancelRequest == IntPtr.Zero)
					id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");

				// A void call with no arguments. It follows the same threshold rule as the
				// property getters, so nothing is allocated or freed here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelRequest);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_cancelRequest);
			}

		}

		/// <summary>
		/// Wraps a Java listener that has no managed implementation. It also implements
		/// Response.IErrorListener because IImageListener extends it, so both onResponse and
		/// onErrorResponse are forwarded to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader$ImageListener", DoNotGenerateAcw=true)]
		internal class IImageListenerInvoker : global::Java.Lang.Object, IImageListener, Response.IErrorListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/android/volley/toolbox/ImageLoader$ImageListener");

			/// <summary>
			/// Global class reference owned by this wrapper from construction until Dispose, as in
			/// the cache invoker.
			/// </summary>
			IntPtr class_ref;

			public static new IImageListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IImageListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles that are not listener instances before a wrapper is built around
				// them.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.android.volley.toolbox.ImageLoader.ImageListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IImageListenerInvoker); }
			}

			/// <summary>
			/// Promotes the object's class to a global reference so the per-instance method IDs
			/// below can be resolved against it later.
			/// </summary>
			public IImageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z;
#pragma warning disable 0169
			static Delegate GetOnResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_ZHandler ()
			{
				if (cb_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z == null) {
					cb_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z =
						JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z);
				}
				return cb_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z;
			}

			/// <summary>
			/// The container is borrowed from Java and wrapped without ownership. The boolean
			/// arrives as a plain JNI value and is passed on unchanged as the second argument.
			/// </summary>
			static void n_OnResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z;
			public unsafe void OnResponse (global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer p0, bool p1)
			{
				if (id_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z == IntPtr.Zero)
					id_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/android/volley/toolbox/ImageLoader$ImageContainer;Z)V");
				// The container goes in as its handle and the flag as a JNI boolean, matching the
				// (…ImageContainer;Z)V signature. The invoker always dispatches virtually, since
				// the wrapped object is plain Java.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_Z, __args);
			}

			static Delegate cb_onErrorResponse_Lcom_android_volley_VolleyError_;
#pragma warning disable 0169
			static Delegate GetOnErrorResponse_Lcom_android_volley_VolleyError_Handler ()
			{
				if (cb_onErrorResponse_Lcom_android_volley_VolleyError_ == null) {
					cb_onErrorResponse_Lcom_android_volley_VolleyError_ =
						JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorResponse_Lcom_android_volley_VolleyError_);
				}
				return cb_onErrorResponse_Lcom_android_volley_VolleyError_;
			}

			/// <summary>
			/// Entry point for error callbacks on a managed listener. The VolleyError handle is
			/// borrowed and wrapped before the managed OnErrorResponse runs.
			/// </summary>
			static void n_OnErrorResponse_Lcom_android_volley_VolleyError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Android.Volley.VolleyError p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.VolleyError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnErrorResponse (p0);
			}
#pragma warning restore 0169

			IntPtr id_onErrorResponse_Lcom_android_volley_VolleyError_;
			public unsafe void OnErrorResponse (global::Com.Android.Volley.VolleyError p0)
			{
				if (id_onErrorResponse_Lcom_android_volley_VolleyError_ == IntPtr.Zero)
					id_onErrorResponse_Lcom_android_volley_VolleyError_ = JNIEnv.GetMethodID (class_ref, "onErrorResponse", "(Lcom/android/volley/VolleyError;)V");
				// One argument, the error wrapper's handle. No local references are created, so
				// nothing needs cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onErrorResponse_Lcom_android_volley_VolleyError_, __args);
			}

		}

		static Delegate cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ == null) {
				cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_);
			}
			return cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_;
		}

		/// <summary>
		/// Entry point from Java into a managed override of the two-argument Get. The URL and
		/// listener are borrowed, and the container the override returns goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, IntPtr native_listener)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener listener = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (requestUrl, listener));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_;
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;", "GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_Handler")]
		public virtual unsafe global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer Get (string requestUrl, global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener listener)
		{
			if (id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;");
			// The URL's local reference is released in finally, after either dispatch branch has
			// returned or thrown.
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (listener);
				// Dispatch follows the threshold rule, and the returned container is taken over
				// from its local reference.
				if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
			}
		}

		static Delegate cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IIHandler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II == null) {
				cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II);
			}
			return cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II;
		}

		/// <summary>
		/// maxWidth and maxHeight arrive as plain ints and reach the managed override unchanged.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, IntPtr native_imageListener, int maxWidth, int maxHeight)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener imageListener = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (native_imageListener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (requestUrl, imageListener, maxWidth, maxHeight));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II;
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;II)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;", "GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IIHandler")]
		public virtual unsafe global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer Get (string requestUrl, global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener imageListener, int maxWidth, int maxHeight)
		{
			if (id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II == IntPtr.Zero)
				id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;II)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;");
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			try {
				// Argument order follows the (String, ImageListener, int, int) signature. The two
				// ints need no conversion or cleanup.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (imageListener);
				__args [2] = new JValue (maxWidth);
				__args [3] = new JValue (maxHeight);
				// Same threshold dispatch as the two-argument overload, but through a separate
				// method ID because JNI resolves each signature on its own.
				if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
			}
		}

		static Delegate cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_ == null) {
				cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_ =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_);
			}
			return cb_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_;
		}

		/// <summary>
		/// The scale type is a Java object, so it is wrapped from its borrowed handle in the same
		/// way as the listener.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, IntPtr native_imageListener, int maxWidth, int maxHeight, IntPtr native_scaleType)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener imageListener = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (native_imageListener, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView.ScaleType scaleType = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (native_scaleType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (requestUrl, imageListener, maxWidth, maxHeight, scaleType));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_;
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;IILandroid/widget/ImageView$ScaleType;)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;", "GetGet_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_Handler")]
		public virtual unsafe global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer Get (string requestUrl, global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener imageListener, int maxWidth, int maxHeight, global::Android.Widget.ImageView.ScaleType scaleType)
		{
			if (id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lcom/android/volley/toolbox/ImageLoader$ImageListener;IILandroid/widget/ImageView$ScaleType;)Lcom/android/volley/toolbox/ImageLoader$ImageContainer;");
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			try {
				// Five slots in signature order: URL, listener, width, height and scale type. Only
				// the URL string needs freeing afterwards.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (imageListener);
				__args [2] = new JValue (maxWidth);
				__args [3] = new JValue (maxHeight);
				__args [4] = new JValue (scaleType);
				if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_get_Ljava_lang_String_Lcom_android_volley_toolbox_ImageLoader_ImageListener_IILandroid_widget_ImageView_ScaleType_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
			}
		}

		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID rather than GetMethodID.
		/// </summary>
		static IntPtr id_getImageListener_Landroid_widget_ImageView_II;
		[global::Android.Runtime.Register ("getImageListener", "(Landroid/widget/ImageView;II)Lcom/android/volley/toolbox/ImageLoader$ImageListener;", "")]
		public static unsafe global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener GetImageListener (global::Android.Widget.ImageView view, int defaultImageResId, int errorImageResId)
		{
			// The Register attribute names no handler, so Java cannot route this call into managed
			// code. Because the method is static, no threshold check is made either.
			if (id_getImageListener_Landroid_widget_ImageView_II == IntPtr.Zero)
				id_getImageListener_Landroid_widget_ImageView_II = JNIEnv.GetStaticMethodID (class_ref, "getImageListener", "(Landroid/widget/ImageView;II)Lcom/android/volley/toolbox/ImageLoader$ImageListener;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (defaultImageResId);
			__args [2] = new JValue (errorImageResId);
			// A Java listener with no managed counterpart comes back wrapped by
			// IImageListenerInvoker, the type named in the Register attribute on IImageListener.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader.IImageListener> (JNIEnv.CallStaticObjectMethod (class_ref, id_getImageListener_Landroid_widget_ImageView_II, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive holds the view until the static call has returned. The two resource IDs
			// are plain ints and need nothing similar.
			global::System.GC.KeepAlive (view);
			return __ret;
		}

		static Delegate cb_isCached_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetIsCached_Ljava_lang_String_IIHandler ()
		{
			if (cb_isCached_Ljava_lang_String_II == null) {
				cb_isCached_Ljava_lang_String_II =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_IsCached_Ljava_lang_String_II);
			}
			return cb_isCached_Ljava_lang_String_II;
		}

		/// <summary>
		/// Returns the managed override's bool directly, and JNI passes it to Java as the method's
		/// boolean result.
		/// </summary>
		static bool n_IsCached_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, int maxWidth, int maxHeight)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCached (requestUrl, maxWidth, maxHeight);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isCached_Ljava_lang_String_II;
		[global::Android.Runtime.Register ("isCached", "(Ljava/lang/String;II)Z", "GetIsCached_Ljava_lang_String_IIHandler")]
		public virtual unsafe bool IsCached (string requestUrl, int maxWidth, int maxHeight)
		{
			if (id_isCached_Ljava_lang_String_II == IntPtr.Zero)
				id_isCached_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "isCached", "(Ljava/lang/String;II)Z");
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (maxWidth);
				__args [2] = new JValue (maxHeight);
				// The boolean result comes back by value. Unlike the object-returning calls, there
				// is no reference to take over, and the finally block only frees the URL.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCached_Ljava_lang_String_II, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCached_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
			}
		}

		static Delegate cb_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_;
#pragma warning disable 0169
		static Delegate GetIsCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Handler ()
		{
			if (cb_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_ == null) {
				cb_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_ =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_IsCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_);
			}
			return cb_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_;
		}

		/// <summary>
		/// Like the three-argument handler, except that the scale type handle is also borrowed and
		/// wrapped before the managed IsCached runs.
		/// </summary>
		static bool n_IsCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, int maxWidth, int maxHeight, IntPtr native_scaleType)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView.ScaleType scaleType = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (native_scaleType, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCached (requestUrl, maxWidth, maxHeight, scaleType);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_;
		[global::Android.Runtime.Register ("isCached", "(Ljava/lang/String;IILandroid/widget/ImageView$ScaleType;)Z", "GetIsCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Handler")]
		public virtual unsafe bool IsCached (string requestUrl, int maxWidth, int maxHeight, global::Android.Widget.ImageView.ScaleType scaleType)
		{
			if (id_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_ == IntPtr.Zero)
				id_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_ = JNIEnv.GetMethodID (class_ref, "isCached", "(Ljava/lang/String;IILandroid/widget/ImageView$ScaleType;)Z");
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			try {
				// Four slots: URL, width, height and scale type. The scale type goes in as its
				// existing handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (maxWidth);
				__args [2] = new JValue (maxHeight);
				__args [3] = new JValue (scaleType);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCached_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
			}
		}

		static Delegate cb_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMakeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_Handler ()
		{
			if (cb_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_ == null) {
				cb_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_ =
					JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_MakeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_);
			}
			return cb_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a managed override of makeImageRequest. Both strings and the scale type
		/// are borrowed, and the Request the override builds is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_MakeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestUrl, int maxWidth, int maxHeight, IntPtr native_scaleType, IntPtr native_cacheKey)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestUrl = JNIEnv.GetString (native_requestUrl, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageView.ScaleType scaleType = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (native_scaleType, JniHandleOwnership.DoNotTransfer);
			string cacheKey = JNIEnv.GetString (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MakeImageRequest (requestUrl, maxWidth, maxHeight, scaleType, cacheKey));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_;
		[global::Android.Runtime.Register ("makeImageRequest", "(Ljava/lang/String;IILandroid/widget/ImageView$ScaleType;Ljava/lang/String;)Lcom/android/volley/Request;", "GetMakeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Android.Volley.Request MakeImageRequest (string requestUrl, int maxWidth, int maxHeight, global::Android.Widget.ImageView.ScaleType scaleType, string cacheKey)
		{
			if (id_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_ == IntPtr.Zero)
				id_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeImageRequest", "(Ljava/lang/String;IILandroid/widget/ImageView$ScaleType;Ljava/lang/String;)Lcom/android/volley/Request;");
			IntPtr native_requestUrl = JNIEnv.NewString (requestUrl);
			// Two Java strings are created here, and the finally block deletes both after dispatch
			// or on an exception.
			IntPtr native_cacheKey = JNIEnv.NewString (cacheKey);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_requestUrl);
				__args [1] = new JValue (maxWidth);
				__args [2] = new JValue (maxHeight);
				__args [3] = new JValue (scaleType);
				__args [4] = new JValue (native_cacheKey);
				if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (JNIEnv.CallObjectMethod  (Handle, id_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_makeImageRequest_Ljava_lang_String_IILandroid_widget_ImageView_ScaleType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestUrl);
				JNIEnv.DeleteLocalRef (native_cacheKey);
			}
		}


		static Delegate cb_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_;
#pragma warning disable 0169
		static Delegate GetOnGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_Handler ()
		{
			if (cb_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_ == null) {
				cb_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_ =
					JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_);
			}
			return cb_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_;
		}

		/// <summary>
		/// Entry point for a managed override of onGetImageError. The cache key is converted to a
		/// managed string and the error is wrapped from its borrowed handle.
		/// </summary>
		static void n_OnGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheKey, IntPtr native_error)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cacheKey = JNIEnv.GetString (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Volley.VolleyError error = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.VolleyError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnGetImageError (cacheKey, error);
		}
#pragma warning restore 0169

		static IntPtr id_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_;
		[global::Android.Runtime.Register ("onGetImageError", "(Ljava/lang/String;Lcom/android/volley/VolleyError;)V", "GetOnGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_Handler")]
		protected virtual unsafe void OnGetImageError (string cacheKey, global::Com.Android.Volley.VolleyError error)
		{
			if (id_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_ == IntPtr.Zero)
				id_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_ = JNIEnv.GetMethodID (class_ref, "onGetImageError", "(Ljava/lang/String;Lcom/android/volley/VolleyError;)V");
			// The key string is freed in finally.
			IntPtr native_cacheKey = JNIEnv.NewString (cacheKey);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_cacheKey);
				__args [1] = new JValue (error);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onGetImageError_Ljava_lang_String_Lcom_android_volley_VolleyError_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheKey);
				// The error wrapper is kept reachable through the Java call, because __args holds
				// only its raw handle.
				global::System.GC.KeepAlive (error);
			}
		}


		static Delegate cb_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_ == null) {
				cb_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_ =
					JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_);
			}
			return cb_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Entry point for a managed override of onGetImageSuccess. The key and the bitmap are
		/// borrowed, and nothing is returned to Java.
		/// </summary>
		static void n_OnGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheKey, IntPtr native_response)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cacheKey = JNIEnv.GetString (native_cacheKey, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap response = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnGetImageSuccess (cacheKey, response);
		}
#pragma warning restore 0169

		static IntPtr id_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.Register ("onGetImageSuccess", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void OnGetImageSuccess (string cacheKey, global::Android.Graphics.Bitmap response)
		{
			if (id_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onGetImageSuccess", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V");
			IntPtr native_cacheKey = JNIEnv.NewString (cacheKey);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_cacheKey);
				__args [1] = new JValue (response);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onGetImageSuccess_Ljava_lang_String_Landroid_graphics_Bitmap_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheKey);
				// KeepAlive keeps the bitmap wrapper alive until Java has finished with the handle
				// copied into __args.
				global::System.GC.KeepAlive (response);
			}
		}


		static Delegate cb_setBatchedResponseDelay_I;
#pragma warning disable 0169
		static Delegate GetSetBatchedResponseDelay_IHandler ()
		{
			if (cb_setBatchedResponseDelay_I == null) {
				cb_setBatchedResponseDelay_I =
					JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBatchedResponseDelay_I);
			}
			return cb_setBatchedResponseDelay_I;
		}

		/// <summary>
		/// Entry point for a managed override of setBatchedResponseDelay. The int is passed through
		/// unchanged.
		/// </summary>
		static void n_SetBatchedResponseDelay_I (IntPtr jnienv, IntPtr native__this, int newBatchedResponseDelayMs)
		{
			global::Com.Android.Volley.Toolbox.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Toolbox.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBatchedResponseDelay (newBatchedResponseDelayMs);
		}
#pragma warning restore 0169

		static IntPtr id_setBatchedResponseDelay_I;
		[global::Android.Runtime.Register ("setBatchedResponseDelay", "(I)V", "GetSetBatchedResponseDelay_IHandler")]
		public virtual unsafe void SetBatchedResponseDelay (int newBatchedResponseDelayMs)
		{
			if (id_setBatchedResponseDelay_I == IntPtr.Zero)
				id_setBatchedResponseDelay_I = JNIEnv.GetMethodID (class_ref, "setBatchedResponseDelay", "(I)V");
			// The new delay is passed as a single Java int. No local references are made, so
			// unlike the string-taking methods there is no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newBatchedResponseDelayMs);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBatchedResponseDelay_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBatchedResponseDelay_I, __args);
		}


		/// <summary>
		/// Managed view of the Java cache interface. The third Register argument names
		/// IImageCacheInvoker, which wraps Java implementations, while a managed implementation
		/// reaches Java through the handler getters named on each method.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader$ImageCache", "", "Com.Android.Volley.Toolbox.ImageLoader/IImageCacheInvoker")]
		public interface IImageCache : IJavaObject {

			/// <summary>
			/// The handler string gives the getter name, then the type and assembly that hold it,
			/// because the getters live in the invoker and not in the interface.
			/// </summary>
			[global::Android.Runtime.Register ("getBitmap", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetGetBitmap_Ljava_lang_String_Handler:Com.Android.Volley.Toolbox.ImageLoader/IImageCacheInvoker, Xamarin.Bindings.Volley")]
			global::Android.Graphics.Bitmap GetBitmap (string p0);

			[global::Android.Runtime.Register ("putBitmap", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetPutBitmap_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Android.Volley.Toolbox.ImageLoader/IImageCacheInvoker, Xamarin.Bindings.Volley")]
			void PutBitmap (string p0, global::Android.Graphics.Bitmap p1);

		}

		/// <summary>
		/// Extends Response.IErrorListener, so an implementation must also handle OnErrorResponse.
		/// Java implementations are wrapped by IImageListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/toolbox/ImageLoader$ImageListener", "", "Com.Android.Volley.Toolbox.ImageLoader/IImageListenerInvoker")]
		public interface IImageListener : Response.IErrorListener, IJavaObject {

			/// <summary>
			/// Receives the container and a boolean flag, both passed straight through by the
			/// n_OnResponse handler of the invoker.
			/// </summary>
			[global::Android.Runtime.Register ("onResponse", "(Lcom/android/volley/toolbox/ImageLoader$ImageContainer;Z)V", "GetOnResponse_Lcom_android_volley_toolbox_ImageLoader_ImageContainer_ZHandler:Com.Android.Volley.Toolbox.ImageLoader/IImageListenerInvoker, Xamarin.Bindings.Volley")]
			void OnResponse (global::Com.Android.Volley.Toolbox.ImageLoader.ImageContainer p0, bool p1);

		}
	}

}
