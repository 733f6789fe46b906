/*
 * Lets managed code call a Java cloud recognition service class through JNI. Each call packs its
 * arguments into a JValue array and turns strings and maps into Java local references. It looks up
 * the Java method ID once into a static field shared by all instances, invokes the method, frees
 * the references it made and wraps any result. Requests hand their results to an
 * IDownloadCallback, process methods turn a DownloadResponseInfo into a CloudResponse, and
 * FromJSON methods build models. The n_ handlers and cb_ delegates route Java calls back to
 * managed overrides, and seven nested classes wrap Java callback inner classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Net;
using Org.Json;
using Com.Teltador.Net;
using Com.Teltador.AR.Recognition.Data.Models;

namespace Com.Teltador.AR.Recognition.Data
{
	/// <summary>
	/// Service providing methods to communicate with Teltador Cloud Recognition servers.
	/// </summary>
	[Register ("com/teltador/ar/recognition/data/CloudRecognitionService", DoNotGenerateAcw = true)]
	public class CloudRecognitionService : Java.Lang.Object
	{
		/// <summary>
		/// JNI type descriptor of the Java CloudRecognitionInfo class, in the "Lpackage/Name;"
		/// form. It is spliced into the constructor signature, the SetCloudRecognitionInfo
		/// signature and the _authInfo field signature, so all three break together if the Java
		/// class moves or is renamed.
		/// </summary>
		const string InfoSignature = "Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;";
		/// <summary>
		/// Descriptor of the Java IDownloadCallback type. It appears in every request signature
		/// that takes a callback and in the "callback" field signature of each nested callback
		/// class.
		/// </summary>
		const string DownloadCallbackSignature = "Lcom/teltador/ar/recognition/data/IDownloadCallback;";
		/// <summary>
		/// Expands to "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V",
		/// a void method taking a string and a callback. findMarker, findSimilarMarker,
		/// getCalibrationData and getDeepModel all share it through InvokeWithStringAndCallback. If
		/// one of those Java methods changes its parameters, it needs its own signature instead of
		/// this one.
		/// </summary>
		const string StringCallbackSignature = "(Ljava/lang/String;" + DownloadCallbackSignature + ")V";
		/// <summary>
		/// Signature shared by every process method and by the static processWsApiResponse: it
		/// takes one DownloadResponseInfo and returns a CloudResponse.
		/// </summary>
		const string ResponseSignature = "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;";
		/// <summary>
		/// Constructor signature of the Java inner callback classes. The enclosing service comes
		/// first, which is how a Java inner class constructor receives its outer instance, and the
		/// IDownloadCallback comes second. The nested wrappers use it only when the exact wrapper
		/// type is being constructed.
		/// </summary>
		const string CallbackCtorSignature = "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;" + DownloadCallbackSignature + ")V";

		/// <summary>
		/// The three field IDs start at zero and are filled on the first access of AuthInfo,
		/// Context or DeviceId, then reused by every instance, since a field ID belongs to the
		/// class and not to an object.
		/// </summary>
		static IntPtr _authInfo_jfieldId;
		static IntPtr _context_jfieldId;
		static IntPtr _deviceId_jfieldId;
		/// <summary>
		/// Global reference to the Java class, filled by JNIEnv.FindClass the first time class_ref
		/// is read; zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID, used only when the object being built is exactly
		/// CloudRecognitionService; subclasses go through a signature lookup instead.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ delegate is created once by its Get...Handler method and kept here so it stays
		/// alive while Java can call it; each id_ method ID is zero until the first call needs it.
		/// </summary>
		static Delegate cb_SetCloudRecognitionInfo;
		static IntPtr id_SetCloudRecognitionInfo;
		/// <summary>
		/// Static Java methods such as callWsApi, getDateFromWsDateString, getRequestHeaders and
		/// processWsApiResponse have an ID but no cb_ delegate, because a static method cannot be
		/// overridden, so Java never has to call back into managed code for them.
		/// </summary>
		static IntPtr id_callWsApi;
		static Delegate cb_findMarker;
		static IntPtr id_findMarker;
		static Delegate cb_findSimilarMarker;
		static IntPtr id_findSimilarMarker;
		static Delegate cb_getCalibrationData;
		static IntPtr id_getCalibrationData;
		static IntPtr id_getDateFromWsDateString;
		static Delegate cb_getDeepModel;
		static IntPtr id_getDeepModel;
		static Delegate cb_getDeepModelFromJSON;
		static IntPtr id_getDeepModelFromJSON;
		static Delegate cb_getMarker;
		static IntPtr id_getMarker;
		static Delegate cb_getMarkerFromJSON;
		static IntPtr id_getMarkerFromJSON;
		static Delegate cb_getMarkerUpdateInfo;
		static IntPtr id_getMarkerUpdateInfo;
		static Delegate cb_getMarkerUpdateInfoFromJSON;
		static IntPtr id_getMarkerUpdateInfoFromJSON;
		static Delegate cb_getMarkersToSync;
		static IntPtr id_getMarkersToSync;
		static IntPtr id_getRequestHeaders;
		static Delegate cb_processFindMarkerResponse;
		static IntPtr id_processFindMarkerResponse;
		static Delegate cb_processGetCalibrationDataResponse;
		static IntPtr id_processGetCalibrationDataResponse;
		static Delegate cb_processGetDeepModelResponse;
		static IntPtr id_processGetDeepModelResponse;
		static Delegate cb_processGetMarkerResponse;
		static IntPtr id_processGetMarkerResponse;
		static Delegate cb_processGetMarkerToSyncResponse;
		static IntPtr id_processGetMarkerToSyncResponse;
		static Delegate cb_processGetMarkersUpdateInfoResponse;
		static IntPtr id_processGetMarkersUpdateInfoResponse;
		static Delegate cb_processSimilarMarkerResponse;
		static IntPtr id_processSimilarMarkerResponse;
		static IntPtr id_processWsApiResponse;

		/// <summary>
		/// Reads and writes the Java _authInfo field directly, without calling any Java method.
		/// Each get crosses JNI and asks for a wrapper; nothing is stored on the managed side.
		/// </summary>
		[Register ("_authInfo")]
		protected CloudRecognitionInfo AuthInfo {
			// The field read returns a fresh local reference; TransferLocalRef lets the wrapper
			// take it over so it is released instead of piling up in the current JNI frame.
			get { return ReadObjectField<CloudRecognitionInfo> (Handle, class_ref, ref _authInfo_jfieldId, "_authInfo", InfoSignature); }
			// Writing stores the object into the Java field itself. Compare
			// SetCloudRecognitionInfo, which goes through the Java method of that name.
			set { WriteObjectField (Handle, class_ref, ref _authInfo_jfieldId, "_authInfo", InfoSignature, value); }
		}

		/// <summary>
		/// Same pattern as AuthInfo, for the Java _context field holding an Android Context.
		/// </summary>
		[Register ("_context")]
		protected global::Android.Content.Context Context {
			// The field descriptor is spelled out here because no shared constant exists for
			// Context.
			get { return ReadObjectField<global::Android.Content.Context> (Handle, class_ref, ref _context_jfieldId, "_context", "Landroid/content/Context;"); }
			set { WriteObjectField (Handle, class_ref, ref _context_jfieldId, "_context", "Landroid/content/Context;", value); }
		}

		/// <summary>
		/// A string is not an IJavaObject, so this property cannot use ReadObjectField and
		/// WriteObjectField. It converts between managed and Java strings itself.
		/// </summary>
		[Register ("_deviceId")]
		protected string DeviceId {
			get {
				// The field ID is looked up lazily in both getter and setter, whichever runs
				// first.
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// GetString copies the Java string into a managed string. TransferLocalRef makes
				// it release the local reference from GetObjectField. A Java null field comes back
				// as a null string.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, _deviceId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// NewString makes a Java string as a local reference. The field keeps its own
				// reference once SetField runs, so the local one is deleted in the finally block
				// either way.
				IntPtr nativeValue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, _deviceId_jfieldId, nativeValue);
				} finally {
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		/// <summary>
		/// Resolves the Java class once and caches it in java_class_handle; every field and method
		/// lookup in this class goes through here. Nested classes declare their own class_ref,
		/// which hides this one inside their bodies.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java and managed types this wrapper was
		/// written for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Calls compare GetType() with this value. Only an instance whose runtime type is exactly
		/// CloudRecognitionService gets a virtual call. A managed subclass inherits this property
		/// unchanged, so its calls take the nonvirtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (CloudRecognitionService); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this form when it needs a
		/// managed peer for a Java object it did not create through the public constructor. The
		/// transfer value decides whether the wrapper takes over the given reference.
		/// </summary>
		protected CloudRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java service object and binds this managed object to it. The base call
		/// passes IntPtr.Zero, so no Java object exists yet when the body starts.
		/// </summary>
		[Register (".ctor", "(" + InfoSignature + "Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe CloudRecognitionService (CloudRecognitionInfo authInfo, string deviceId, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed object was
			// attached to it, so building another Java instance would give the peer a second,
			// unrelated object.
			if (Handle != IntPtr.Zero)
				return;

			// Must match the Java constructor exactly: CloudRecognitionInfo, String, Context,
			// returning void.
			const string signature = "(" + InfoSignature + "Ljava/lang/String;Landroid/content/Context;)V";
			// The device ID must become a Java string before it can go into a JValue. This local
			// reference is freed in the finally block.
			IntPtr nativeDeviceId = JNIEnv.NewString (deviceId);
			try {
				// Three slots filled in the order of the signature; the JValues hold raw handles,
				// so the managed objects must stay alive until the call returns.
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (authInfo);
				args [1] = new JValue (nativeDeviceId);
				args [2] = new JValue (context);
				// For a managed subclass, StartCreateInstance with GetType() creates the Java type
				// registered for that subclass, so Java calls on its overridden methods reach the
				// managed overrides. id_ctor is skipped because it belongs to the base Java class.
				if (GetType () != typeof (CloudRecognitionService)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// Exact type: the base class constructor ID is cached once and reused for later
				// instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", signature);
				// Creation is split in two. StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
				// constructor. Any callback made during that constructor can therefore find this
				// managed peer.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
			} finally {
				// Runs on both return paths and on exceptions, so the device ID reference never
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (nativeDeviceId);
				// The JValues carried only raw handles; KeepAlive stops the garbage collector from
				// finalizing the argument wrappers while the Java constructor still uses their
				// handles.
				GC.KeepAlive (authInfo);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Shared void dispatcher used by this class and all nested callback classes. methodId is
		/// passed by reference, so the first call fills the caller's own static cache and later
		/// calls skip the lookup.
		/// </summary>
		static unsafe void InvokeVoid (IntPtr handle, IntPtr classRef, bool exactType, ref IntPtr methodId, string name, string signature, JValue* args)
		{
			// Zero means the method has not been resolved yet; resolution is by name and JNI
			// signature against classRef.
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (classRef, name, signature);
			// The exact-type case uses an ordinary virtual call, so the JVM picks the
			// implementation of the object's real Java class.
			if (exactType) {
				JNIEnv.CallVoidMethod (handle, methodId, args);
				return;
			}
			// A subclass gets a nonvirtual call that runs the implementation declared on classRef.
			// A virtual call could reach the subclass's Java override, which forwards to the
			// managed override; if that override calls base, the same call would repeat without
			// end. The ID is looked up again here rather than read from methodId.
			JNIEnv.CallNonvirtualVoidMethod (handle, classRef, JNIEnv.GetMethodID (classRef, name, signature), args);
		}

		/// <summary>
		/// Object-returning counterpart of InvokeVoid, with the same choice between virtual and
		/// nonvirtual calls.
		/// </summary>
		static unsafe T InvokeObject<T> (IntPtr handle, IntPtr classRef, bool exactType, ref IntPtr methodId, string name, string signature, JValue* args)
			where T : class, IJavaObject
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (classRef, name, signature);
			IntPtr result = exactType
				? JNIEnv.CallObjectMethod (handle, methodId, args)
				: JNIEnv.CallNonvirtualObjectMethod (handle, classRef, JNIEnv.GetMethodID (classRef, name, signature), args);
			// The Java method returns a local reference. TransferLocalRef gives it to the wrapper,
			// which releases it, so the caller receives a managed object and no raw handle.
			return Java.Lang.Object.GetObject<T> (result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reads an object field into a managed wrapper. classRef must be the class that declares
		/// the field, which is why nested classes pass their own class_ref.
		/// </summary>
		static T ReadObjectField<T> (IntPtr handle, IntPtr classRef, ref IntPtr fieldId, string name, string signature)
			where T : class, IJavaObject
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID (classRef, name, signature);
			return Java.Lang.Object.GetObject<T> (JNIEnv.GetObjectField (handle, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Stores a managed wrapper into a Java object field, filling the cached field ID on first
		/// use.
		/// </summary>
		static void WriteObjectField (IntPtr handle, IntPtr classRef, ref IntPtr fieldId, string name, string signature, IJavaObject value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID (classRef, name, signature);
			// ToLocalJniHandle makes a new local reference for the value. A null value gives a
			// zero handle, which stores Java null in the field.
			IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
			try {
				// The JVM keeps its own reference once the field is set, so deleting the local one
				// afterwards does not clear the field.
				JNIEnv.SetField (handle, fieldId, nativeValue);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		/// <summary>
		/// Builds the constructor signature for a managed subclass of a nested callback class. The
		/// first parameter is the JNI name of the type that declares the subclass. For a subclass
		/// nested in a class whose Java name is "pkg/MyService", the result is "(Lpkg/MyService;" +
		/// DownloadCallbackSignature + ")V". The subclass therefore has to be nested in a type with
		/// a Java name.
		/// </summary>
		static string SubclassCallbackCtorSignature (Type type)
		{
			return "(L" + JNIEnv.GetJniName (type.DeclaringType) + ";" + DownloadCallbackSignature + ")V";
		}

		/// <summary>
		/// Common path for the four requests that send one string and a callback: it converts the
		/// string, fills two JValues and dispatches with StringCallbackSignature.
		/// </summary>
		unsafe void InvokeWithStringAndCallback (ref IntPtr methodId, string name, string value, IDownloadCallback downloadCallback)
		{
			// A null value gives a zero handle, which reaches Java as a null String.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeValue);
				args [1] = new JValue (downloadCallback);
				// For a subclass of the service, ThresholdType still returns
				// CloudRecognitionService. The comparison is false and the Java base method is
				// called nonvirtually; for a plain service instance it is true and the call is
				// virtual.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref methodId, name, StringCallbackSignature, args);
			} finally {
				// Deleting the string reference right after the call is possible only because the
				// Java method does not keep this local reference past its return.
				JNIEnv.DeleteLocalRef (nativeValue);
				GC.KeepAlive (downloadCallback);
			}
		}

		/// <summary>
		/// Common path for methods taking one object and returning one object, the FromJSON
		/// builders and the instance process methods. No local references are created here, so
		/// there is no try/finally.
		/// </summary>
		unsafe T InvokeWithObject<T> (ref IntPtr methodId, string name, string signature, IJavaObject argument)
			where T : class, IJavaObject
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (argument);
			T result = InvokeObject<T> (Handle, class_ref, GetType () == ThresholdType, ref methodId, name, signature, args);
			// KeepAlive is after the call so the argument's handle stays valid for its whole
			// duration.
			GC.KeepAlive (argument);
			return result;
		}

		/// <summary>
		/// Named in the Register attribute of SetCloudRecognitionInfo. It builds, once, the
		/// delegate that Java calls when a managed subclass overrides the method;
		/// JNINativeWrapper.CreateDelegate wraps it so managed exceptions are passed back to Java.
		/// </summary>
		static Delegate GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler ()
		{
			if (cb_SetCloudRecognitionInfo == null)
				cb_SetCloudRecognitionInfo = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_));
			return cb_SetCloudRecognitionInfo;
		}

		/// <summary>
		/// Entry point from Java. Both references belong to the Java call frame and are released
		/// when it returns, so DoNotTransfer is used, and the call goes through the virtual method
		/// so any managed override runs.
		/// </summary>
		static void n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authInfo)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var authInfo = Java.Lang.Object.GetObject<CloudRecognitionInfo> (native_authInfo, JniHandleOwnership.DoNotTransfer);
			service.SetCloudRecognitionInfo (authInfo);
		}

		/// <summary>
		/// Set Teltador Cloud Recognition authentication parameters on the service
		/// </summary>
		/// <param name="authInfo">Teltador Cloud Recognition authentication parameters.</param>
		[Register ("SetCloudRecognitionInfo", "(" + InfoSignature + ")V", "GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler")]
		public virtual unsafe void SetCloudRecognitionInfo (CloudRecognitionInfo authInfo)
		{
			// Unlike the AuthInfo setter, this calls the Java SetCloudRecognitionInfo method, so
			// any logic that method has runs too.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (authInfo);
			InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_SetCloudRecognitionInfo, "SetCloudRecognitionInfo", "(" + InfoSignature + ")V", args);
			GC.KeepAlive (authInfo);
		}

		/// <summary>
		/// Calls an HTTP API on the cloud recognition servers, a POST when data is given and a GET otherwise.
		/// </summary>
		/// <param name="context">The Android context which is running at the moment</param>
		/// <param name="url">The server API HTTP URL to call</param>
		/// <param name="data">The HTTP body data, only for POST method</param>
		/// <param name="downloadCallback">Function invoked when the HTTP call has completed</param>
		[Register ("callWsApi", "(Landroid/content/Context;Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/IDownloadManagerCallback;)V", "")]
		protected static unsafe void CallWsApi (global::Android.Content.Context context, URL url, IDictionary data, IDownloadManagerCallback downloadCallback)
		{
			// Static Java method: there is no instance and no override to consider, so the plain
			// static call is always used.
			if (id_callWsApi == IntPtr.Zero)
				id_callWsApi = JNIEnv.GetStaticMethodID (class_ref, "callWsApi", "(Landroid/content/Context;Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/IDownloadManagerCallback;)V");
			// Converts the managed dictionary into a Java map handle for the HashMap parameter. A
			// null dictionary gives a zero handle, which Java receives as null, the case the
			// parameter docs describe as a call without a body.
			IntPtr nativeData = JavaDictionary.ToLocalJniHandle (data);
			try {
				JValue* args = stackalloc JValue [4];
				args [0] = new JValue (context);
				args [1] = new JValue (url);
				args [2] = new JValue (nativeData);
				args [3] = new JValue (downloadCallback);
				// Only the map needed converting; the context, URL and callback are already Java
				// wrappers and go into their JValues directly.
				JNIEnv.CallStaticVoidMethod (class_ref, id_callWsApi, args);
			} finally {
				// The map reference is deleted whether or not the call throws. The four KeepAlive
				// calls cover the wrappers whose raw handles sat in the JValue array.
				JNIEnv.DeleteLocalRef (nativeData);
				GC.KeepAlive (context);
				GC.KeepAlive (url);
				GC.KeepAlive (data);
				GC.KeepAlive (downloadCallback);
			}
		}

		/// <summary>
		/// Handler for findMarker overrides; like every Get...Handler here it creates its delegate
		/// only on first request.
		/// </summary>
		static Delegate GetFindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_findMarker == null)
				cb_findMarker = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_FindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_findMarker;
		}

		/// <summary>
		/// Converts the Java string and callback into managed values without taking ownership,
		/// because the JVM frees those references after this native call returns.
		/// </summary>
		static void n_FindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string descriptor = JNIEnv.GetString (native_descriptor, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.FindMarker (descriptor, downloadCallback);
		}

		/// <summary>
		/// This method asynchronously checks if a given marker is in the user's cloud marker database.
		/// </summary>
		/// <param name="descriptor">Descriptor containing the marker image base64 encoded</param>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("findMarker", StringCallbackSignature, "GetFindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual void FindMarker (string descriptor, IDownloadCallback downloadCallback)
		{
			// Goes through InvokeWithStringAndCallback, which handles string conversion, dispatch
			// choice and cleanup; the result arrives later through downloadCallback, not as a
			// return value.
			InvokeWithStringAndCallback (ref id_findMarker, "findMarker", descriptor, downloadCallback);
		}

		/// <summary>
		/// Handler for findSimilarMarker overrides, the same shape as the findMarker handler.
		/// </summary>
		static Delegate GetFindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_findSimilarMarker == null)
				cb_findSimilarMarker = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_FindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_findSimilarMarker;
		}

		/// <summary>
		/// Same argument handling as the findMarker entry point; only the managed method it calls
		/// differs.
		/// </summary>
		static void n_FindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string descriptor = JNIEnv.GetString (native_descriptor, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.FindSimilarMarker (descriptor, downloadCallback);
		}

		/// <summary>
		/// This method asynchronously checks if a given marker has some similar markers in the user's cloud marker database.
		/// </summary>
		/// <param name="descriptor">Descriptor containing the marker image base64 encoded</param>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("findSimilarMarker", StringCallbackSignature, "GetFindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual void FindSimilarMarker (string descriptor, IDownloadCallback downloadCallback)
		{
			// Same request shape as FindMarker, calling the Java findSimilarMarker method instead.
			InvokeWithStringAndCallback (ref id_findSimilarMarker, "findSimilarMarker", descriptor, downloadCallback);
		}

		/// <summary>
		/// Handler for getCalibrationData overrides.
		/// </summary>
		static Delegate GetGetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getCalibrationData == null)
				cb_getCalibrationData = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_getCalibrationData;
		}

		/// <summary>
		/// The string here is a device model rather than a marker descriptor; the conversion and
		/// ownership rules are the same as for the other string requests.
		/// </summary>
		static void n_GetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceModel, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceModel = JNIEnv.GetString (native_deviceModel, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.GetCalibrationData (deviceModel, downloadCallback);
		}

		/// <summary>
		/// This method asynchronously gets the calibration data for a particular device model.
		/// </summary>
		/// <param name="deviceModel">The device model of the current device</param>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("getCalibrationData", StringCallbackSignature, "GetGetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual void GetCalibrationData (string deviceModel, IDownloadCallback downloadCallback)
		{
			// Sends the device model string with the callback through the shared
			// string-and-callback path.
			InvokeWithStringAndCallback (ref id_getCalibrationData, "getCalibrationData", deviceModel, downloadCallback);
		}

		/// <summary>
		/// Convert a JSON date string in the format produced by server into a java Date
		/// </summary>
		/// <param name="wsDate">The date string on JSON</param>
		/// <returns>The java Date typed variable</returns>
		[Register ("getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		protected static unsafe Java.Util.Date GetDateFromWsDateString (string wsDate)
		{
			// Static call, so the method ID is looked up once against the service class with no
			// dispatch choice.
			if (id_getDateFromWsDateString == IntPtr.Zero)
				id_getDateFromWsDateString = JNIEnv.GetStaticMethodID (class_ref, "getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;");
			// The date string becomes a Java string local reference, freed in the finally block
			// after the call.
			IntPtr nativeWsDate = JNIEnv.NewString (wsDate);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeWsDate);
				// The returned Date is wrapped and owns its reference; a Java null result comes
				// back as null.
				return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallStaticObjectMethod (class_ref, id_getDateFromWsDateString, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeWsDate);
			}
		}

		/// <summary>
		/// Handler for getDeepModel overrides.
		/// </summary>
		static Delegate GetGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getDeepModel == null)
				cb_getDeepModel = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_getDeepModel;
		}

		/// <summary>
		/// The code argument is converted with DoNotTransfer like the other Java-side string
		/// arguments.
		/// </summary>
		static void n_GetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.GetDeepModel (code, downloadCallback);
		}

		/// <summary>
		/// This method asynchronously gets the deep model.
		/// </summary>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("getDeepModel", StringCallbackSignature, "GetGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual void GetDeepModel (string code, IDownloadCallback downloadCallback)
		{
			// The code string and callback go through the shared string-and-callback path.
			InvokeWithStringAndCallback (ref id_getDeepModel, "getDeepModel", code, downloadCallback);
		}

		/// <summary>
		/// Handler for getDeepModelFromJSON overrides. It uses a Func rather than an Action because
		/// the Java method returns an object.
		/// </summary>
		static Delegate GetGetDeepModelFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getDeepModelFromJSON == null)
				cb_getDeepModelFromJSON = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDeepModelFromJSON_Lorg_json_JSONObject_));
			return cb_getDeepModelFromJSON;
		}

		/// <summary>
		/// Returns a new local reference to the managed result's Java object. Java receives it as
		/// the method's return value and takes charge of it; a null result becomes a zero handle,
		/// which Java sees as null.
		/// </summary>
		static IntPtr n_GetDeepModelFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.GetDeepModelFromJSON (data));
		}

		[Register ("getDeepModelFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModelFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual DeepModel GetDeepModelFromJSON (JSONObject data)
		{
			// Synchronous call: the DeepModel is built on the Java side and returned directly,
			// with no callback.
			return InvokeWithObject<DeepModel> (ref id_getDeepModelFromJSON, "getDeepModelFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/DeepModel;", data);
		}

		/// <summary>
		/// Handler for getMarker overrides. The "Z" in its name is the JNI code for the boolean
		/// parameter.
		/// </summary>
		static Delegate GetGetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool, IntPtr> (n_GetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_getMarker;
		}

		/// <summary>
		/// The boolean arrives as a plain value and needs no conversion; only the string and
		/// callback are wrapped.
		/// </summary>
		static void n_GetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerId, bool getDescriptor, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.GetMarker (markerId, getDescriptor, downloadCallback);
		}

		[Register ("getMarker", "(Ljava/lang/String;Z" + DownloadCallbackSignature + ")V", "GetGetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarker (string markerId, bool getDescriptor, IDownloadCallback downloadCallback)
		{
			// Converted separately because this call mixes a string, a boolean and a callback,
			// which fits neither shared helper.
			IntPtr nativeMarkerId = JNIEnv.NewString (markerId);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (nativeMarkerId);
				// JValue for a bool matches the "Z" in the signature; the order string, boolean,
				// callback must match it too.
				args [1] = new JValue (getDescriptor);
				args [2] = new JValue (downloadCallback);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_getMarker, "getMarker", "(Ljava/lang/String;Z" + DownloadCallbackSignature + ")V", args);
			} finally {
				// Only the marker ID needed a local reference, so it is the only one deleted; the
				// callback wrapper is kept alive past the call.
				JNIEnv.DeleteLocalRef (nativeMarkerId);
				GC.KeepAlive (downloadCallback);
			}
		}

		/// <summary>
		/// Handler for getMarkerFromJSON overrides.
		/// </summary>
		static Delegate GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getMarkerFromJSON == null)
				cb_getMarkerFromJSON = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetMarkerFromJSON_Lorg_json_JSONObject_));
			return cb_getMarkerFromJSON;
		}

		/// <summary>
		/// Same pattern as the deep model builder: wrap the JSON without taking ownership and hand
		/// back a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetMarkerFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.GetMarkerFromJSON (data));
		}

		[Register ("getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;", "GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual Marker GetMarkerFromJSON (JSONObject data)
		{
			// Synchronous builder that returns a Marker from a JSONObject through the shared
			// one-object call.
			return InvokeWithObject<Marker> (ref id_getMarkerFromJSON, "getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;", data);
		}

		/// <summary>
		/// Handler for getMarkerUpdateInfo overrides; the delegate takes only the callback after
		/// the JNI environment and this.
		/// </summary>
		static Delegate GetGetMarkerUpdateInfo_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarkerUpdateInfo == null)
				cb_getMarkerUpdateInfo = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_GetMarkerUpdateInfo_Lcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_getMarkerUpdateInfo;
		}

		/// <summary>
		/// The only request whose single argument is the callback.
		/// </summary>
		static void n_GetMarkerUpdateInfo_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.GetMarkerUpdateInfo (downloadCallback);
		}

		/// <summary>
		/// This method asynchronously gets MarkerUpdateInfo of the downloaded markers.
		/// </summary>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("getMarkerUpdateInfo", "(" + DownloadCallbackSignature + ")V", "GetGetMarkerUpdateInfo_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarkerUpdateInfo (IDownloadCallback downloadCallback)
		{
			// No string is involved, so no local reference is made; the single JValue holds the
			// callback and KeepAlive follows the call.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (downloadCallback);
			InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_getMarkerUpdateInfo, "getMarkerUpdateInfo", "(" + DownloadCallbackSignature + ")V", args);
			GC.KeepAlive (downloadCallback);
		}

		/// <summary>
		/// Handler for getMarkerUpdateInfoFromJSON overrides.
		/// </summary>
		static Delegate GetGetMarkerUpdateInfoFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getMarkerUpdateInfoFromJSON == null)
				cb_getMarkerUpdateInfoFromJSON = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetMarkerUpdateInfoFromJSON_Lorg_json_JSONObject_));
			return cb_getMarkerUpdateInfoFromJSON;
		}

		/// <summary>
		/// Returns the built MarkerUpdateInfo to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMarkerUpdateInfoFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.GetMarkerUpdateInfoFromJSON (data));
		}

		[Register ("getMarkerUpdateInfoFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/MarkerUpdateInfo;", "GetGetMarkerUpdateInfoFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual MarkerUpdateInfo GetMarkerUpdateInfoFromJSON (JSONObject data)
		{
			// Synchronous conversion from JSON to MarkerUpdateInfo.
			return InvokeWithObject<MarkerUpdateInfo> (ref id_getMarkerUpdateInfoFromJSON, "getMarkerUpdateInfoFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/MarkerUpdateInfo;", data);
		}

		/// <summary>
		/// Handler for getMarkersToSync overrides. In its name, "I" is the int capacity parameter
		/// and "HashMap" is the map of local markers.
		/// </summary>
		static Delegate GetGetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarkersToSync == null)
				cb_getMarkersToSync = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_));
			return cb_getMarkersToSync;
		}

		/// <summary>
		/// Wraps the Java map as a JavaDictionary without copying it or taking ownership, so an
		/// override reads the Java map's entries through JNI for as long as the call runs.
		/// </summary>
		static void n_GetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localMarkers, int maxMarkersCapacity, IntPtr native_downloadCallback)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Keys are marker IDs as strings and values are MarkerSyncRequestData, matching the
			// generic types used when the map is sent from managed code.
			var localMarkers = JavaDictionary<string, MarkerSyncRequestData>.FromJniHandle (native_localMarkers, JniHandleOwnership.DoNotTransfer);
			var downloadCallback = Java.Lang.Object.GetObject<IDownloadCallback> (native_downloadCallback, JniHandleOwnership.DoNotTransfer);
			service.GetMarkersToSync (localMarkers, maxMarkersCapacity, downloadCallback);
		}

		/// <summary>
		/// This method asynchronously checks if some marker has been updated or deleted in the user's cloud marker database.
		/// In particular it checks the Ids of the markers passed as argument.
		/// </summary>
		/// <param name="localMarkers">Map containing the marker's Id and the last modification date of the local version of the markers</param>
		/// <param name="maxMarkersCapacity">Maximum number of markers the device can track at the moment, used to compute the maximum number of markers passed as argument</param>
		/// <param name="downloadCallback">The listener invoked when the operation finishes either with success or failure</param>
		[Register ("getMarkersToSync", "(Ljava/util/HashMap;I" + DownloadCallbackSignature + ")V", "GetGetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarkersToSync (IDictionary<string, MarkerSyncRequestData> localMarkers, int maxMarkersCapacity, IDownloadCallback downloadCallback)
		{
			// Converts the dictionary into a Java map handle for the HashMap parameter, deleted in
			// the finally block.
			IntPtr nativeLocalMarkers = JavaDictionary<string, MarkerSyncRequestData>.ToLocalJniHandle (localMarkers);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (nativeLocalMarkers);
				// The capacity goes in as a plain int matching "I"; this code does not check its
				// range.
				args [1] = new JValue (maxMarkersCapacity);
				args [2] = new JValue (downloadCallback);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_getMarkersToSync, "getMarkersToSync", "(Ljava/util/HashMap;I" + DownloadCallbackSignature + ")V", args);
			} finally {
				// The map reference is freed first, then both managed arguments are kept alive
				// past the call.
				JNIEnv.DeleteLocalRef (nativeLocalMarkers);
				GC.KeepAlive (localMarkers);
				GC.KeepAlive (downloadCallback);
			}
		}

		/// <summary>
		/// Creates the request headers, including the signature.
		/// </summary>
		/// <returns>The map containing the request headers (including signature).</returns>
		/// <param name="url">The URL of the request.</param>
		/// <param name="requestMethod">Request method.</param>
		/// <param name="requestBody">The request body.</param>
		[Register ("getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;", "")]
		public static unsafe IDictionary<string, string> GetRequestHeaders (URL url, string requestMethod, string requestBody)
		{
			// Static call, so the ID is cached against the service class with no subclass check.
			if (id_getRequestHeaders == IntPtr.Zero)
				id_getRequestHeaders = JNIEnv.GetStaticMethodID (class_ref, "getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;");
			// Both strings become Java local references before the call, and the finally block
			// deletes both even if the call throws.
			IntPtr nativeMethod = JNIEnv.NewString (requestMethod);
			IntPtr nativeBody = JNIEnv.NewString (requestBody);
			// Declared outside the try so the result can be returned after the cleanup in finally.
			IDictionary<string, string> headers;
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (url);
				args [1] = new JValue (nativeMethod);
				args [2] = new JValue (nativeBody);
				// The returned Java HashMap is wrapped as a dictionary that owns the local
				// reference. Reads on the returned dictionary go to that Java map, and a null map
				// returns null.
				headers = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getRequestHeaders, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeMethod);
				JNIEnv.DeleteLocalRef (nativeBody);
			}
			// Runs only when the call succeeds, since it sits after the try/finally rather than
			// inside it.
			GC.KeepAlive (url);
			return headers;
		}

		/// <summary>
		/// Handler for processFindMarkerResponse overrides, so a managed subclass can change how a
		/// find-marker response becomes a CloudResponse.
		/// </summary>
		static Delegate GetProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processFindMarkerResponse == null)
				cb_processFindMarkerResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processFindMarkerResponse;
		}

		/// <summary>
		/// Bridges a Java call of processFindMarkerResponse to the managed method and returns the
		/// CloudResponse as a new local reference.
		/// </summary>
		static IntPtr n_ProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessFindMarkerResponse (downloadResponse));
		}

		/// <summary>
		/// Process the server response and convert it into an user-friendly response of type CloudResponse
		/// </summary>
		/// <param name="downloadResponse">The result object of the HTTP call</param>
		/// <returns>A CloudResponse containing the status and the relative message</returns>
		[Register ("processFindMarkerResponse", ResponseSignature, "GetProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual CloudResponse ProcessFindMarkerResponse (DownloadResponseInfo downloadResponse)
		{
			// Protected: meant for the service and its subclasses. It uses the shared one-object
			// call with ResponseSignature.
			return InvokeWithObject<CloudResponse> (ref id_processFindMarkerResponse, "processFindMarkerResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processGetCalibrationDataResponse overrides.
		/// </summary>
		static Delegate GetProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetCalibrationDataResponse == null)
				cb_processGetCalibrationDataResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processGetCalibrationDataResponse;
		}

		/// <summary>
		/// Wraps the response info without ownership and returns the managed result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_ProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessGetCalibrationDataResponse (downloadResponse));
		}

		/// <summary>
		/// Process the server response regarding the request of calibration data and convert it into an user-friendly response of type CloudResponse
		/// </summary>
		/// <param name="downloadResponse">The result object of the HTTP call</param>
		/// <returns>A CloudResponse containing the status and the relative message</returns>
		[Register ("processGetCalibrationDataResponse", ResponseSignature, "GetProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual CloudResponse ProcessGetCalibrationDataResponse (DownloadResponseInfo downloadResponse)
		{
			// Public, unlike the find-marker and marker processing methods, so callers outside the
			// hierarchy can turn a calibration response into a CloudResponse.
			return InvokeWithObject<CloudResponse> (ref id_processGetCalibrationDataResponse, "processGetCalibrationDataResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processGetDeepModelResponse overrides.
		/// </summary>
		static Delegate GetProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetDeepModelResponse == null)
				cb_processGetDeepModelResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processGetDeepModelResponse;
		}

		/// <summary>
		/// Same bridging as the other process handlers; only the managed method differs.
		/// </summary>
		static IntPtr n_ProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessGetDeepModelResponse (downloadResponse));
		}

		/// <summary>
		/// Process the server response and convert it into an user-friendly response of type CloudResponse
		/// </summary>
		/// <param name="downloadResponse">The result object of the HTTP call</param>
		/// <returns>A CloudResponse containing the status and the relative message</returns>
		[Register ("processGetDeepModelResponse", ResponseSignature, "GetProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual CloudResponse ProcessGetDeepModelResponse (DownloadResponseInfo downloadResponse)
		{
			// Public processing of a deep model response through the shared one-object call.
			return InvokeWithObject<CloudResponse> (ref id_processGetDeepModelResponse, "processGetDeepModelResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processGetMarkerResponse overrides.
		/// </summary>
		static Delegate GetProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMarkerResponse == null)
				cb_processGetMarkerResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processGetMarkerResponse;
		}

		/// <summary>
		/// Java calls arrive here when a managed subclass overrides the marker response processing.
		/// </summary>
		static IntPtr n_ProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessGetMarkerResponse (downloadResponse));
		}

		[Register ("processGetMarkerResponse", ResponseSignature, "GetProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual CloudResponse ProcessGetMarkerResponse (DownloadResponseInfo downloadResponse)
		{
			// Protected, so only the service and its subclasses can call it from managed code.
			return InvokeWithObject<CloudResponse> (ref id_processGetMarkerResponse, "processGetMarkerResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processGetMarkerToSyncResponse overrides.
		/// </summary>
		static Delegate GetProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMarkerToSyncResponse == null)
				cb_processGetMarkerToSyncResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processGetMarkerToSyncResponse;
		}

		/// <summary>
		/// Bridges the Java call and returns the CloudResponse handle to Java.
		/// </summary>
		static IntPtr n_ProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessGetMarkerToSyncResponse (downloadResponse));
		}

		[Register ("processGetMarkerToSyncResponse", ResponseSignature, "GetProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual CloudResponse ProcessGetMarkerToSyncResponse (DownloadResponseInfo downloadResponse)
		{
			// Public processing of a sync response, with the same signature as the other process
			// methods.
			return InvokeWithObject<CloudResponse> (ref id_processGetMarkerToSyncResponse, "processGetMarkerToSyncResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processGetMarkersUpdateInfoResponse overrides.
		/// </summary>
		static Delegate GetProcessGetMarkersUpdateInfoResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMarkersUpdateInfoResponse == null)
				cb_processGetMarkersUpdateInfoResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessGetMarkersUpdateInfoResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processGetMarkersUpdateInfoResponse;
		}

		/// <summary>
		/// Same bridging for update info responses.
		/// </summary>
		static IntPtr n_ProcessGetMarkersUpdateInfoResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessGetMarkersUpdateInfoResponse (downloadResponse));
		}

		[Register ("processGetMarkersUpdateInfoResponse", ResponseSignature, "GetProcessGetMarkersUpdateInfoResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual CloudResponse ProcessGetMarkersUpdateInfoResponse (DownloadResponseInfo downloadResponse)
		{
			// Protected processing of update info responses.
			return InvokeWithObject<CloudResponse> (ref id_processGetMarkersUpdateInfoResponse, "processGetMarkersUpdateInfoResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Handler for processSimilarMarkerResponse overrides.
		/// </summary>
		static Delegate GetProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processSimilarMarkerResponse == null)
				cb_processSimilarMarkerResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_));
			return cb_processSimilarMarkerResponse;
		}

		/// <summary>
		/// Bridges the similar-marker processing call into managed code.
		/// </summary>
		static IntPtr n_ProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var service = Java.Lang.Object.GetObject<CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.ProcessSimilarMarkerResponse (downloadResponse));
		}

		[Register ("processSimilarMarkerResponse", ResponseSignature, "GetProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual CloudResponse ProcessSimilarMarkerResponse (DownloadResponseInfo downloadResponse)
		{
			// Protected processing of similar-marker responses through the shared call.
			return InvokeWithObject<CloudResponse> (ref id_processSimilarMarkerResponse, "processSimilarMarkerResponse", ResponseSignature, downloadResponse);
		}

		/// <summary>
		/// Process the server response and convert it into an user-friendly response of type CloudResponse
		/// </summary>
		/// <param name="downloadResponse">The result object of the HTTP call</param>
		/// <returns>A CloudResponse containing the status and the relative message</returns>
		[Register ("processWsApiResponse", ResponseSignature, "")]
		public static unsafe CloudResponse ProcessWsApiResponse (DownloadResponseInfo downloadResponse)
		{
			// Static and not overridable: its Register attribute names no handler, and it calls
			// the Java static method directly.
			if (id_processWsApiResponse == IntPtr.Zero)
				id_processWsApiResponse = JNIEnv.GetStaticMethodID (class_ref, "processWsApiResponse", ResponseSignature);
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (downloadResponse);
			// The response is wrapped with TransferLocalRef, so the local reference from the call
			// is released with the wrapper.
			CloudResponse response = Java.Lang.Object.GetObject<CloudResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_processWsApiResponse, args), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument alive until the Java method has returned, since only its raw
			// handle was passed.
			GC.KeepAlive (downloadResponse);
			return response;
		}

		/// <summary>
		/// Callback for FindMarker method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$FindMarkerCallback", DoNotGenerateAcw = true)]
		protected internal class FindMarkerCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Field and method IDs below belong to this nested Java class, not to the service, and
			/// are shared by all its instances.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// Reads and writes the Java "callback" field of the inner class object, the
			/// IDownloadCallback given to the constructor. ReadObjectField and WriteObjectField are
			/// the enclosing class's static helpers.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// Inside this class class_ref means the nested Java class
			/// "CloudRecognitionService$FindMarkerCallback", so the callback field and the onError,
			/// onProgress and onSuccess lookups resolve there.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$FindMarkerCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A managed subclass of this wrapper still sees FindMarkerCallback here, which sends
			/// its calls down the nonvirtual path in InvokeVoid.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (FindMarkerCallback); }
			}

			/// <summary>
			/// Wraps an existing Java callback object when the runtime needs a managed peer for
			/// one.
			/// </summary>
			protected FindMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java inner class object with the service as its outer instance and
			/// downloadCallback as its second argument.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe FindMarkerCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java object exists and this peer was attached to
				// it, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;
				// Both arguments are already Java wrappers, so no local references are made and no
				// try/finally is needed.
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// For a managed subclass the signature comes from SubclassCallbackCtorSignature,
				// built from the subclass's declaring type rather than from CallbackCtorSignature.
				if (GetType () != typeof (FindMarkerCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					// This early return skips the KeepAlive calls at the end of the constructor.
					return;
				}
				// Exact type: the constructor ID is cached once for this nested class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// Keeps the service and callback wrappers alive until the Java constructor has
				// used their handles.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Handler used when a managed subclass overrides onError; the delegate is created once
			/// and cached in cb_onError.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			/// <summary>
			/// Java calls this with the callback object and the exception. Both references are
			/// borrowed for the duration of the native call, so they are wrapped with
			/// DoNotTransfer.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				var self = Java.Lang.Object.GetObject<FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				// Passes the exception to the Java onError, virtually for this exact type and
				// nonvirtually for a managed subclass.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Handler for onProgress overrides; the progress value is a plain int and needs no
			/// wrapper.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Looks up the managed peer and forwards the progress value without converting it.
				Java.Lang.Object.GetObject<FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				// A single int argument matching "(I)V"; with no object argument, there is nothing
				// to keep alive.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Handler for onSuccess overrides.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			/// <summary>
			/// Wraps the response info without ownership before calling the managed OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				var self = Java.Lang.Object.GetObject<FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				// Forwards the response info to the Java onSuccess, then keeps its wrapper alive
				// until the call is done.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for FindSimilarMarker method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$FindSimilarMarkerCallback", DoNotGenerateAcw = true)]
		protected internal class FindSimilarMarkerCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Static caches for the similar-marker callback class. They are separate from
			/// FindMarkerCallback's fields because the method and field IDs belong to a different
			/// Java class.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// The "callback" field of this inner class, resolved against its own class_ref.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// The nested Java class name includes the outer class and a "$" separator, as JNI
			/// requires for inner classes.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$FindSimilarMarkerCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The subclass check in this class's calls compares GetType() with
			/// FindSimilarMarkerCallback.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (FindSimilarMarkerCallback); }
			}

			/// <summary>
			/// Wraps an existing Java object of this callback class.
			/// </summary>
			protected FindSimilarMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java inner class object with the service as outer instance and the
			/// IDownloadCallback second.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe FindSimilarMarkerCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already present means the Java object exists; the constructor leaves it
				// alone.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// A managed subclass gets a signature built from its declaring type and the Java
				// type registered for it.
				if (GetType () != typeof (FindSimilarMarkerCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// The exact-type constructor ID is cached in this class's own id_ctor, separate
				// from the service's id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// These KeepAlive calls run only on the exact-type path.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			/// <summary>
			/// Bridges a Java onError into the managed OnError, borrowing both references.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				var self = Java.Lang.Object.GetObject<FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				// Calls the Java onError on the exact type's implementation or, for a subclass,
				// nonvirtually on this class.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate once.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Forwards progress directly to the managed peer's OnProgress.
				Java.Lang.Object.GetObject<FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				// The int travels by value in the JValue, so no cleanup is needed.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate once.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			/// <summary>
			/// Wraps the Java response info and calls the managed OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				var self = Java.Lang.Object.GetObject<FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				// Passes the response info to the Java onSuccess and keeps its wrapper alive
				// through the call.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for getCalibrationData method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetCalibrationDataCallback", DoNotGenerateAcw = true)]
		protected internal class GetCalibrationDataCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// ID and delegate caches for the calibration data callback class, filled on first use
			/// and shared by all instances.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// The stored IDownloadCallback of this inner class object.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// class_ref here names "CloudRecognitionService$GetCalibrationDataCallback", so every
			/// lookup in this class uses that Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetCalibrationDataCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Used with GetType() to tell this exact wrapper from managed subclasses.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (GetCalibrationDataCallback); }
			}

			/// <summary>
			/// Peer constructor for Java callback objects created outside managed code.
			/// </summary>
			protected GetCalibrationDataCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java callback object from the service and the download callback, in that
			/// order.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe GetCalibrationDataCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if this managed object is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// For a subclass, the Java type registered for GetType() is created so its
				// overridden callbacks reach managed code.
				if (GetType () != typeof (GetCalibrationDataCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// The base Java constructor is resolved against this nested class with
				// CallbackCtorSignature.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				// The handle is bound before the Java constructor runs, so the peer is reachable
				// from Java callbacks made during construction.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate on first request.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			/// <summary>
			/// Borrowed references for the callback object and exception; the JVM releases them
			/// after the call.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				var self = Java.Lang.Object.GetObject<GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				// Forwards the exception to the Java onError with the usual dispatch choice.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate on first request.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// The progress int needs no conversion before it reaches the managed OnProgress.
				Java.Lang.Object.GetObject<GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				// Passes the progress value straight to the Java onProgress.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate on first request.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			/// <summary>
			/// Wraps the borrowed response info reference for the managed OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				var self = Java.Lang.Object.GetObject<GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				// Calls the Java onSuccess with the response info.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for GetDeepModel method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetDeepModelCallback", DoNotGenerateAcw = true)]
		protected internal class GetDeepModelCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Caches for the deep model callback class.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// Field accessor for the IDownloadCallback held by this Java object.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// Resolves and caches "CloudRecognitionService$GetDeepModelCallback" in this class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetDeepModelCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an instance of exactly GetDeepModelCallback gets virtual Java calls.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (GetDeepModelCallback); }
			}

			/// <summary>
			/// Wraps an existing Java deep model callback object.
			/// </summary>
			protected GetDeepModelCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructs the Java inner object; arguments are the outer service and the download
			/// callback.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe GetDeepModelCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means construction already happened on the Java side.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// A subclass builds its signature from its declaring type, so it must be nested
				// inside a type with a Java name.
				if (GetType () != typeof (GetDeepModelCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// Exact type: the constructor ID is looked up once and cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// Keeps the argument wrappers alive until the Java constructor has finished with
				// their handles.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate once and caches it.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				// Gets the managed peer for the Java object whose onError was called.
				var self = Java.Lang.Object.GetObject<GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				// Dispatches the exception to the Java onError.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate once and caches it.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Direct forwarding of the progress int to the managed peer.
				Java.Lang.Object.GetObject<GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				// Sends the progress value to the Java onProgress.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate once and caches it.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				// Gets the managed peer and wraps the borrowed response info.
				var self = Java.Lang.Object.GetObject<GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				// Hands the response info to the Java onSuccess.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for GetMarker method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerCallback", DoNotGenerateAcw = true)]
		protected internal class GetMarkerCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Caches for the marker callback class, separate from the other callback classes
			/// because each Java class has its own IDs.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// The IDownloadCallback stored in this inner class object's "callback" field.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// class_ref for "CloudRecognitionService$GetMarkerCallback".
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose between virtual and nonvirtual calls.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (GetMarkerCallback); }
			}

			/// <summary>
			/// Peer constructor for an existing Java object.
			/// </summary>
			protected GetMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java marker callback bound to the given service and download callback.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe GetMarkerCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nothing to create when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// Subclasses construct their own registered Java type with a signature from
				// SubclassCallbackCtorSignature.
				if (GetType () != typeof (GetMarkerCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// Exact type: the constructor ID is cached in this class's id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// The wrappers are kept alive until both construction steps have finished.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				// Finds the managed peer for the Java callback receiving onError.
				var self = Java.Lang.Object.GetObject<GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				// Calls the Java onError with the exception handle.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate once.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Forwards progress to the managed OnProgress.
				Java.Lang.Object.GetObject<GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				// Calls the Java onProgress with the int.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate once.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				// Borrows the response info reference for the managed OnSuccess.
				var self = Java.Lang.Object.GetObject<GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				// Calls the Java onSuccess with the response info handle.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for GetMarkersUpdateInfo method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkersUpdateInfoCallback", DoNotGenerateAcw = true)]
		protected internal class GetMarkersUpdateInfoCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Caches for the update info callback class.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// Access to the IDownloadCallback held in the Java "callback" field.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// class_ref for "CloudRecognitionService$GetMarkersUpdateInfoCallback".
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkersUpdateInfoCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The type used for the exact-type check in every call of this class.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (GetMarkersUpdateInfoCallback); }
			}

			/// <summary>
			/// Wraps an existing Java update info callback.
			/// </summary>
			protected GetMarkersUpdateInfoCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java inner object with the service as outer instance and the download
			/// callback second.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe GetMarkersUpdateInfoCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is already bound.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// Managed subclasses create their own registered Java type.
				if (GetType () != typeof (GetMarkersUpdateInfoCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// Exact type: the constructor ID is resolved once for this class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// Keeps the service and callback wrappers alive through construction.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				// Bridges Java onError to the managed method.
				var self = Java.Lang.Object.GetObject<GetMarkersUpdateInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				// Calls the Java onError with the exception.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate once.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Forwards progress unchanged.
				Java.Lang.Object.GetObject<GetMarkersUpdateInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				// Calls the Java onProgress.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate once.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				// Wraps the response info for the managed OnSuccess.
				var self = Java.Lang.Object.GetObject<GetMarkersUpdateInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				// Calls the Java onSuccess with the response info.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}

		/// <summary>
		/// Callback for GetMarkerToSync method computation.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerToSyncCallback", DoNotGenerateAcw = true)]
		protected internal class GetMarkerToSyncCallback : Java.Lang.Object, IDownloadManagerCallback
		{
			/// <summary>
			/// Caches for the sync callback class, the last of the seven nested wrappers.
			/// </summary>
			static IntPtr callback_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;
			static Delegate cb_onError;
			static IntPtr id_onError;
			static Delegate cb_onProgress;
			static IntPtr id_onProgress;
			static Delegate cb_onSuccess;
			static IntPtr id_onSuccess;

			/// <summary>
			/// The stored IDownloadCallback of this sync callback object.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get { return ReadObjectField<IDownloadCallback> (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature); }
				set { WriteObjectField (Handle, class_ref, ref callback_jfieldId, "callback", DownloadCallbackSignature, value); }
			}

			/// <summary>
			/// class_ref for "CloudRecognitionService$GetMarkerToSyncCallback".
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerToSyncCallback", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The type used for the exact-type check in this class's calls.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (GetMarkerToSyncCallback); }
			}

			/// <summary>
			/// Peer constructor used when Java already owns the object.
			/// </summary>
			protected GetMarkerToSyncCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java sync callback from the service and the download callback.
			/// </summary>
			[Register (".ctor", CallbackCtorSignature, "")]
			public unsafe GetMarkerToSyncCallback (CloudRecognitionService __self, IDownloadCallback downloadCallback)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means there is nothing to construct.
				if (Handle != IntPtr.Zero)
					return;
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (__self);
				args [1] = new JValue (downloadCallback);
				// A subclass creates the Java type registered for it instead of the base nested
				// class.
				if (GetType () != typeof (GetMarkerToSyncCallback)) {
					string signature = SubclassCallbackCtorSignature (GetType ());
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// Exact type: the constructor ID is cached on first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CallbackCtorSignature);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
				// Keeps the argument wrappers alive until the Java constructor is done.
				GC.KeepAlive (__self);
				GC.KeepAlive (downloadCallback);
			}

			/// <summary>
			/// Creates the onError handler delegate once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError == null)
					cb_onError = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnError_Ljava_lang_Exception_));
				return cb_onError;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				// Gets the managed peer for the Java object receiving onError.
				var self = Java.Lang.Object.GetObject<GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var ex = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_ex, JniHandleOwnership.DoNotTransfer);
				self.OnError (ex);
			}

			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (Java.Lang.Exception ex)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (ex);
				// Calls the Java onError with the exception.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onError, "onError", "(Ljava/lang/Exception;)V", args);
				GC.KeepAlive (ex);
			}

			/// <summary>
			/// Creates the onProgress handler delegate once.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress == null)
					cb_onProgress = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_OnProgress_I));
				return cb_onProgress;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				// Forwards the progress value to the managed peer.
				Java.Lang.Object.GetObject<GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnProgress (progress);
			}

			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int progress)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (progress);
				// Calls the Java onProgress with the int.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onProgress, "onProgress", "(I)V", args);
			}

			/// <summary>
			/// Creates the onSuccess handler delegate once.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_));
				return cb_onSuccess;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseInfo)
			{
				// Wraps the borrowed response info for the managed OnSuccess.
				var self = Java.Lang.Object.GetObject<GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var responseInfo = Java.Lang.Object.GetObject<DownloadResponseInfo> (native_responseInfo, JniHandleOwnership.DoNotTransfer);
				self.OnSuccess (responseInfo);
			}

			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (DownloadResponseInfo responseInfo)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (responseInfo);
				// Calls the Java onSuccess and then keeps the response info wrapper alive until it
				// returns.
				InvokeVoid (Handle, class_ref, GetType () == ThresholdType, ref id_onSuccess, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", args);
				GC.KeepAlive (responseInfo);
			}
		}
	}
}
