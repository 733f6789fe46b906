/*
 * Exposes a Java download-request object to C# by holding a JNI handle to a Java
 * com/teltador/net/DownloadRequestInfo instance and forwarding every constructor, property and
 * method to it through JNI. The three public constructors build the Java object from a URL, an
 * optional string dictionary of POST parameters, a DownloadFileMode and zero, one or two strings.
 * Each constructor converts these arguments to JNI references and frees the temporary ones
 * afterwards. Members look up Java method IDs on first use and cache them, then call the Java
 * method either virtually or, for managed subclasses, non-virtually on this class. The static n_
 * callbacks, reached through the handler names in each Register attribute, let Java call back into
 * managed overrides. The nested DownloadFileMode mirrors a Java enum whose constants are read from
 * static Java fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Teltador.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']"
	[global::Android.Runtime.Register ("com/teltador/net/DownloadRequestInfo", DoNotGenerateAcw=true)]
	public class DownloadRequestInfo : global::Java.Lang.Object {

		/// <summary>
		/// Cached class reference that FindClass fills on the first class_ref access; it stays
		/// IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name and reuses java_class_handle after the first
		/// lookup; every method ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/net/DownloadRequestInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. Members
		/// compare GetType() with ThresholdType to choose between a virtual call and a non-virtual
		/// call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownloadRequestInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor. transfer says
		/// whether this peer takes over the given reference or must make its own.
		/// </summary>
		protected DownloadRequestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the three-argument Java constructor, resolved once on first use and
		/// then shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/constructor[@name='DownloadRequestInfo' and count(parameter)=3 and parameter[1][@type='java.net.URL'] and parameter[2][@type='java.util.HashMap<java.lang.String, java.lang.String>'] and parameter[3][@type='com.teltador.net.DownloadRequestInfo.DownloadFileMode']]"
		[Register (".ctor", "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;)V", "")]
		public unsafe DownloadRequestInfo (global::Java.Net.URL url, global::System.Collections.Generic.IDictionary<string, string>? postParameters, global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode downloadMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor. It must match the Register attribute above,
			// because it is used both to find the method ID and to build subclass instances.
			const string __id = "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;)V";
			// A handle that is already set means a Java instance exists for this peer, for example
			// when Java created the object and the runtime is activating its managed side.
			// Creating a second Java object here would leave one of the two without a peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the dictionary into a Java HashMap as a local reference that this method owns
			// and releases in the finally block.
			var native_postParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParameters);
			try {
				// Arguments go in the order of the JNI signature: URL, HashMap, DownloadFileMode.
				// Stack allocation keeps the array fixed while the unmanaged call runs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (url);
				__args [1] = new JValue (native_postParameters);
				__args [2] = new JValue (downloadMode);
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java type so that its overrides are reachable from Java. The runtime builds
				// it from the managed type and the same signature instead of using the cached
				// method ID.
				if (((object) this).GetType () != typeof (DownloadRequestInfo)) {
					// SetHandle with TransferLocalRef takes over the new local reference, so from
					// here on the peer owns the Java object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that is already allocated. Creation
					// is split in two so that the handle is set on this peer before Java
					// constructor code can call back into managed members.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}

				// The method ID is looked up once and reused for every later construction of this
				// exact type.
				if (id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_ == IntPtr.Zero)
					id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_, __args);
			} finally {
				// This cleanup runs even if the Java constructor throws. The HashMap local
				// reference is deleted, and KeepAlive holds the managed arguments until after the
				// native call, so their Java peers cannot be collected while Java still uses the
				// references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postParameters);
				GC.KeepAlive (url);
				GC.KeepAlive (postParameters);
				GC.KeepAlive (downloadMode);
			}
		}

		/// <summary>
		/// Cached method ID of the four-argument constructor, which adds a file request path
		/// string.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/constructor[@name='DownloadRequestInfo' and count(parameter)=4 and parameter[1][@type='java.net.URL'] and parameter[2][@type='java.util.HashMap<java.lang.String, java.lang.String>'] and parameter[3][@type='com.teltador.net.DownloadRequestInfo.DownloadFileMode'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;Ljava/lang/String;)V", "")]
		public unsafe DownloadRequestInfo (global::Java.Net.URL url, global::System.Collections.Generic.IDictionary<string, string>? postParameters, global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode downloadMode, string fileRequestPath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;Ljava/lang/String;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The dictionary and the path are both converted before the try block, and both are
			// released in the finally block.
			var native_postParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParameters);
			// Creates a new Java string local reference from the managed path.
			var native_fileRequestPath = global::Android.Runtime.JNIEnv.NewString (fileRequestPath);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (url);
				__args [1] = new JValue (native_postParameters);
				__args [2] = new JValue (downloadMode);
				// The path goes last, matching the Ljava/lang/String; at the end of the signature.
				__args [3] = new JValue (native_fileRequestPath);
				// The subclass path follows the same steps as in the three-argument constructor.
				if (((object) this).GetType () != typeof (DownloadRequestInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postParameters);
				// Strings are passed as fresh Java copies, so their local references are deleted
				// and are not kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileRequestPath);
				GC.KeepAlive (url);
				GC.KeepAlive (postParameters);
				GC.KeepAlive (downloadMode);
			}
		}

		/// <summary>
		/// Cached method ID of the five-argument constructor, which takes a request ID and a
		/// request type string.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/constructor[@name='DownloadRequestInfo' and count(parameter)=5 and parameter[1][@type='java.net.URL'] and parameter[2][@type='java.util.HashMap<java.lang.String, java.lang.String>'] and parameter[3][@type='com.teltador.net.DownloadRequestInfo.DownloadFileMode'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DownloadRequestInfo (global::Java.Net.URL url, global::System.Collections.Generic.IDictionary<string, string>? postParameters, global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode downloadMode, string fileRequestId, string fileRequestType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;Ljava/lang/String;Ljava/lang/String;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_postParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (postParameters);
			var native_fileRequestId = global::Android.Runtime.JNIEnv.NewString (fileRequestId);
			// Each string gets its own local reference. Both are deleted in the finally block,
			// together with the HashMap reference.
			var native_fileRequestType = global::Android.Runtime.JNIEnv.NewString (fileRequestType);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (url);
				__args [1] = new JValue (native_postParameters);
				__args [2] = new JValue (downloadMode);
				__args [3] = new JValue (native_fileRequestId);
				// The ID comes before the type. Swapping the two assignments would hand each value
				// to the other Java parameter, because both have the same Java type.
				__args [4] = new JValue (native_fileRequestType);
				if (((object) this).GetType () != typeof (DownloadRequestInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postParameters);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileRequestId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileRequestType);
				GC.KeepAlive (url);
				GC.KeepAlive (postParameters);
				GC.KeepAlive (downloadMode);
			}
		}

		static IntPtr id_ctor_Ljava_net_URL_Ljava_util_HashMap_Ljava_util_HashMap_Lcom_teltador_net_DownloadRequestInfo_DownloadFileMode_;
		/// <summary>
		/// Delegate that Java invokes for getDownloadMode when a managed subclass overrides
		/// DownloadMode. It is created on first request and then cached.
		/// </summary>
		static Delegate cb_getDownloadMode;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute of the DownloadMode getter; the runtime
		/// calls it when registering native methods for a subclass.
		/// </summary>
		static Delegate GetGetDownloadModeHandler ()
		{
			if (cb_getDownloadMode == null)
				cb_getDownloadMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadMode);
			return cb_getDownloadMode;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer of the Java object without taking
		/// ownership of the reference, reads the property (which may be overridden), and returns a
		/// new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetDownloadMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DownloadMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getDownloadMode method, filled on the first getter call.
		/// </summary>
		static IntPtr id_getDownloadMode;
		public virtual global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode DownloadMode {
			[Register ("getDownloadMode", "()Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;", "GetGetDownloadModeHandler")]
			get {
				if (id_getDownloadMode == IntPtr.Zero)
					id_getDownloadMode = JNIEnv.GetMethodID (class_ref, "getDownloadMode", "()Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;");
				// On a plain DownloadRequestInfo, GetType() equals ThresholdType and the Java
				// method is called virtually. On a managed subclass, the base Java method is
				// called non-virtually, because a virtual call would reach the subclass's Java
				// override, come back into this getter through n_GetDownloadMode and loop.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDownloadMode), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDownloadMode", "()Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getFileRequestId;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getFileRequestId, used only when a managed type overrides
		/// FileRequestId.
		/// </summary>
		static Delegate GetGetFileRequestIdHandler ()
		{
			if (cb_getFileRequestId == null)
				cb_getFileRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileRequestId);
			return cb_getFileRequestId;
		}

		static IntPtr n_GetFileRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string result into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.FileRequestId);
		}
#pragma warning restore 0169

		static IntPtr id_getFileRequestId;
		public virtual unsafe string FileRequestId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getFileRequestId' and count(parameter)=0]"
			[Register ("getFileRequestId", "()Ljava/lang/String;", "GetGetFileRequestIdHandler")]
			get {
				if (id_getFileRequestId == IntPtr.Zero)
					id_getFileRequestId = JNIEnv.GetMethodID (class_ref, "getFileRequestId", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string, and
				// TransferLocalRef lets it release the local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFileRequestId), JniHandleOwnership.TransferLocalRef)!;
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFileRequestId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getFileRequestPath;
#pragma warning disable 0169
		static Delegate GetGetFileRequestPathHandler ()
		{
			if (cb_getFileRequestPath == null)
				cb_getFileRequestPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileRequestPath);
			return cb_getFileRequestPath;
		}

		static IntPtr n_GetFileRequestPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed override's path to Java as a new Java string.
			return JNIEnv.NewString (__this.FileRequestPath);
		}
#pragma warning restore 0169

		static IntPtr id_getFileRequestPath;
		public virtual unsafe string FileRequestPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getFileRequestPath' and count(parameter)=0]"
			[Register ("getFileRequestPath", "()Ljava/lang/String;", "GetGetFileRequestPathHandler")]
			get {
				if (id_getFileRequestPath == IntPtr.Zero)
					id_getFileRequestPath = JNIEnv.GetMethodID (class_ref, "getFileRequestPath", "()Ljava/lang/String;");
				// Same virtual or non-virtual choice as the other getters; the subclass branch
				// looks up the method ID on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFileRequestPath), JniHandleOwnership.TransferLocalRef)!;
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFileRequestPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getFileRequestType;
#pragma warning disable 0169
		static Delegate GetGetFileRequestTypeHandler ()
		{
			if (cb_getFileRequestType == null)
				cb_getFileRequestType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileRequestType);
			return cb_getFileRequestType;
		}

		static IntPtr n_GetFileRequestType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed override's request type to Java as a new Java string.
			return JNIEnv.NewString (__this.FileRequestType);
		}
#pragma warning restore 0169

		static IntPtr id_getFileRequestType;
		public virtual unsafe string FileRequestType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getFileRequestType' and count(parameter)=0]"
			[Register ("getFileRequestType", "()Ljava/lang/String;", "GetGetFileRequestTypeHandler")]
			get {
				if (id_getFileRequestType == IntPtr.Zero)
					id_getFileRequestType = JNIEnv.GetMethodID (class_ref, "getFileRequestType", "()Ljava/lang/String;");
				// Same dispatch and string conversion as FileRequestId and FileRequestPath.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFileRequestType), JniHandleOwnership.TransferLocalRef)!;
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFileRequestType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getHeaders;
#pragma warning disable 0169
		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
			return cb_getHeaders;
		}

		/// <summary>
		/// Called from Java when a managed override of Headers exists; the managed dictionary is
		/// handed back as a Java HashMap local reference.
		/// </summary>
		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Headers);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaders_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetHeaders_Ljava_util_HashMap_Handler ()
		{
			if (cb_setHeaders_Ljava_util_HashMap_ == null)
				cb_setHeaders_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeaders_Ljava_util_HashMap_);
			return cb_setHeaders_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed setter callback; native_value is the map that Java passed in.
		/// </summary>
		static void n_SetHeaders_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java HashMap without taking ownership, since the reference belongs to the
			// Java caller.
			global::System.Collections.Generic.IDictionary<string, string>? value = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override see the new headers.
			__this.Headers = value;
		}
#pragma warning restore 0169

		static IntPtr id_getHeaders;
		/// <summary>
		/// Getter and setter cache separate method IDs because they are distinct Java methods.
		/// </summary>
		static IntPtr id_setHeaders_Ljava_util_HashMap_;
		/// <summary>
		/// Headers is the only read-write property in this class; every other property has only a
		/// getter.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Headers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getHeaders' and count(parameter)=0]"
			[Register ("getHeaders", "()Ljava/util/HashMap;", "GetGetHeadersHandler")]
			get {
				if (id_getHeaders == IntPtr.Zero)
					id_getHeaders = JNIEnv.GetMethodID (class_ref, "getHeaders", "()Ljava/util/HashMap;");
				// FromJniHandle turns the returned HashMap reference into a managed dictionary and
				// takes over its local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaders), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeaders", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='setHeaders' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setHeaders", "(Ljava/util/HashMap;)V", "GetSetHeaders_Ljava_util_HashMap_Handler")]
			set {
				if (id_setHeaders_Ljava_util_HashMap_ == IntPtr.Zero)
					id_setHeaders_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "setHeaders", "(Ljava/util/HashMap;)V");
				// Converts the managed dictionary into a Java HashMap local reference for this
				// call only.
				var native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same threshold test as the getters, so a managed subclass overriding
					// Headers does not re-enter its own setter through Java.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHeaders_Ljava_util_HashMap_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaders", "(Ljava/util/HashMap;)V"), __args);
				} finally {
					// Deletes only this method's local reference; if Java stored the map, it holds
					// its own reference. KeepAlive keeps the managed dictionary alive until the
					// call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPostParameters;
#pragma warning disable 0169
		static Delegate GetGetPostParametersHandler ()
		{
			if (cb_getPostParameters == null)
				cb_getPostParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostParameters);
			return cb_getPostParameters;
		}

		/// <summary>
		/// Java calls this when a managed override of PostParameters exists; the result goes back
		/// as a Java HashMap.
		/// </summary>
		static IntPtr n_GetPostParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.PostParameters);
		}
#pragma warning restore 0169

		static IntPtr id_getPostParameters;
		/// <summary>
		/// Read-only view of the POST parameters that the constructor passed to Java.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? PostParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getPostParameters' and count(parameter)=0]"
			[Register ("getPostParameters", "()Ljava/util/HashMap;", "GetGetPostParametersHandler")]
			get {
				if (id_getPostParameters == IntPtr.Zero)
					id_getPostParameters = JNIEnv.GetMethodID (class_ref, "getPostParameters", "()Ljava/util/HashMap;");
				// The returned HashMap reference is converted to a managed dictionary, which takes
				// ownership of the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPostParameters), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPostParameters", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the URL's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		public virtual unsafe global::Java.Net.URL Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/net/URL;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/net/URL;");
				// GetObject maps the returned Java URL to a managed Java.Net.URL peer and takes
				// over the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUrl), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUrl", "()Ljava/net/URL;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_postParametersToString;
#pragma warning disable 0169
		static Delegate GetPostParametersToStringHandler ()
		{
			if (cb_postParametersToString == null)
				cb_postParametersToString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PostParametersToString);
			return cb_postParametersToString;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides PostParametersToString; the managed
		/// result is copied into a new Java string.
		/// </summary>
		static IntPtr n_PostParametersToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.Net.DownloadRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PostParametersToString ());
		}
#pragma warning restore 0169

		static IntPtr id_postParametersToString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo']/method[@name='postParametersToString' and count(parameter)=0]"
		[Register ("postParametersToString", "()Ljava/lang/String;", "GetPostParametersToStringHandler")]
		public virtual unsafe string PostParametersToString ()
		{
			// Unlike the properties, this is a method, but it uses the same lazy ID caching and
			// threshold dispatch.
			if (id_postParametersToString == IntPtr.Zero)
				id_postParametersToString = JNIEnv.GetMethodID (class_ref, "postParametersToString", "()Ljava/lang/String;");
			// The string is built entirely on the Java side from the Java object's parameters and
			// then copied into managed memory.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_postParametersToString), JniHandleOwnership.TransferLocalRef)!;
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "postParametersToString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo.DownloadFileMode']"
		[global::Android.Runtime.Register ("com/teltador/net/DownloadRequestInfo$DownloadFileMode", DoNotGenerateAcw=true)]
		public sealed class DownloadFileMode : global::Java.Lang.Enum {
			/// <summary>
			/// Cached field ID of the Java enum constant GetTextFileContent.
			/// </summary>
			static IntPtr GetTextFileContent_jfieldId;

			/// <summary>
			/// Reads the Java static field on every access and returns the managed peer of that
			/// constant.
			/// </summary>
			[Register ("GetTextFileContent")]
			public static global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode GetTextFileContent {
				get {
					if (GetTextFileContent_jfieldId == IntPtr.Zero)
						GetTextFileContent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GetTextFileContent", "Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;");
					// TransferLocalRef hands the local reference from GetStaticObjectField over to
					// the returned peer.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode> (JNIEnv.GetStaticObjectField (class_ref, GetTextFileContent_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached field ID of the Java enum constant WriteTempFile.
			/// </summary>
			static IntPtr WriteTempFile_jfieldId;

			/// <summary>
			/// Same lookup as GetTextFileContent, but for the WriteTempFile constant.
			/// </summary>
			[Register ("WriteTempFile")]
			public static global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode WriteTempFile {
				get {
					if (WriteTempFile_jfieldId == IntPtr.Zero)
						WriteTempFile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WriteTempFile", "Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode> (JNIEnv.GetStaticObjectField (class_ref, WriteTempFile_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// new hides the inherited member of the same name, so field and method lookups in this
			/// nested class resolve the DownloadFileMode class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the JNI name marks DownloadFileMode as a class nested inside
					// DownloadRequestInfo.
					return JNIEnv.FindClass ("com/teltador/net/DownloadRequestInfo$DownloadFileMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// These overrides point the threshold checks at the enum class instead of the outer
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DownloadFileMode); }
			}

			/// <summary>
			/// Internal, so code outside this assembly gets instances only from the Java side,
			/// through the constants, ValueOf and Values.
			/// </summary>
			internal DownloadFileMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo.DownloadFileMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;", "")]
			public static unsafe global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode ValueOf (string name)
			{
				// valueOf is static, so its ID comes from GetStaticMethodID and is called on the
				// class, not on an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;");
				// The name is copied into a Java string local reference, which the finally block
				// deletes whether or not valueOf succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Java's Enum.valueOf throws when the name matches no constant exactly; for
					// example, "WriteTempFile" matches, while "writetempfile" does not.
					global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached ID of the Java static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/class[@name='DownloadRequestInfo.DownloadFileMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;", "")]
			public static new unsafe global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode [] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/teltador/net/DownloadRequestInfo$DownloadFileMode;");
				// GetArray copies the returned Java array into a managed DownloadFileMode array
				// and releases the local reference. With the constants shown, the array holds
				// GetTextFileContent and WriteTempFile in their Java declaration order.
				return (global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Teltador.Net.DownloadRequestInfo.DownloadFileMode));
			}
		}
	}
}
