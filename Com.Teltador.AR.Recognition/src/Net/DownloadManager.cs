/*
 * Wraps a Java download-manager class so managed code can create it, read and write its cancelled
 * flag, and start two kinds of download. Each wrapper call first finds the Java method ID and
 * caches it in a static field. It then packs the arguments into a stack-allocated JValue array and
 * calls the Java method on the object's handle. The static n_ methods run the other way: their
 * delegates, named in the Register attributes, let calls from Java reach the managed virtual
 * members, so a managed override also runs when Java code calls the method. Method IDs, the class
 * handle and the delegates are static, so every instance shares them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Teltador.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']"
	[global::Android.Runtime.Register ("com/teltador/net/DownloadManager", DoNotGenerateAcw=true)]
	public class DownloadManager : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it on the first access to
		/// class_ref and returns the stored value on later accesses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/net/DownloadManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each call test whether the runtime type is
		/// exactly this class. For a managed subclass, calls go nonvirtually to this class's Java
		/// method, so an override calling base does not loop back into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownloadManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected DownloadManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/constructor[@name='DownloadManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DownloadManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists and only its managed peer is
			// being built, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the Java object is created from the subclass's own Java type
			// by constructor signature, so the right Java peer is created instead of a plain
			// instance of this class.
			if (GetType () != typeof (DownloadManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor ID is looked up once and cached for all later constructions of this
			// exact type.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps the context reachable until the Java constructor has run, because the JValue
			// holds only the raw handle and not the managed object.
			System.GC.KeepAlive (context);
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_net_IDownloadManagerListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/constructor[@name='DownloadManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.net.IDownloadManagerListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/net/IDownloadManagerListener;)V", "")]
		public unsafe DownloadManager (global::Android.Content.Context context, global::Com.Teltador.Net.IDownloadManagerListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Works like the one-argument constructor, with the listener passed as the second Java
			// argument.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (listener);
			if (GetType () != typeof (DownloadManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/net/IDownloadManagerListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/net/IDownloadManagerListener;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_teltador_net_IDownloadManagerListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_teltador_net_IDownloadManagerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/net/IDownloadManagerListener;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_net_IDownloadManagerListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_net_IDownloadManagerListener_, __args);
			System.GC.KeepAlive (context);
			// Both arguments stay reachable until the Java constructor returns, for the same
			// reason as in the other constructor.
			System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// Holds the native callback for isCancelled, created once on first request and reused for
		/// every registration after that.
		/// </summary>
		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Runs when Java calls isCancelled on an object that has a managed peer. It finds that
		/// peer without taking over the reference, then reads the virtual property so any override
		/// answers.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cancelled;
		}
#pragma warning restore 0169

		static Delegate cb_setCancelled_Z;
#pragma warning disable 0169
		static Delegate GetSetCancelled_ZHandler ()
		{
			if (cb_setCancelled_Z == null)
				cb_setCancelled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCancelled_Z);
			return cb_setCancelled_Z;
		}

		/// <summary>
		/// Mirrors n_IsCancelled: the flag coming from Java is assigned through the virtual setter,
		/// so a managed override sees every write.
		/// </summary>
		static void n_SetCancelled_Z (IntPtr jnienv, IntPtr native__this, bool cancelled)
		{
			global::Com.Teltador.Net.DownloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancelled = cancelled;
		}
#pragma warning restore 0169

		static IntPtr id_isCancelled;
		static IntPtr id_setCancelled_Z;
		/// <summary>
		/// Reads and writes go through Java's isCancelled and setCancelled, so the value lives on
		/// the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe bool Cancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// For a subclass, the method ID is looked up on ThresholdClass on every call
				// instead of coming from the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/method[@name='setCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCancelled", "(Z)V", "GetSetCancelled_ZHandler")]
			set {
				if (id_setCancelled_Z == IntPtr.Zero)
					id_setCancelled_Z = JNIEnv.GetMethodID (class_ref, "setCancelled", "(Z)V");
				// The boolean is passed as the single JValue argument to setCancelled.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCancelled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCancelled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Holds the native callback delegate for download_volley and is filled on the first call
		/// to the handler getter.
		/// </summary>
		static Delegate cb_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
#pragma warning disable 0169
		static Delegate GetDownload_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_Handler ()
		{
			if (cb_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ == null)
				cb_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_);
			return cb_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
		}

		/// <summary>
		/// Turns the two Java references into managed wrappers without taking them over, then calls
		/// the virtual method so a managed override can handle the request.
		/// </summary>
		static void n_Download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_downloadCallback)
		{
			global::Com.Teltador.Net.DownloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadRequestInfo request = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.IDownloadManagerCallback downloadCallback = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			__this.Download_volley (request, downloadCallback);
		}
#pragma warning restore 0169

		static IntPtr id_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/method[@name='download_volley' and count(parameter)=2 and parameter[1][@type='com.teltador.net.DownloadRequestInfo'] and parameter[2][@type='com.teltador.net.IDownloadManagerCallback']]"
		[Register ("download_volley", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V", "GetDownload_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_Handler")]
		public virtual unsafe void Download_volley (global::Com.Teltador.Net.DownloadRequestInfo request, global::Com.Teltador.Net.IDownloadManagerCallback downloadCallback)
		{
			if (id_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ == IntPtr.Zero)
				id_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ = JNIEnv.GetMethodID (class_ref, "download_volley", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (downloadCallback);
			// Same dispatch rule as the other members: a virtual call for this exact type, and a
			// nonvirtual call against ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_download_volley_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "download_volley", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V"), __args);
			// Both arguments stay reachable until the JNI call has finished with their handles.
			System.GC.KeepAlive (request);
			System.GC.KeepAlive (downloadCallback);
		}

		static Delegate cb_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
#pragma warning disable 0169
		static Delegate GetDownload_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_Handler ()
		{
			if (cb_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ == null)
				cb_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_);
			return cb_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
		}

		/// <summary>
		/// Same steps as the download_volley callback, forwarded to Download_volley_file so a
		/// managed override can handle the call.
		/// </summary>
		static void n_Download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_downloadCallback)
		{
			global::Com.Teltador.Net.DownloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadRequestInfo request = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.IDownloadManagerCallback downloadCallback = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.IDownloadManagerCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			__this.Download_volley_file (request, downloadCallback);
		}
#pragma warning restore 0169

		static IntPtr id_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadManager']/method[@name='download_volley_file' and count(parameter)=2 and parameter[1][@type='com.teltador.net.DownloadRequestInfo'] and parameter[2][@type='com.teltador.net.IDownloadManagerCallback']]"
		[Register ("download_volley_file", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V", "GetDownload_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_Handler")]
		public virtual unsafe void Download_volley_file (global::Com.Teltador.Net.DownloadRequestInfo request, global::Com.Teltador.Net.IDownloadManagerCallback downloadCallback)
		{
			if (id_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ == IntPtr.Zero)
				id_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_ = JNIEnv.GetMethodID (class_ref, "download_volley_file", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (downloadCallback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_download_volley_file_Lcom_teltador_net_DownloadRequestInfo_Lcom_teltador_net_IDownloadManagerCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "download_volley_file", "(Lcom/teltador/net/DownloadRequestInfo;Lcom/teltador/net/IDownloadManagerCallback;)V"), __args);
			// Keeps the request and callback alive across the JNI call, as Download_volley does.
			System.GC.KeepAlive (request);
			System.GC.KeepAlive (downloadCallback);
		}

	}
}
