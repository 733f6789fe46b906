/*
 * Wraps a Java service class so C# code can create it and call its methods over JNI. Each public
 * or protected method copies its arguments into a JValue array and calls the matching Java method
 * on the object behind Handle. Each static n_ method is the reverse path: Java calls it, and it
 * finds the managed object and runs the virtual C# method. Method and field IDs are looked up once
 * and kept in static fields. The two nested classes wrap Java callback objects that hold a
 * callback field, and for GetMarkerScenesCallback a markerId field. Both are built from an outer
 * service instance.
 */
using System;
using Android.Runtime;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Com.Teltador.Net;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Teltador.AR.Rendering.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']"
	[global::Android.Runtime.Register("com/teltador/ar/rendering/data/CloudRenderingService", DoNotGenerateAcw=true)]
	public class CloudRenderingService : global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService {
	
		/// <summary>
		/// JNI class reference that FindClass fills on first use and reuses afterwards. It is
		/// shared by every instance of this wrapper and stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in the outer class goes through this property, so the Java class
		/// is first loaded when any member that needs an ID first runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType decide how each call is made. When the runtime type is
		/// exactly ThresholdType, the Java method is called virtually. For any managed subclass it
		/// is called nonvirtually on ThresholdClass, so this class's Java body runs instead of
		/// going back through n_ into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRenderingService); }
		}
	
		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from a JNI call.
		/// transfer says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected CloudRenderingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		/// <summary>
		/// Cached ID of the three-argument Java constructor. It is zero until the first direct
		/// construction of this exact type, and that construction fills it in.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/constructor[@name='CloudRenderingService' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe CloudRenderingService (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0, string p1, global::Android.Content.Context p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer already exists for this instance, so the
			// constructor stops here rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
	
			// Only the string needs a new local JNI reference. It is made before the try so the
			// finally block can always delete it. p0 and p2 go into JValue as the handles of their
			// existing wrappers.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type, using the signature string, so the Java peer matches the
				// managed type. Using this class's cached constructor ID would create a plain
				// base-class Java object.
				if (GetType () != typeof (CloudRenderingService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor. Any call back
					// into managed code during that constructor can then find this instance.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is looked up only on the first direct construction. Later
				// constructions reuse the cached value.
				if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V");
				// TransferLocalRef lets the wrapper take over the local reference that
				// StartCreateInstance returned and keep its own lasting reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				// The finally block runs on every path: the subclass early return, the direct path
				// and an exception. So the string's local reference is always freed, and KeepAlive
				// keeps p0 and p2 reachable until the JNI calls that used their handles have
				// returned.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
	
		/// <summary>
		/// Cached native-callback delegate for getMarkerScenes. It stays null until the handler
		/// method below first builds it.
		/// </summary>
		static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method matches the third argument of the Register attribute on
		/// GetMarkerScenes. The runtime looks it up by that name when it binds the Java native
		/// method for a managed subclass that overrides GetMarkerScenes. The delegate is built once
		/// and then reused.
		/// </summary>
		static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Entry point from Java into C#. It finds or creates the managed wrapper for native__this,
		/// turns each JNI argument into a managed value and calls the virtual GetMarkerScenes, so a
		/// C# override runs. DoNotTransfer is used because these references belong to the Java
		/// caller's frame.
		/// </summary>
		static void n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both JNI strings are copied into managed strings. The int p1 arrives by value and
			// needs no conversion.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped as IDownloadCallback without taking ownership,
			// matching how the other arguments are borrowed.
			global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerScenes (p0, p1, p2, p3);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Cached JNI method ID for getMarkerScenes. It is used only on the virtual path below.
		/// </summary>
		static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMarkerScenes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarkerScenes (string p0, int p1, string p2, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p3)
		{
			// The method ID is looked up against class_ref only on the first call.
			if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Two new local string references are created here, one for each string argument. Both
			// are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slot order must match the JNI signature: String, int, String, IDownloadCallback.
				// For example, GetMarkerScenes("a", 3, "b", cb) fills slots 0 to 3 with the handle
				// of "a", the value 3, the handle of "b" and the handle of cb.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// When the type matches exactly, a virtual JNI call lets any Java override run.
				// For a managed subclass, the method ID is looked up again on ThresholdClass on
				// every call, not cached, and the call is nonvirtual, so it cannot loop back into
				// the subclass override through n_.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// The string references are freed even if the Java call throws. KeepAlive keeps
				// the callback wrapper alive until the call has finished with its handle.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p3);
			}
		}
	
		/// <summary>
		/// Cached native-callback delegate for getMediaElement. It is built lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the Register attribute on GetMediaElement,
		/// then uses the returned delegate to bind Java's getMediaElement to n_GetMediaElement for
		/// overriding subclasses.
		/// </summary>
		static Delegate GetGetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Java-to-C# entry for getMediaElement. It borrows the this-reference and both arguments
		/// without taking ownership, converts them, and forwards them to the virtual managed
		/// method.
		/// </summary>
		static void n_GetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElement (p0, p1);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Cached method ID for getMediaElement. It is zero until the first virtual-path call.
		/// </summary>
		static IntPtr id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMediaElement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMediaElement (string p0, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			// The method ID is resolved once against this class's Java class and cached.
			if (id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Only the string needs a temporary local reference. The callback goes in as its
			// wrapper's existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, in signature order: String, then IDownloadCallback.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The same dispatch rule as GetMarkerScenes applies: virtual for the exact type,
				// nonvirtual with a fresh ID lookup for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// The local string reference is freed on every path. p1 is kept reachable until
				// after the JNI call.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
	
		/// <summary>
		/// Cached delegate for processGetMarkerScenesResponse. Unlike the void callbacks, it wraps
		/// a Func because the Java method returns an object.
		/// </summary>
		static Delegate cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by name from the Register attribute on ProcessGetMarkerScenesResponse when a
		/// subclass overrides that method. It builds the delegate on first use.
		/// </summary>
		static Delegate GetProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_Handler ()
		{
			if (cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ == null)
				cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_);
			return cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry that returns a value. It converts the response wrapper and string, runs
		/// the possibly overridden managed method, and hands the result back to Java as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_ProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = __this.ProcessGetMarkerScenesResponse (p0, p1);
			// ToLocalJniHandle makes a new local reference to the managed result's Java object.
			// Java receives that reference as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Cached method ID for processGetMarkerScenesResponse. Its signature returns a
		/// CloudResponse object.
		/// </summary>
		static IntPtr id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='processGetMarkerScenesResponse' and count(parameter)=2 and parameter[1][@type='com.teltador.net.DownloadResponseInfo'] and parameter[2][@type='java.lang.String']]"
		[Register ("processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMarkerScenesResponse (global::Com.Teltador.Net.DownloadResponseInfo p0, string p1)
		{
			// The method ID is looked up on first use and kept for later virtual calls.
			if (id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// The string argument gets a local reference that the finally block deletes. p0 goes
			// in as the existing wrapper's handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Each branch wraps the returned object with TransferLocalRef, so the local
				// reference from the Java call is owned by the CloudResponse wrapper and not
				// leaked. The branches differ only in virtual versus nonvirtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse>(JNIEnv.CallObjectMethod  (Handle, id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs after the return expression has been evaluated, so the string
				// reference lives through the whole Java call. p0 stays reachable until then as
				// well.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}
	
		/// <summary>
		/// Cached delegate for processGetMediaElementResponse. It takes one object argument and
		/// returns an object handle.
		/// </summary>
		static Delegate cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this handler up by name when a subclass overrides
		/// ProcessGetMediaElementResponse, and the handler builds the delegate once.
		/// </summary>
		static Delegate GetProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java-to-C# entry. It borrows the response object, calls the managed method and returns a
		/// fresh local reference to whatever CloudResponse the method produced.
		/// </summary>
		static IntPtr n_ProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = __this.ProcessGetMediaElementResponse (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Cached method ID for processGetMediaElementResponse.
		/// </summary>
		static IntPtr id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='processGetMediaElementResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMediaElementResponse (global::Com.Teltador.Net.DownloadResponseInfo p0)
		{
			// The method ID is resolved against class_ref the first time this method runs.
			if (id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// The one argument is an object handle, so no local reference is created and no
			// try/finally is needed here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
			// The result is stored in __ret instead of being returned at once, so the KeepAlive
			// call below runs after the JNI call on the normal path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse>(JNIEnv.CallObjectMethod  (Handle, id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the response wrapper reachable until the Java call that received its handle
			// has returned.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']"
		[global::Android.Runtime.Register("com/teltador/ar/rendering/data/CloudRenderingService$GetMarkerScenesCallback", DoNotGenerateAcw=true)]
		protected internal class GetMarkerScenesCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
		
			/// <summary>
			/// Cached field ID of the Java callback field in GetMarkerScenesCallback. Inside this
			/// nested class, class_ref means the nested class's own reference, not the outer one.
			/// </summary>
			static IntPtr callback_jfieldId;
			[global::Android.Runtime.Register ("callback")]
			protected global::Com.Teltador.AR.Recognition.Data.IDownloadCallback Callback {
				get {
					// The field ID is looked up once, by name and type signature, on the first get
					// or set.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// GetObjectField returns a new local reference. TransferLocalRef hands it to
					// the returned wrapper, so the getter leaves no reference behind.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (JNIEnv.GetObjectField (Handle, callback_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// The value is turned into a temporary local reference for SetField. The Java
					// field holds the object after that, so the local reference is deleted in the
					// finally block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		
			/// <summary>
			/// Cached field ID of the Java markerId string field. It is shared by the getter and
			/// the setter.
			/// </summary>
			static IntPtr markerId_jfieldId;
			[global::Android.Runtime.Register ("markerId")]
			protected string MarkerId {
				get {
					if (markerId_jfieldId == IntPtr.Zero)
						markerId_jfieldId = JNIEnv.GetFieldID (class_ref, "markerId", "Ljava/lang/String;");
					// The field's string is copied into a managed string, and the local reference
					// returned by GetObjectField is released through TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, markerId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (markerId_jfieldId == IntPtr.Zero)
						markerId_jfieldId = JNIEnv.GetFieldID (class_ref, "markerId", "Ljava/lang/String;");
					// A new Java string is made from value, stored in the field, and then its
					// local reference is deleted, because the field now refers to the string on
					// the Java side.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, markerId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		
			/// <summary>
			/// Class reference for the nested Java class. It is separate from the outer
			/// java_class_handle and is filled on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This property hides the outer class_ref within the nested class, so every field and
			/// method ID here resolves against the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService$GetMarkerScenesCallback", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// Points dispatch at the nested Java class. Calls on a managed subclass of this
			/// callback then go nonvirtually to this class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (CloudRenderingService.GetMarkerScenesCallback); }
			}
		
			/// <summary>
			/// Wraps an existing Java callback object. The runtime uses it, for example, when Java
			/// passes such an object into n_ methods.
			/// </summary>
			protected GetMarkerScenesCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
		
			/// <summary>
			/// Cached ID of the Java constructor that takes the enclosing service, an
			/// IDownloadCallback and a String.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/constructor[@name='CloudRenderingService.GetMarkerScenesCallback' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.rendering.data.CloudRenderingService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", "")]
			public unsafe GetMarkerScenesCallback (global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1, string p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already attached, construction ends here without making
				// another Java object.
				if (Handle != IntPtr.Zero)
					return;
	
				// The string is the only argument that needs a new local reference. The finally
				// block deletes it on every path.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					// __self, the outer service instance, goes first, matching the constructor
					// signature whose first parameter is CloudRenderingService.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					// For a subclass, the first parameter type in the signature is built from the
					// JNI name of the subclass's DeclaringType. A subclass nested in type X uses
					// "(L" + JNI name of X +
					// ";Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V".
					if (GetType () != typeof (CloudRenderingService.GetMarkerScenesCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance has to receive the same signature string as
						// StartCreateInstance, so the constructor it runs matches the allocated
						// object and the argument slots.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", __args);
						return;
					}
	
					// The constructor ID for the exact type is looked up on first direct
					// construction and reused after that.
					if (id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is already bound by SetHandle at this point, so callbacks during
					// the Java constructor can reach this managed instance.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_, __args);
				} finally {
					// The string reference is released on all paths. The outer service and the
					// callback are kept alive until both create calls are done with their handles.
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (__self);
					GC.KeepAlive (p1);
				}
			}
		
			/// <summary>
			/// Cached delegate for onError in this callback class. It is separate from the
			/// same-named field in GetMediaElementCallback.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
	#pragma warning disable 0169
			/// <summary>
			/// Looked up by name from the Register attribute on OnError. It binds Java's onError to
			/// n_OnError for managed subclasses that override it.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java-to-C# entry for onError. The exception is wrapped as a Java.Lang.Exception
			/// without taking ownership, then passed to the virtual OnError.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for onError, used on the virtual path.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				// The method ID is resolved once against the nested class.
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch is virtual for the exact type and nonvirtual with a fresh ID lookup for
				// a managed subclass, which keeps an overriding subclass from re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				// Keeps the exception wrapper reachable until the JNI call that used its handle
				// has returned.
				GC.KeepAlive (p0);
			}
		
			/// <summary>
			/// Cached delegate for onProgress. Its Action takes a plain int after the two JNI
			/// pointers.
			/// </summary>
			static Delegate cb_onProgress_I;
	#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this handler by the name given in OnProgress's Register
			/// attribute.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Java-to-C# entry for onProgress. Only the this-reference needs converting, and the
			/// int is passed straight through.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for the one-int onProgress method.
			/// </summary>
			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				// The method ID is looked up on first use and then reused.
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				// The int goes by value in the JValue slot. No handle is involved, so there is no
				// KeepAlive or cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch rule as the other methods applies: virtual call for the exact
				// type, nonvirtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
			}
		
			/// <summary>
			/// Cached delegate for onSuccess. It takes one DownloadResponseInfo handle.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the onSuccess delegate once. The runtime finds this method by the name in the
			/// Register attribute.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Java-to-C# entry for onSuccess. It borrows the response object's reference and
			/// forwards the wrapper to the virtual OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for onSuccess.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				// The method ID is resolved on the first call through the nested class reference.
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual dispatch is used for the exact type. A managed subclass gets a
				// nonvirtual call so its override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				// Keeps the response wrapper reachable until Java has returned from onSuccess.
				GC.KeepAlive (p0);
			}
		
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']"
		[global::Android.Runtime.Register("com/teltador/ar/rendering/data/CloudRenderingService$GetMediaElementCallback", DoNotGenerateAcw=true)]
		protected internal class GetMediaElementCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
		
			/// <summary>
			/// Cached field ID of the Java callback field in GetMediaElementCallback. It resolves
			/// through this class's own class_ref, not the one in GetMarkerScenesCallback.
			/// </summary>
			static IntPtr callback_jfieldId;
			[global::Android.Runtime.Register ("callback")]
			protected global::Com.Teltador.AR.Recognition.Data.IDownloadCallback Callback {
				get {
					// The field ID is looked up by name and type on the first access of either
					// accessor.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// The local reference from GetObjectField passes to the returned wrapper
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (JNIEnv.GetObjectField (Handle, callback_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// A temporary local reference carries the value into SetField and is deleted
					// afterwards. The Java field keeps its own reference to the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		
			/// <summary>
			/// Class reference for this nested Java class. It is zero until class_ref is first
			/// read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This property hides the outer class_ref, so every ID lookup in this class targets
			/// the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService$GetMediaElementCallback", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// Gives the Java class used for nonvirtual calls when the runtime type is a managed
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (CloudRenderingService.GetMediaElementCallback); }
			}
		
			/// <summary>
			/// Wraps an existing Java callback object for the runtime. transfer sets whether the
			/// reference is taken over.
			/// </summary>
			protected GetMediaElementCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
		
			/// <summary>
			/// Cached ID of the two-argument constructor that takes the enclosing service and an
			/// IDownloadCallback.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/constructor[@name='CloudRenderingService.GetMediaElementCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.CloudRenderingService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-attached Java peer means construction is done, so no second Java
				// object is made.
				if (Handle != IntPtr.Zero)
					return;
	
				// Both arguments are existing wrapper handles, so no local references are created
				// and there is nothing to delete afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// For a subclass, the signature's first parameter is the JNI name of the runtime
				// type's DeclaringType, in the same way as in GetMarkerScenesCallback's
				// constructor.
				if (GetType () != typeof (CloudRenderingService.GetMediaElementCallback)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
					return;
				}

				// For the exact type, the cached constructor ID is used, and it is looked up once
				// on first need.
				if (id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle has already bound the Java object, so the Java constructor's body runs
				// with the managed peer registered.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				// Keeps the outer service and the callback reachable until the direct-path create
				// calls have used their handles.
				GC.KeepAlive (__self);
				GC.KeepAlive (p1);
			}
		
			/// <summary>
			/// Cached onError delegate for this class. It is separate from
			/// GetMarkerScenesCallback's field of the same name.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
	#pragma warning disable 0169
			/// <summary>
			/// Looked up by the Register name when a managed subclass overrides OnError. The
			/// delegate is created once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java-to-C# entry. It borrows the exception reference and calls the virtual OnError
			/// on the managed wrapper.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for this class's onError.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				// The method ID is resolved once against this nested class.
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call is virtual for the exact type and nonvirtual, with a fresh ID lookup,
				// for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				// Keeps the exception wrapper alive until after the JNI call.
				GC.KeepAlive (p0);
			}
		
			/// <summary>
			/// Cached onProgress delegate for this class.
			/// </summary>
			static Delegate cb_onProgress_I;
	#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this handler by the name in OnProgress's Register attribute.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Java-to-C# entry for onProgress. The int arrives by value and is passed unchanged.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for onProgress in this class.
			/// </summary>
			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				// The method ID is looked up once and then reused.
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				// The int argument needs no handle, so there is no KeepAlive and no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same virtual or nonvirtual choice applies here as in every other method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
			}
		
			/// <summary>
			/// Cached onSuccess delegate for this class.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once, found by the name in the Register attribute on OnSuccess.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Java-to-C# entry for onSuccess. It borrows the response reference and calls the
			/// virtual managed method.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
	#pragma warning restore 0169
		
			/// <summary>
			/// Cached method ID for this class's onSuccess.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				// The method ID is resolved against the nested class on first use.
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact-type calls go virtual, and subclass calls go nonvirtual so an override is
				// not entered again through n_.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				// Keeps the response wrapper reachable until Java has finished with onSuccess.
				GC.KeepAlive (p0);
			}
		
		}
	}
}
