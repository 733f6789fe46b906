/*
 * Exposes the Java com.android.volley.RequestQueue to managed code and lets managed subclasses
 * override its methods. Each member resolves a JNI method ID once, caches it, and calls into Java.
 * It uses a virtual call for the exact RequestQueue type and a nonvirtual call against
 * ThresholdClass for subclasses. The paired Get*Handler and n_* statics carry calls the other way:
 * Java invokes the n_ method, which finds the managed peer and calls the virtual member, so
 * overrides run. The nested invoker classes wrap Java objects implementing RequestFilter or
 * RequestFinishedListener so managed code can call them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Volley {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']"
	[global::Android.Runtime.Register ("com/android/volley/RequestQueue", DoNotGenerateAcw=true)]
	public partial class RequestQueue : global::Java.Lang.Object {

		/// <summary>
		/// Backing store for class_ref. It is IntPtr.Zero until the first lookup; after that
		/// FindClass reuses the stored reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class for RequestQueue. Every cached method ID of the exact type, and every
		/// constructor ID, is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/android/volley/RequestQueue", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends. When the runtime type
		/// equals ThresholdType, members call Java virtually. Otherwise a managed subclass is
		/// involved, and the call goes nonvirtually to ThresholdClass so Java runs its own
		/// implementation instead of dispatching back into the managed override, which would
		/// recurse without end.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestQueue); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the wrapper takes over the passed
		/// reference or only borrows it (DoNotTransfer).
		/// </summary>
		protected RequestQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/constructor[@name='RequestQueue' and count(parameter)=2 and parameter[1][@type='com.android.volley.Cache'] and parameter[2][@type='com.android.volley.Network']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;)V", "")]
		public unsafe RequestQueue (global::Com.Android.Volley.ICache cache, global::Com.Android.Volley.INetwork network) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a nonzero Handle here means a Java peer
			// is already bound to this object, and creating a second Java instance would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/android/volley/Cache;Lcom/android/volley/Network;)V";
			try {
				// One JValue per Java parameter, in the order of the signature in __id. stackalloc
				// keeps the array off the managed heap for the length of the call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (network);
				// A managed subclass is backed by its own Java class, so creation goes through
				// GetType() rather than class_ref. StartCreateInstance sets the handle before
				// FinishCreateInstance runs the Java constructor, so calls made back into managed
				// code during construction can already find this peer.
				if (GetType () != typeof (RequestQueue)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Returning here matters: the exact-type path below would create a plain
					// RequestQueue and lose the subclass.
					return;
				}

				// The constructor ID is looked up once and kept in the static field; every later
				// construction of the exact type reuses it.
				if (id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ == IntPtr.Zero)
					id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_, __args);
			} finally {
				// JValue holds only the raw handle. The wrappers are kept reachable until the Java
				// call has returned; otherwise the GC could finalize them and release their Java
				// references mid-call.
				GC.KeepAlive (cache);
				GC.KeepAlive (network);
			}
		}

		internal static IntPtr id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/constructor[@name='RequestQueue' and count(parameter)=3 and parameter[1][@type='com.android.volley.Cache'] and parameter[2][@type='com.android.volley.Network'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;I)V", "")]
		public unsafe RequestQueue (global::Com.Android.Volley.ICache cache, global::Com.Android.Volley.INetwork network, int threadPoolSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/android/volley/Cache;Lcom/android/volley/Network;I)V";
			try {
				// Three slots follow the signature "(Cache; Network; I)". Slot 2 carries
				// threadPoolSize as a Java int; a value of 4 reaches the Java constructor as 4.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (network);
				__args [2] = new JValue (threadPoolSize);
				// The same split as the two-argument constructor: subclasses are created through
				// their own Java type, the exact type through class_ref.
				if (GetType () != typeof (RequestQueue)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_I == IntPtr.Zero)
					id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_I, __args);
			} finally {
				// threadPoolSize is a value copied into its JValue, so only the two object
				// arguments need KeepAlive.
				GC.KeepAlive (cache);
				GC.KeepAlive (network);
			}
		}

		internal static IntPtr id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/constructor[@name='RequestQueue' and count(parameter)=4 and parameter[1][@type='com.android.volley.Cache'] and parameter[2][@type='com.android.volley.Network'] and parameter[3][@type='int'] and parameter[4][@type='com.android.volley.ResponseDelivery']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;ILcom/android/volley/ResponseDelivery;)V", "")]
		public unsafe RequestQueue (global::Com.Android.Volley.ICache cache, global::Com.Android.Volley.INetwork network, int threadPoolSize, global::Com.Android.Volley.IResponseDelivery delivery) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/android/volley/Cache;Lcom/android/volley/Network;ILcom/android/volley/ResponseDelivery;)V";
			try {
				// Four slots in signature order, with delivery last, matching the trailing
				// ResponseDelivery in __id.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (network);
				__args [2] = new JValue (threadPoolSize);
				__args [3] = new JValue (delivery);
				if (GetType () != typeof (RequestQueue)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ILcom_android_volley_ResponseDelivery_ == IntPtr.Zero)
					id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ILcom_android_volley_ResponseDelivery_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/android/volley/Cache;Lcom/android/volley/Network;ILcom/android/volley/ResponseDelivery;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ILcom_android_volley_ResponseDelivery_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ILcom_android_volley_ResponseDelivery_, __args);
			} finally {
				GC.KeepAlive (cache);
				GC.KeepAlive (network);
				// delivery is an object argument as well, so it is kept alive alongside cache and
				// network.
				GC.KeepAlive (delivery);
			}
		}

		internal static IntPtr id_ctor_Lcom_android_volley_Cache_Lcom_android_volley_Network_ILcom_android_volley_ResponseDelivery_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='getCache' and count(parameter)=0]"
#pragma warning disable 0169
		static Delegate cb_getCache;
		/// <summary>
		/// Each Java method has a pair of statics. cb_ holds the delegate handed to Java so it can
		/// reach managed overrides; id_ holds the JNI method ID for outbound calls. Both start
		/// empty and are filled on first use.
		/// </summary>
		static IntPtr id_getCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='getSequenceNumber' and count(parameter)=0]"
		static Delegate cb_getSequenceNumber;
		static IntPtr id_getSequenceNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.android.volley.Request&lt;T>']"
		static Delegate cb_add_Lcom_android_volley_Request_;
		static IntPtr id_add_Lcom_android_volley_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='addRequestFinishedListener' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFinishedListener&lt;T>']"
		static Delegate cb_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		static IntPtr id_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='cancelAll' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFilter']"
		static Delegate cb_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_;
		static IntPtr id_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='cancelAll' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		static Delegate cb_cancelAll_Ljava_lang_Object_;
		static IntPtr id_cancelAll_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='removeRequestFinishedListener' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFinishedListener&lt;T>']"
		static Delegate cb_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		static IntPtr id_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='start' and count(parameter)=0]"
		static Delegate cb_start;
		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='stop' and count(parameter)=0]"
		static Delegate cb_stop;
		static IntPtr id_stop;
#pragma warning restore 0169

		/// <summary>
		/// Register ties the Java getter getCache to this property. It names GetGetCacheHandler as
		/// the source of the callback delegate, which is how a managed override answers Java calls.
		/// </summary>
		public virtual unsafe global::Com.Android.Volley.ICache Cache {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='getCache' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCache", "()Lcom/android/volley/Cache;", "GetGetCacheHandler")]
			get {
				// The method ID is resolved against class_ref on the first read only.
				if (id_getCache == IntPtr.Zero)
					id_getCache = JNIEnv.GetMethodID (class_ref, "getCache", "()Lcom/android/volley/Cache;");
				// The returned local reference is passed with TransferLocalRef, so the resulting
				// wrapper owns and releases it. The nonvirtual branch looks its method ID up on
				// ThresholdClass on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.ICache> (JNIEnv.CallObjectMethod  (Handle, id_getCache), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.ICache> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCache", "()Lcom/android/volley/Cache;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and keeps it in a static field, so it stays reachable
		/// for as long as Java may call it.
		/// </summary>
		static Delegate GetGetSequenceNumberHandler ()
		{
			if (cb_getSequenceNumber == null)
				cb_getSequenceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSequenceNumber);
			return cb_getSequenceNumber;
		}

		static int n_GetSequenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this for getSequenceNumber. The managed peer is found by borrowing
			// native__this, and the virtual property then reaches any override.
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SequenceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int result comes back directly from CallIntMethod, so no reference ownership is
		/// involved here, unlike Cache.
		/// </summary>
		public virtual unsafe int SequenceNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='getSequenceNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSequenceNumber", "()I", "GetGetSequenceNumberHandler")]
			get {
				if (id_getSequenceNumber == IntPtr.Zero)
					id_getSequenceNumber = JNIEnv.GetMethodID (class_ref, "getSequenceNumber", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSequenceNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSequenceNumber", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same create-once caching as the other handlers, for add.
		/// </summary>
		static Delegate GetAdd_Lcom_android_volley_Request_Handler ()
		{
			if (cb_add_Lcom_android_volley_Request_ == null)
				cb_add_Lcom_android_volley_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_android_volley_Request_);
			return cb_add_Lcom_android_volley_Request_;
		}

		static IntPtr n_Add_Lcom_android_volley_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request reference also belongs to the JNI caller and is only borrowed.
			global::Com.Android.Volley.Request request = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			// Whatever Add returns, including a subclass override's result, goes back to Java as a
			// new local reference, since the managed wrapper keeps its own.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (request));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.android.volley.Request&lt;T>']"
		[global::Android.Runtime.Register ("add", "(Lcom/android/volley/Request;)Lcom/android/volley/Request;", "GetAdd_Lcom_android_volley_Request_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		public virtual unsafe global::Com.Android.Volley.Request Add (global::Com.Android.Volley.Request request)
		{
			// The ID is keyed by the full signature "(Request)Request", which is how JNI picks
			// this method.
			if (id_add_Lcom_android_volley_Request_ == IntPtr.Zero)
				id_add_Lcom_android_volley_Request_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/android/volley/Request;)Lcom/android/volley/Request;");
			// The argument is packed before the try, and KeepAlive in the finally block covers the
			// whole Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			try {
				global::Com.Android.Volley.Request __ret;
				// Exact type calls Java virtually; a subclass calls the Java add nonvirtually so
				// its override is not re-entered.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (JNIEnv.CallObjectMethod  (Handle, id_add_Lcom_android_volley_Request_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/android/volley/Request;)Lcom/android/volley/Request;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Request wrapper owns the returned local reference through TransferLocalRef.
				return __ret;
			} finally {
				GC.KeepAlive (request);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for the addRequestFinishedListener callback.
		/// </summary>
		static Delegate GetAddRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_Handler ()
		{
			if (cb_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ == null)
				cb_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_);
			return cb_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		}

		static void n_AddRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener may be implemented in Java. In that case GetObject yields a managed
			// wrapper, such as the invoker type named in the interface's Register attribute, that
			// borrows the reference.
			global::Com.Android.Volley.RequestQueue.IRequestFinishedListener listener = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue.IRequestFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddRequestFinishedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='addRequestFinishedListener' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFinishedListener&lt;T>']"
		[global::Android.Runtime.Register ("addRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V", "GetAddRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		public virtual unsafe void AddRequestFinishedListener (global::Com.Android.Volley.RequestQueue.IRequestFinishedListener listener)
		{
			// The signature uses RequestQueue$RequestFinishedListener, the JNI name of the nested
			// Java interface.
			if (id_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ == IntPtr.Zero)
				id_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ = JNIEnv.GetMethodID (class_ref, "addRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			try {
				// Same virtual/nonvirtual choice as in every member of this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V"), __args);
			} finally {
				// The listener's wrapper must outlive the call, or its Java reference could be
				// released while Java is storing it.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for the filter overload of cancelAll.
		/// </summary>
		static Delegate GetCancelAll_Lcom_android_volley_RequestQueue_RequestFilter_Handler ()
		{
			if (cb_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_ == null)
				cb_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelAll_Lcom_android_volley_RequestQueue_RequestFilter_);
			return cb_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_;
		}

		static void n_CancelAll_Lcom_android_volley_RequestQueue_RequestFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The filter is mapped to a managed IRequestFilter, either an existing managed peer or
			// an invoker around a Java implementation.
			global::Com.Android.Volley.RequestQueue.IRequestFilter filter = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue.IRequestFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.CancelAll (filter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='cancelAll' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFilter']"
		[global::Android.Runtime.Register ("cancelAll", "(Lcom/android/volley/RequestQueue$RequestFilter;)V", "GetCancelAll_Lcom_android_volley_RequestQueue_RequestFilter_Handler")]
		public virtual unsafe void CancelAll (global::Com.Android.Volley.RequestQueue.IRequestFilter filter)
		{
			// The ID for this overload is cached separately from the Object overload, because JNI
			// tells the two apart only by signature.
			if (id_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_ == IntPtr.Zero)
				id_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_ = JNIEnv.GetMethodID (class_ref, "cancelAll", "(Lcom/android/volley/RequestQueue$RequestFilter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (filter);
			// While Java runs cancelAll, it may call back into the filter's Apply. The filter
			// wrapper is therefore kept alive until the call returns.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelAll_Lcom_android_volley_RequestQueue_RequestFilter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAll", "(Lcom/android/volley/RequestQueue$RequestFilter;)V"), __args);
			} finally {
				GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for the tag overload of cancelAll.
		/// </summary>
		static Delegate GetCancelAll_Ljava_lang_Object_Handler ()
		{
			if (cb_cancelAll_Ljava_lang_Object_ == null)
				cb_cancelAll_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelAll_Ljava_lang_Object_);
			return cb_cancelAll_Ljava_lang_Object_;
		}

		static void n_CancelAll_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tag arrives as a plain Java object and is wrapped as Java.Lang.Object. Its
			// static type makes the next line call the tag overload, not the filter one.
			global::Java.Lang.Object tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.CancelAll (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='cancelAll' and count(parameter)=1 and parameter[1][@type='java.lang.Object']"
		[global::Android.Runtime.Register ("cancelAll", "(Ljava/lang/Object;)V", "GetCancelAll_Ljava_lang_Object_Handler")]
		public virtual unsafe void CancelAll (global::Java.Lang.Object tag)
		{
			// The same name as the other CancelAll overload, but a separate id_ field and the
			// "(Object)V" signature route this to Java's cancelAll(Object).
			if (id_cancelAll_Ljava_lang_Object_ == IntPtr.Zero)
				id_cancelAll_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "cancelAll", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tag);
			try {
				// The tag is passed as it is; the Java side decides which requests it matches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelAll_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAll", "(Ljava/lang/Object;)V"), __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for removeRequestFinishedListener.
		/// </summary>
		static Delegate GetRemoveRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_Handler ()
		{
			if (cb_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ == null)
				cb_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_);
			return cb_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_;
		}

		static void n_RemoveRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A borrowed wrapper for the listener. Whether it matches one added earlier is decided
			// by the Java side.
			global::Com.Android.Volley.RequestQueue.IRequestFinishedListener listener = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue.IRequestFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRequestFinishedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='removeRequestFinishedListener' and count(parameter)=1 and parameter[1][@type='com.android.volley.RequestQueue.RequestFinishedListener&lt;T>']"
		[global::Android.Runtime.Register ("removeRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V", "GetRemoveRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		public virtual unsafe void RemoveRequestFinishedListener (global::Com.Android.Volley.RequestQueue.IRequestFinishedListener listener)
		{
			// The signature is the same as addRequestFinishedListener's apart from the method
			// name.
			if (id_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ == IntPtr.Zero)
				id_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_ = JNIEnv.GetMethodID (class_ref, "removeRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeRequestFinishedListener_Lcom_android_volley_RequestQueue_RequestFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeRequestFinishedListener", "(Lcom/android/volley/RequestQueue$RequestFinishedListener;)V"), __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has finished removing it.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for start.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java's call to start reach a managed override.
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// start takes no arguments, so no JValue array or KeepAlive is needed.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Create-once delegate for stop.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java's call to stop reach a managed override.
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// stop takes no arguments either and follows the same pattern as start.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/interface[@name='RequestQueue.RequestFilter']"
		[Register ("com/android/volley/RequestQueue$RequestFilter", "", "Com.Android.Volley.RequestQueue/IRequestFilterInvoker")]
		public partial interface IRequestFilter : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/interface[@name='RequestQueue.RequestFilter']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.android.volley.Request&lt;?>']"
			[Register ("apply", "(Lcom/android/volley/Request;)Z", "GetApply_Lcom_android_volley_Request_Handler:Com.Android.Volley.RequestQueue/IRequestFilterInvoker, Xamarin.Bindings.Volley")]
			bool Apply (global::Com.Android.Volley.Request p0);

		}

		/// <summary>
		/// Wraps a Java object that implements RequestFilter so managed code can call Apply on it.
		/// DoNotGenerateAcw means no Java callable wrapper class is produced for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/RequestQueue$RequestFilter", DoNotGenerateAcw=true)]
		internal class IRequestFilterInvoker : global::Java.Lang.Object, IRequestFilter {

			/// <summary>
			/// Resolved once when the type is first used. It serves only the instance-of check in
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/android/volley/RequestQueue$RequestFilter");

			/// <summary>
			/// Returns the wrapped object's own runtime class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRequestFilterInvoker); }
			}

			/// <summary>
			/// A global reference owned by this invoker. It is created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for the handle, reusing an existing wrapper where the
			/// runtime has one.
			/// </summary>
			public static new IRequestFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRequestFilter> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor. A handle of the wrong type therefore
			/// throws InvalidCastException before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.android.volley.RequestQueue.RequestFilter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is zeroed after deletion, so a second Dispose does not delete the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRequestFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				// It is promoted to a global reference for the invoker's lifetime, and the local
				// one is deleted at once so it does not stay in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static so the delegate survives as long as Java may call apply on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_apply_Lcom_android_volley_Request_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_android_volley_Request_Handler ()
			{
				if (cb_apply_Lcom_android_volley_Request_ == null)
					cb_apply_Lcom_android_volley_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_android_volley_Request_);
				return cb_apply_Lcom_android_volley_Request_;
			}

			/// <summary>
			/// Entry point when Java calls apply on a managed class that implements IRequestFilter.
			/// Both references are borrowed, and the Java boolean result is the managed Apply's
			/// return value.
			/// </summary>
			static bool n_Apply_Lcom_android_volley_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Android.Volley.RequestQueue.IRequestFilter __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue.IRequestFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Android.Volley.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Apply (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one: each invoker may wrap a different Java class,
			/// so the ID is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_apply_Lcom_android_volley_Request_;
			public unsafe bool Apply (global::Com.Android.Volley.Request p0)
			{
				if (id_apply_Lcom_android_volley_Request_ == IntPtr.Zero)
					id_apply_Lcom_android_volley_Request_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/android/volley/Request;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual call with no ThresholdType split. The interface has no Java base
				// implementation to target, so the object's own apply always runs.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_apply_Lcom_android_volley_Request_, __args);
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/interface[@name='RequestQueue.RequestFinishedListener']"
		[Register ("com/android/volley/RequestQueue$RequestFinishedListener", "", "Com.Android.Volley.RequestQueue/IRequestFinishedListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		public partial interface IRequestFinishedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/interface[@name='RequestQueue.RequestFinishedListener']/method[@name='onRequestFinished' and count(parameter)=1 and parameter[1][@type='com.android.volley.Request&lt;T>']"
			[Register ("onRequestFinished", "(Lcom/android/volley/Request;)V", "GetOnRequestFinished_Lcom_android_volley_Request_Handler:Com.Android.Volley.RequestQueue/IRequestFinishedListenerInvoker, Xamarin.Bindings.Volley")]
			void OnRequestFinished (global::Com.Android.Volley.Request p0);

		}

		/// <summary>
		/// Wraps a Java object that implements RequestFinishedListener so managed code can call
		/// OnRequestFinished on it. It follows the same pattern as IRequestFilterInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/volley/RequestQueue$RequestFinishedListener", DoNotGenerateAcw=true)]
		internal class IRequestFinishedListenerInvoker : global::Java.Lang.Object, IRequestFinishedListener {

			/// <summary>
			/// Used only by Validate to check that a handle really implements the listener
			/// interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/android/volley/RequestQueue$RequestFinishedListener");

			/// <summary>
			/// The instance's runtime class, so method lookups resolve against the actual
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRequestFinishedListenerInvoker); }
			}

			/// <summary>
			/// A global reference to the wrapped object's class, owned here and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for the handle, with the given ownership transfer.
			/// </summary>
			public static new IRequestFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRequestFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor runs, so a wrong-type handle never becomes a
			/// wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.android.volley.RequestQueue.RequestFinishedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the class reference once and zeroes it, so repeated Dispose calls are
				// harmless.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRequestFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global one and
				// the local is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static so the callback delegate stays reachable while Java may still call it.
			/// </summary>
			static Delegate cb_onRequestFinished_Lcom_android_volley_Request_;
#pragma warning disable 0169
			static Delegate GetOnRequestFinished_Lcom_android_volley_Request_Handler ()
			{
				if (cb_onRequestFinished_Lcom_android_volley_Request_ == null)
					cb_onRequestFinished_Lcom_android_volley_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFinished_Lcom_android_volley_Request_);
				return cb_onRequestFinished_Lcom_android_volley_Request_;
			}

			/// <summary>
			/// Entry point when Java calls onRequestFinished on a managed listener, such as the
			/// event implementor type. Both references are borrowed from the JNI caller.
			/// </summary>
			static void n_OnRequestFinished_Lcom_android_volley_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Android.Volley.RequestQueue.IRequestFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue.IRequestFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Android.Volley.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestFinished (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved per instance against class_ref on the first call.
			/// </summary>
			IntPtr id_onRequestFinished_Lcom_android_volley_Request_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley']/class[@name='RequestQueue']/interface[@name='RequestQueue.RequestFinishedListener']/method[@name='onRequestFinished' and count(parameter)=1 and parameter[1][@type='com.android.volley.Request&lt;T>']"
			public unsafe void OnRequestFinished (global::Com.Android.Volley.Request p0)
			{
				if (id_onRequestFinished_Lcom_android_volley_Request_ == IntPtr.Zero)
					id_onRequestFinished_Lcom_android_volley_Request_ = JNIEnv.GetMethodID (class_ref, "onRequestFinished", "(Lcom/android/volley/Request;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain virtual call on the wrapped Java listener; there is no result to
				// convert.
				JNIEnv.CallVoidMethod (Handle, id_onRequestFinished_Lcom_android_volley_Request_, __args);
			}

		}
	}
}
