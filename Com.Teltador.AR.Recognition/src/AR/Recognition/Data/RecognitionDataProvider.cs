/*
 * Exposes a Java recognition data class to managed code through JNI, so .NET callers can use its
 * marker, descriptor, deep model and sync operations. The Java object holds all state. Its
 * protected fields (cached marker, cached deep model, both services, context, listener and device
 * id) are read and written through JNI field IDs. Each member resolves its Java method or field ID
 * on first use and caches it in a static, packs arguments into a stack-allocated JValue array, and
 * makes the JNI call. Virtual members come with a static handler getter and an n_ callback, so
 * Java can call back into managed overrides. Local references created for strings and arrays are
 * deleted in finally blocks, and GC.KeepAlive holds wrapper arguments until the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	//
	// Summary:
	//     RecognitionDataProvider is an utility class that provides you some content from
	//     Teltador cloud infrastructure. It can be used to retrieve markers, marker descriptors
	//     or deep learning models from the cloud for further processing.
	[global::Android.Runtime.Register("com/teltador/ar/recognition/data/RecognitionDataProvider", DoNotGenerateAcw = true)]
	public class RecognitionDataProvider : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache filled by JNIEnv.FindClass on the first read of class_ref. It is
		/// shared by all instances and by the static methods, so the Java class is resolved by name
		/// only once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and static call in this class starts here. The first access
		/// finds the Java class by its slash-separated name and stores it in java_class_handle.
		/// Later accesses return the stored reference, so a missing Java class shows up as a
		/// failure on whichever member runs first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for non-virtual calls when the managed object is a subclass. It
		/// points at this class's own Java implementation, not at the subclass's Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each virtual member compares GetType() with this value. If they are equal, the object is
		/// a plain instance and an ordinary virtual JNI call is used. If they differ, a managed
		/// subclass is involved and the call is made non-virtually against ThresholdClass. A
		/// virtual call there would go to the subclass's Java override, which calls back into the
		/// managed override, and a base call from that override would loop forever.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionDataProvider); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a JNI call. It creates no new Java object. transfer says whether the wrapper takes over
		/// the incoming reference or leaves it with the caller.
		/// </summary>
		protected RecognitionDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the protected Java field _cachedDeepModel. Each get builds or looks up a managed
		/// wrapper, so two reads can give the same peer object but never a separate copy of the
		/// Java data.
		/// </summary>
		[global::Android.Runtime.Register ("_cachedDeepModel")]
		protected global::Com.Teltador.AR.Recognition.Data.Models.DeepModel CachedDeepModel {
			// The field ID is resolved once and kept in id__cachedDeepModel. GetObjectField
			// returns a new local reference, and TransferLocalRef hands it to the returned
			// wrapper, so no local reference is left behind after the getter returns.
			get  {
				if (id__cachedDeepModel == IntPtr.Zero)
					id__cachedDeepModel = JNIEnv.GetFieldID (class_ref, "_cachedDeepModel", "Lcom/teltador/ar/recognition/data/models/DeepModel;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.GetObjectField (Handle, id__cachedDeepModel), JniHandleOwnership.TransferLocalRef);
			}
			// The value is turned into a local reference, stored in the Java field with SetField,
			// and the local reference is deleted in finally even if SetField throws. The Java
			// field keeps its own reference to the object, so deleting the local one does not
			// clear the field.
			set  {
				if (id__cachedDeepModel == IntPtr.Zero)
					id__cachedDeepModel = JNIEnv.GetFieldID (class_ref, "_cachedDeepModel", "Lcom/teltador/ar/recognition/data/models/DeepModel;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__cachedDeepModel, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for _cachedDeepModel, shared by all instances because a field ID depends only
		/// on the class. It stays IntPtr.Zero until the property is first read or written.
		/// </summary>
		static IntPtr id__cachedDeepModel;

		/// <summary>
		/// Same access pattern as CachedDeepModel, for the protected Java field _cachedMarker of
		/// type Marker.
		/// </summary>
		[global::Android.Runtime.Register ("_cachedMarker")]
		protected global::Com.Teltador.AR.Recognition.Data.Models.Marker CachedMarker {
			// Resolves the _cachedMarker field ID on first use and returns a wrapper that owns the
			// local reference from GetObjectField.
			get  {
				if (id__cachedMarker == IntPtr.Zero)
					id__cachedMarker = JNIEnv.GetFieldID (class_ref, "_cachedMarker", "Lcom/teltador/ar/recognition/data/models/Marker;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.GetObjectField (Handle, id__cachedMarker), JniHandleOwnership.TransferLocalRef);
			}
			// Stores the marker's handle in the Java field through a temporary local reference.
			// The finally block deletes that reference so repeated sets do not pile up local
			// references in the current JNI frame.
			set  {
				if (id__cachedMarker == IntPtr.Zero)
					id__cachedMarker = JNIEnv.GetFieldID (class_ref, "_cachedMarker", "Lcom/teltador/ar/recognition/data/models/Marker;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__cachedMarker, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _cachedMarker. Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id__cachedMarker;

		/// <summary>
		/// Reads and writes the protected Java field _cloudRecognitionService through the same
		/// lazily resolved field ID pattern as the other field properties.
		/// </summary>
		[global::Android.Runtime.Register ("_cloudRecognitionService")]
		protected global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService CloudRecognitionService {
			get  {
				if (id__cloudRecognitionService == IntPtr.Zero)
					id__cloudRecognitionService = JNIEnv.GetFieldID (class_ref, "_cloudRecognitionService", "Lcom/teltador/ar/recognition/data/CloudRecognitionService;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (JNIEnv.GetObjectField (Handle, id__cloudRecognitionService), JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the Java field's reference. The local reference made for the
			// call is released in finally.
			set  {
				if (id__cloudRecognitionService == IntPtr.Zero)
					id__cloudRecognitionService = JNIEnv.GetFieldID (class_ref, "_cloudRecognitionService", "Lcom/teltador/ar/recognition/data/CloudRecognitionService;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__cloudRecognitionService, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id__cloudRecognitionService;

		/// <summary>
		/// Maps to the protected Java field _context, typed as an Android Context.
		/// </summary>
		[global::Android.Runtime.Register ("_context")]
		protected global::Android.Content.Context Context {
			get  {
				if (id__context == IntPtr.Zero)
					id__context = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, id__context), JniHandleOwnership.TransferLocalRef);
			}
			// Writing this property changes the Java object's context field directly. Java code
			// that reads _context afterwards sees the new value.
			set  {
				if (id__context == IntPtr.Zero)
					id__context = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__context, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id__context;

		/// <summary>
		/// Maps to the protected Java field _dataProviderListener. The getter returns the listener
		/// as the IRecognitionDataProviderListener interface wrapper, not as a concrete class.
		/// </summary>
		[global::Android.Runtime.Register ("_dataProviderListener")]
		protected global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener DataProviderListener {
			get  {
				if (id__dataProviderListener == IntPtr.Zero)
					id__dataProviderListener = JNIEnv.GetFieldID (class_ref, "_dataProviderListener", "Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (JNIEnv.GetObjectField (Handle, id__dataProviderListener), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id__dataProviderListener == IntPtr.Zero)
					id__dataProviderListener = JNIEnv.GetFieldID (class_ref, "_dataProviderListener", "Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__dataProviderListener, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id__dataProviderListener;

		/// <summary>
		/// Maps to the protected Java String field _deviceId. Unlike the object fields, values
		/// cross as text: the getter copies the Java string into a .NET string, and the setter
		/// builds a fresh Java string.
		/// </summary>
		[global::Android.Runtime.Register ("_deviceId")]
		protected string DeviceId {
			get  {
				if (id__deviceId == IntPtr.Zero)
					id__deviceId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// GetString with TransferLocalRef both converts the Java string and frees the
				// local reference returned by GetObjectField, so the caller gets an independent
				// .NET string.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id__deviceId), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id__deviceId == IntPtr.Zero)
					id__deviceId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// NewString makes a new Java string from the managed value. SetField then makes
				// the field refer to it, and the finally block drops only the temporary local
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id__deviceId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id__deviceId;

		/// <summary>
		/// Maps to the protected Java field _localRecognitionService with the same get/set
		/// reference handling as the other object fields.
		/// </summary>
		[global::Android.Runtime.Register ("_localRecognitionService")]
		protected global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService LocalRecognitionService {
			get  {
				if (id__localRecognitionService == IntPtr.Zero)
					id__localRecognitionService = JNIEnv.GetFieldID (class_ref, "_localRecognitionService", "Lcom/teltador/ar/recognition/data/LocalRecognitionService;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (JNIEnv.GetObjectField (Handle, id__localRecognitionService), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id__localRecognitionService == IntPtr.Zero)
					id__localRecognitionService = JNIEnv.GetFieldID (class_ref, "_localRecognitionService", "Lcom/teltador/ar/recognition/data/LocalRecognitionService;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__localRecognitionService, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id__localRecognitionService;

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved on first use when this exact
		/// class is constructed from managed code. The protected constructor below is for managed
		/// subclasses and for direct construction with no setup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/constructor[@name='RecognitionDataProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected RecognitionDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed peer. This
			// happens when the runtime creates the peer for a Java-side instance. Creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type, not of this class.
				// The overload taking a Type and a signature string creates an instance of that
				// type through its matching no-argument constructor.
				if (GetType () != typeof (RecognitionDataProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and constructor are split between StartCreateInstance and
					// FinishCreateInstance. SetHandle registers this peer before the Java
					// constructor runs, so any callback the Java constructor makes into overridden
					// methods can find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct construction of this class resolves the Java <init>()V method once and
				// uses it for both creation steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the four-argument Java constructor that takes a context, cloud recognition
		/// info, listener and device id string. It is resolved lazily and shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/constructor[@name='RecognitionDataProvider' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[3][@type='com.teltador.ar.recognition.data.IRecognitionDataProviderListener'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", "")]
		public unsafe RecognitionDataProvider (global::Android.Content.Context context, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo authInfo, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener recognitionDataProviderListener, string deviceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the parameterless
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The device id has to cross as a Java string. Its local reference is created before
			// the try so the finally block can always delete it.
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				// Arguments must be in the exact order of the JNI signature: context, authInfo,
				// listener, then the Java string for deviceId. JValue holds only the raw handles,
				// which is why the wrappers are kept alive in finally.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (authInfo);
				__args [2] = new JValue (recognitionDataProviderListener);
				__args [3] = new JValue (native_deviceId);
				// For a managed subclass, the Java object is created from the subclass's Java type
				// using the same four-argument signature and argument array. Early return skips
				// the direct-class path.
				if (GetType () != typeof (RecognitionDataProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", __args);
					return;
				}

				// The plain-class path resolves the four-argument <init> once and reuses the ID on
				// later constructions.
				if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V");
				// SetHandle takes ownership of the local reference from StartCreateInstance before
				// FinishCreateInstance runs the Java constructor, so the peer is registered during
				// construction.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_, __args);
			} finally {
				// Runs on success and on failure. The temporary Java string for deviceId is
				// released, and the three wrapper arguments are kept reachable until here, so
				// their Java references stay valid for the whole constructor call.
				JNIEnv.DeleteLocalRef (native_deviceId);
				GC.KeepAlive (context);
				GC.KeepAlive (authInfo);
				GC.KeepAlive (recognitionDataProviderListener);
			}
		}

		/// <summary>
		/// Delegate behind the Java-callable entry point for isFindMarkerRequestRunning. Keeping it
		/// in a static field keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_isFindMarkerRequestRunning;
		#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on the property
		/// getter, which is why the compiler sees no direct use and warning 0169 is suppressed.
		/// Creates the wrapped delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetIsFindMarkerRequestRunningHandler ()
		{
			if (cb_isFindMarkerRequestRunning == null)
				cb_isFindMarkerRequestRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFindMarkerRequestRunning);
			return cb_isFindMarkerRequestRunning;
		}

		/// <summary>
		/// Entry point Java calls when isFindMarkerRequestRunning runs on the Java side of a
		/// managed subclass. DoNotTransfer is used because the this-reference belongs to the JNI
		/// call. The result comes from the managed property, so an override in the subclass decides
		/// the answer.
		/// </summary>
		static bool n_IsFindMarkerRequestRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFindMarkerRequestRunning;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the plain-instance path. The subclass path looks up its method ID
		/// against ThresholdClass on every call instead of caching it.
		/// </summary>
		static IntPtr id_isFindMarkerRequestRunning;
		/// <summary>
		/// Reports the boolean returned by the Java method isFindMarkerRequestRunning. It is read
		/// fresh from Java on every access, not stored in managed code.
		/// </summary>
		public virtual bool IsFindMarkerRequestRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='isFindMarkerRequestRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFindMarkerRequestRunning", "()Z", "GetIsFindMarkerRequestRunningHandler")]
			get {
				if (id_isFindMarkerRequestRunning == IntPtr.Zero)
					id_isFindMarkerRequestRunning = JNIEnv.GetMethodID (class_ref, "isFindMarkerRequestRunning", "()Z");
				// The result is a JNI boolean converted to bool. The non-virtual branch makes sure
				// a subclass override that calls base gets the Java class's own answer.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFindMarkerRequestRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFindMarkerRequestRunning", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable isFindSimilarMarkerRequestRunning entry point. It
		/// is created at most once per static field and reused afterwards.
		/// </summary>
		static Delegate cb_isFindSimilarMarkerRequestRunning;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute of IsFindSimilarMarkerRequestRunning. The
		/// runtime calls it when it registers the native method for a managed subclass.
		/// </summary>
		static Delegate GetIsFindSimilarMarkerRequestRunningHandler ()
		{
			if (cb_isFindSimilarMarkerRequestRunning == null)
				cb_isFindSimilarMarkerRequestRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFindSimilarMarkerRequestRunning);
			return cb_isFindSimilarMarkerRequestRunning;
		}

		/// <summary>
		/// Java callback that resolves the managed peer without taking ownership of the reference
		/// and returns the value of its virtual property.
		/// </summary>
		static bool n_IsFindSimilarMarkerRequestRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFindSimilarMarkerRequestRunning;
		}
		#pragma warning restore 0169

		static IntPtr id_isFindSimilarMarkerRequestRunning;
		/// <summary>
		/// Boolean query forwarded to the Java method isFindSimilarMarkerRequestRunning each time
		/// it is read. It follows the same virtual or non-virtual dispatch as
		/// IsFindMarkerRequestRunning.
		/// </summary>
		public virtual bool IsFindSimilarMarkerRequestRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='isFindSimilarMarkerRequestRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFindSimilarMarkerRequestRunning", "()Z", "GetIsFindSimilarMarkerRequestRunningHandler")]
			get {
				if (id_isFindSimilarMarkerRequestRunning == IntPtr.Zero)
					id_isFindSimilarMarkerRequestRunning = JNIEnv.GetMethodID (class_ref, "isFindSimilarMarkerRequestRunning", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFindSimilarMarkerRequestRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFindSimilarMarkerRequestRunning", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable SetCloudRecognitionInfo entry point. The Java
		/// method name here starts with an upper-case S, unlike most of the other Java methods in
		/// this class.
		/// </summary>
		static Delegate cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		#pragma warning disable 0169
		static Delegate GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler ()
		{
			if (cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == null)
				cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_);
			return cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		}

		/// <summary>
		/// Callback for Java: it wraps both the provider and the authInfo argument without taking
		/// ownership, then calls the managed virtual method so a subclass override receives the
		/// call.
		/// </summary>
		static void n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authInfo)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo authInfo = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (native_authInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetCloudRecognitionInfo (authInfo);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java SetCloudRecognitionInfo method, resolved on first use against
		/// class_ref.
		/// </summary>
		static IntPtr id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SetCloudRecognitionInfo' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo']]"
		[global::Android.Runtime.Register ("SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler")]
		public virtual unsafe void SetCloudRecognitionInfo (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo authInfo)
		{
			if (id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
				id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
			// One-slot argument array on the stack. It holds only the handle of authInfo, which is
			// why the wrapper is kept alive after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (authInfo);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V"), __args);
			// Keeps authInfo reachable until Java has returned. Without it, the wrapper could be
			// finalized mid-call and its Java reference released while the JValue still points at
			// it.
			GC.KeepAlive (authInfo);
		}

		/// <summary>
		/// Method ID for the static four-argument SyncMarkers overload that takes context, auth
		/// info, an ISyncMarkersCallback and an IRecognitionListener. Static overloads use
		/// GetStaticMethodID and need no instance or dispatch choice.
		/// </summary>
		static IntPtr id_SyncMarkers_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_IRecognitionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SyncMarkers' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[3][@type='com.teltador.ar.recognition.data.ISyncMarkersCallback'] and parameter[4][@type='com.teltador.ar.recognition.IRecognitionListener']]"
		[global::Android.Runtime.Register ("SyncMarkers", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/ISyncMarkersCallback;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "")]
		public static unsafe void SyncMarkers (global::Android.Content.Context context, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo authInfo, global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback progress_listener, global::Com.Teltador.AR.Recognition.IRecognitionListener recognition_listener)
		{
			// Static method IDs are looked up once per overload. Each overload has its own cached
			// ID because the JNI signatures differ.
			if (id_SyncMarkers_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_SyncMarkers_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkers", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/ISyncMarkersCallback;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			// The four object arguments are passed as handles in signature order. The two
			// listeners are passed as Java objects, so Java can hold and call them after this
			// method returns.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (context);
			__args [1] = new JValue (authInfo);
			__args [2] = new JValue (progress_listener);
			__args [3] = new JValue (recognition_listener);
			// A static call on class_ref. There is no ThresholdType check because static methods
			// have no virtual dispatch to bypass.
			JNIEnv.CallStaticVoidMethod (class_ref, id_SyncMarkers_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
			// The four KeepAlive calls hold the wrapper arguments until the static call has
			// finished. They are not in a finally block, so they are skipped if the call throws.
			GC.KeepAlive (context);
			GC.KeepAlive (authInfo);
			GC.KeepAlive (progress_listener);
			GC.KeepAlive (recognition_listener);
		}

		/// <summary>
		/// Method ID for the five-argument static SyncMarkers overload. It takes two string arrays
		/// (marker ids and marker ids to delete), auth info and an IMarkerProgressListener.
		/// </summary>
		static IntPtr id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SyncMarkers' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[5][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[global::Android.Runtime.Register ("SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "")]
		public static unsafe void SyncMarkers (global::Android.Content.Context context, string[] markerIds, string[] markerIds_to_delete, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo authInfo, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener progress_listener)
		{
			if (id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// NewArray copies each managed string array into a new Java String array before the
			// call. Java works on these copies, not on the managed arrays.
			IntPtr native_markerIds = JNIEnv.NewArray (markerIds);
			IntPtr native_markerIds_to_delete = JNIEnv.NewArray (markerIds_to_delete);
			try {
				// Five-slot argument array in signature order: context, the two Java arrays,
				// authInfo, then the progress listener.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_markerIds);
				__args [2] = new JValue (native_markerIds_to_delete);
				__args [3] = new JValue (authInfo);
				__args [4] = new JValue (progress_listener);
				JNIEnv.CallStaticVoidMethod (class_ref, id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
			} finally {
				// After the call, the Java array's contents are copied back into the caller's
				// managed array, so element changes made by Java become visible to the caller.
				// Then the local reference is deleted. Both steps are skipped when the managed
				// array was null.
				if (markerIds != null) {
					JNIEnv.CopyArray (native_markerIds, markerIds);
					JNIEnv.DeleteLocalRef (native_markerIds);
				}
				// Same copy-back and release for the ids-to-delete array, done independently of
				// the first array.
				if (markerIds_to_delete != null) {
					JNIEnv.CopyArray (native_markerIds_to_delete, markerIds_to_delete);
					JNIEnv.DeleteLocalRef (native_markerIds_to_delete);
				}
				// Keeps every wrapper and array argument reachable until the copy-back is done.
				// Inside finally, this also happens when the Java call throws.
				GC.KeepAlive (context);
				GC.KeepAlive (markerIds);
				GC.KeepAlive (markerIds_to_delete);
				GC.KeepAlive (authInfo);
				GC.KeepAlive (progress_listener);
			}
		}

		/// <summary>
		/// Method ID for the four-argument static SyncMarkers overload that takes the two string
		/// arrays and a progress listener but no CloudRecognitionInfo.
		/// </summary>
		static IntPtr id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SyncMarkers' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[global::Android.Runtime.Register ("SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "")]
		public static unsafe void SyncMarkers (global::Android.Content.Context context, string[] markerIds, string[] markerIds_to_delete, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener progress_listener)
		{
			if (id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// Both arrays become Java String arrays before the try. The finally block copies their
			// contents back into the managed arrays and releases them.
			IntPtr native_markerIds = JNIEnv.NewArray (markerIds);
			IntPtr native_markerIds_to_delete = JNIEnv.NewArray (markerIds_to_delete);
			try {
				// Four-slot argument array: context, marker ids, ids to delete, progress listener,
				// matching this overload's JNI signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_markerIds);
				__args [2] = new JValue (native_markerIds_to_delete);
				__args [3] = new JValue (progress_listener);
				JNIEnv.CallStaticVoidMethod (class_ref, id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
			} finally {
				// Copy-back of Java-side changes to markerIds, followed by release of the Java
				// array. Nothing is done for a null managed array.
				if (markerIds != null) {
					JNIEnv.CopyArray (native_markerIds, markerIds);
					JNIEnv.DeleteLocalRef (native_markerIds);
				}
				if (markerIds_to_delete != null) {
					JNIEnv.CopyArray (native_markerIds_to_delete, markerIds_to_delete);
					JNIEnv.DeleteLocalRef (native_markerIds_to_delete);
				}
				// Holds the context, arrays and listener reachable until the copy-back has
				// finished.
				GC.KeepAlive (context);
				GC.KeepAlive (markerIds);
				GC.KeepAlive (markerIds_to_delete);
				GC.KeepAlive (progress_listener);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable checkLocalMarkerCache entry point. The delegate
		/// type carries the string, boolean and context arguments as an IntPtr, a bool and an
		/// IntPtr.
		/// </summary>
		static Delegate cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
		#pragma warning disable 0169
		static Delegate GetCheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_Handler ()
		{
			if (cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ == null)
				cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_);
			return cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
		}

		/// <summary>
		/// Java callback: the marker id is copied into a .NET string and the context is wrapped,
		/// both without taking ownership. Then the managed virtual method runs, so an override sees
		/// the same three values.
		/// </summary>
		static void n_CheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerToKeepId, bool isRecognitionRunning, IntPtr native_context)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerToKeepId = JNIEnv.GetString (native_markerToKeepId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.CheckLocalMarkerCache (markerToKeepId, isRecognitionRunning, context);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkLocalMarkerCache(String, boolean, Context), resolved on first use.
		/// </summary>
		static IntPtr id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='checkLocalMarkerCache' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V", "GetCheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_Handler")]
		public virtual unsafe void CheckLocalMarkerCache (string markerToKeepId, bool isRecognitionRunning, global::Android.Content.Context context)
		{
			if (id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ == IntPtr.Zero)
				id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V");
			// The id to keep goes to Java as a new Java string. Its local reference is deleted in
			// finally whether or not the call succeeds.
			IntPtr native_markerToKeepId = JNIEnv.NewString (markerToKeepId);
			try {
				// Arguments in signature order: the Java string, the boolean passed by value, and
				// the context handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_markerToKeepId);
				__args [1] = new JValue (isRecognitionRunning);
				__args [2] = new JValue (context);
				// Plain instances dispatch virtually. A managed subclass calls the Java class's
				// own checkLocalMarkerCache, which prevents recursion through the subclass's Java
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V"), __args);
			} finally {
				// Only the temporary Java string needs deleting. The context is a wrapper argument
				// and is only kept reachable until the call is done.
				JNIEnv.DeleteLocalRef (native_markerToKeepId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeDownloadDeepModel entry point, which takes
		/// eight parameters.
		/// </summary>
		static Delegate cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		#pragma warning disable 0169
		static Delegate GetExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler ()
		{
			if (cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == null)
				cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_ExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_);
			return cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		}

		/// <summary>
		/// Java callback that converts each of the eight JNI arguments. The context, model and
		/// listener are wrapped, and three Java strings are copied to .NET strings, all without
		/// taking ownership. The bool and int arrive by value. The result is forwarded to the
		/// managed virtual method.
		/// </summary>
		static void n_ExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_cloud_model, bool replace, IntPtr native_url, int model_id, IntPtr native_model_code, IntPtr native_server_hash, IntPtr native_modelDownloadProgressListener)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.DeepModel cloud_model = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (native_cloud_model, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string model_code = JNIEnv.GetString (native_model_code, JniHandleOwnership.DoNotTransfer);
			string server_hash = JNIEnv.GetString (native_server_hash, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IProgressListener modelDownloadProgressListener = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (native_modelDownloadProgressListener, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteDownloadDeepModel (context, cloud_model, replace, url, model_id, model_code, server_hash, modelDownloadProgressListener);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeDownloadDeepModel with eight parameters: context, DeepModel,
		/// boolean, String, int, String, String and IProgressListener, in that order.
		/// </summary>
		static IntPtr id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeDownloadDeepModel' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.ar.recognition.data.models.DeepModel'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.teltador.ar.recognition.data.IProgressListener']]"
		[global::Android.Runtime.Register ("executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V", "GetExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler")]
		public virtual unsafe void ExecuteDownloadDeepModel (global::Android.Content.Context context, global::Com.Teltador.AR.Recognition.Data.Models.DeepModel cloud_model, bool replace, string url, int model_id, string model_code, string server_hash, global::Com.Teltador.AR.Recognition.Data.IProgressListener modelDownloadProgressListener)
		{
			if (id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == IntPtr.Zero)
				id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V");
			// Three separate Java strings are created for url, model code and server hash before
			// the try, so the finally block can delete all three.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_model_code = JNIEnv.NewString (model_code);
			IntPtr native_server_hash = JNIEnv.NewString (server_hash);
			try {
				// Eight-slot argument array. Slot order has to follow the JNI signature exactly:
				// swapping two strings would reach Java silently with the wrong values, because
				// both slots have the same type.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (context);
				__args [1] = new JValue (cloud_model);
				__args [2] = new JValue (replace);
				__args [3] = new JValue (native_url);
				// model_id is passed as a JNI int by value, so nothing needs releasing for it.
				__args [4] = new JValue (model_id);
				__args [5] = new JValue (native_model_code);
				__args [6] = new JValue (native_server_hash);
				__args [7] = new JValue (modelDownloadProgressListener);
				// Same dispatch rule as the other virtual members: virtual for plain instances,
				// non-virtual against ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V"), __args);
			} finally {
				// Deletes the three temporary Java strings and then keeps the context, model and
				// listener wrappers reachable until this point. This runs even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_model_code);
				JNIEnv.DeleteLocalRef (native_server_hash);
				GC.KeepAlive (context);
				GC.KeepAlive (cloud_model);
				GC.KeepAlive (modelDownloadProgressListener);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeFindMarkerRequest entry point, which takes a
		/// single StringBuilder.
		/// </summary>
		static Delegate cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
		#pragma warning disable 0169
		static Delegate GetExecuteFindMarkerRequest_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_ == null)
				cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteFindMarkerRequest_Ljava_lang_StringBuilder_);
			return cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Java callback that wraps the incoming Java StringBuilder without taking ownership and
		/// passes it to the managed virtual method.
		/// </summary>
		static void n_ExecuteFindMarkerRequest_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBase64)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder imageBase64 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_imageBase64, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteFindMarkerRequest (imageBase64);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeFindMarkerRequest(StringBuilder), resolved on first use.
		/// </summary>
		static IntPtr id_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeFindMarkerRequest' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[global::Android.Runtime.Register ("executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V", "GetExecuteFindMarkerRequest_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe void ExecuteFindMarkerRequest (global::Java.Lang.StringBuilder imageBase64)
		{
			if (id_executeFindMarkerRequest_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_executeFindMarkerRequest_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageBase64);
			// Dispatch choice as elsewhere. Only the builder's handle is passed, so no local
			// reference is created or deleted here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_executeFindMarkerRequest_Ljava_lang_StringBuilder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V"), __args);
			// Keeps the builder wrapper reachable until the Java call has returned.
			GC.KeepAlive (imageBase64);
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeFindSimilarMarkerRequest entry point.
		/// </summary>
		static Delegate cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
		#pragma warning disable 0169
		static Delegate GetExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ == null)
				cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_);
			return cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Callback for Java that wraps the StringBuilder argument and runs the managed virtual
		/// method, which may be a subclass override.
		/// </summary>
		static void n_ExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBase64)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder imageBase64 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_imageBase64, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteFindSimilarMarkerRequest (imageBase64);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeFindSimilarMarkerRequest(StringBuilder), resolved lazily and reused
		/// across instances.
		/// </summary>
		static IntPtr id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeFindSimilarMarkerRequest' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[global::Android.Runtime.Register ("executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V", "GetExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe void ExecuteFindSimilarMarkerRequest (global::Java.Lang.StringBuilder imageBase64)
		{
			if (id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageBase64);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V"), __args);
			GC.KeepAlive (imageBase64);
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeGetCameraParamFromServer entry point, which
		/// takes no parameters.
		/// </summary>
		static Delegate cb_executeGetCameraParamFromServer;
		#pragma warning disable 0169
		static Delegate GetExecuteGetCameraParamFromServerHandler ()
		{
			if (cb_executeGetCameraParamFromServer == null)
				cb_executeGetCameraParamFromServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteGetCameraParamFromServer);
			return cb_executeGetCameraParamFromServer;
		}

		/// <summary>
		/// Java callback with only the JNI environment and this-reference. It resolves the managed
		/// peer and calls its virtual method.
		/// </summary>
		static void n_ExecuteGetCameraParamFromServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetCameraParamFromServer ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetCameraParamFromServer()V, resolved once.
		/// </summary>
		static IntPtr id_executeGetCameraParamFromServer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetCameraParamFromServer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeGetCameraParamFromServer", "()V", "GetExecuteGetCameraParamFromServerHandler")]
		public virtual void ExecuteGetCameraParamFromServer ()
		{
			if (id_executeGetCameraParamFromServer == IntPtr.Zero)
				id_executeGetCameraParamFromServer = JNIEnv.GetMethodID (class_ref, "executeGetCameraParamFromServer", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeGetCameraParamFromServer);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetCameraParamFromServer", "()V"));
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeGetDeepModel entry point, which takes a code
		/// string and a progress listener.
		/// </summary>
		static Delegate cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		#pragma warning disable 0169
		static Delegate GetExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler ()
		{
			if (cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == null)
				cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_);
			return cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		}

		/// <summary>
		/// Java callback that copies the code string, wraps the listener, and forwards both to the
		/// managed virtual method.
		/// </summary>
		static void n_ExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_modelDownloadProgressListener)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IProgressListener modelDownloadProgressListener = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (native_modelDownloadProgressListener, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetDeepModel (code, modelDownloadProgressListener);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetDeepModel(String, IProgressListener), resolved on first use.
		/// </summary>
		static IntPtr id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetDeepModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IProgressListener']]"
		[global::Android.Runtime.Register ("executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V", "GetExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler")]
		public virtual unsafe void ExecuteGetDeepModel (string code, global::Com.Teltador.AR.Recognition.Data.IProgressListener modelDownloadProgressListener)
		{
			if (id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == IntPtr.Zero)
				id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V");
			// The code string becomes a temporary Java string whose local reference is always
			// deleted in finally.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_code);
				__args [1] = new JValue (modelDownloadProgressListener);
				// Dispatch choice as in the other virtual members. The listener is passed as a
				// Java object, so Java can keep it past this call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V"), __args);
			} finally {
				// Releases the temporary string and keeps the listener wrapper reachable until the
				// call is finished.
				JNIEnv.DeleteLocalRef (native_code);
				GC.KeepAlive (modelDownloadProgressListener);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeGetMarker entry point. It takes a String and
		/// a boolean.
		/// </summary>
		static Delegate cb_executeGetMarker_Ljava_lang_String_Z;
		#pragma warning disable 0169
		static Delegate GetExecuteGetMarker_Ljava_lang_String_ZHandler ()
		{
			if (cb_executeGetMarker_Ljava_lang_String_Z == null)
				cb_executeGetMarker_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_ExecuteGetMarker_Ljava_lang_String_Z);
			return cb_executeGetMarker_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java callback: the marker id is copied into a .NET string and the boolean arrives by
		/// value. Both go to the managed virtual method.
		/// </summary>
		static void n_ExecuteGetMarker_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_markerId, bool getDescriptor)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetMarker (markerId, getDescriptor);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetMarker(String, boolean), resolved on first use.
		/// </summary>
		static IntPtr id_executeGetMarker_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("executeGetMarker", "(Ljava/lang/String;Z)V", "GetExecuteGetMarker_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ExecuteGetMarker (string markerId, bool getDescriptor)
		{
			if (id_executeGetMarker_Ljava_lang_String_Z == IntPtr.Zero)
				id_executeGetMarker_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "executeGetMarker", "(Ljava/lang/String;Z)V");
			// Only the marker id needs a Java object. getDescriptor is passed by value, so the
			// finally block has just one local reference to delete and no wrapper to keep alive.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_markerId);
				__args [1] = new JValue (getDescriptor);
				// Plain instances call executeGetMarker virtually. Subclasses call the Java
				// class's own implementation non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetMarker_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetMarker", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_markerId);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeSyncLocalMarkers entry point, which takes a
		/// boolean and an IMarkerProgressListener.
		/// </summary>
		static Delegate cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		#pragma warning disable 0169
		static Delegate GetExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_Handler ()
		{
			if (cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ == null)
				cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_);
			return cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		}

		/// <summary>
		/// Java callback that wraps the listener without taking ownership and forwards it, with the
		/// boolean, to the managed virtual method.
		/// </summary>
		static void n_ExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ (IntPtr jnienv, IntPtr native__this, bool isRecognitionManagerRunning, IntPtr native_listener)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener listener = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSyncLocalMarkers (isRecognitionManagerRunning, listener);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeSyncLocalMarkers(boolean, IMarkerProgressListener), resolved once.
		/// </summary>
		static IntPtr id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeSyncLocalMarkers' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[global::Android.Runtime.Register ("executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "GetExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_Handler")]
		public virtual unsafe void ExecuteSyncLocalMarkers (bool isRecognitionManagerRunning, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener listener)
		{
			if (id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// Two-slot argument array: the boolean by value, then the listener's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (isRecognitionManagerRunning);
			__args [1] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V"), __args);
			// Keeps the listener wrapper reachable until Java returns. There is no try/finally
			// here because no local reference was created.
			GC.KeepAlive (listener);
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeSyncMarker entry point, which takes a marker
		/// id and an ISyncMarkerCallback.
		/// </summary>
		static Delegate cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
		#pragma warning disable 0169
		static Delegate GetExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_Handler ()
		{
			if (cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ == null)
				cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_);
			return cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
		}

		/// <summary>
		/// Java callback: copies the marker id to a .NET string, wraps the callback, and calls the
		/// managed virtual method.
		/// </summary>
		static void n_ExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerId, IntPtr native_syncMarkerCallback)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback syncMarkerCallback = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback> (native_syncMarkerCallback, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSyncMarker (markerId, syncMarkerCallback);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeSyncMarker(String, ISyncMarkerCallback), resolved on first use.
		/// </summary>
		static IntPtr id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeSyncMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.ISyncMarkerCallback']]"
		[global::Android.Runtime.Register ("executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V", "GetExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_Handler")]
		public virtual unsafe void ExecuteSyncMarker (string markerId, global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback syncMarkerCallback)
		{
			if (id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ == IntPtr.Zero)
				id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ = JNIEnv.GetMethodID (class_ref, "executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V");
			// The marker id becomes a temporary Java string, released in finally together with the
			// KeepAlive on the callback.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_markerId);
				__args [1] = new JValue (syncMarkerCallback);
				// Dispatch choice as in the other virtual members. The callback goes to Java as an
				// object reference, so Java can call it later.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_markerId);
				GC.KeepAlive (syncMarkerCallback);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable executeSyncMarkers entry point. It takes a boolean,
		/// an ISyncMarkersCallback and an INetworkInfoProvider.
		/// </summary>
		static Delegate cb_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_;
		#pragma warning disable 0169
		static Delegate GetExecuteSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_Handler ()
		{
			if (cb_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_ == null)
				cb_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ExecuteSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_);
			return cb_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_;
		}

		/// <summary>
		/// Java callback that wraps both listener arguments without taking ownership and forwards
		/// them, with the boolean, to the managed virtual method.
		/// </summary>
		static void n_ExecuteSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_ (IntPtr jnienv, IntPtr native__this, bool isRecognitionManagerRunning, IntPtr native_listener, IntPtr native_networkListener)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback listener = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.INetworkInfoProvider networkListener = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.INetworkInfoProvider> (native_networkListener, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSyncMarkers (isRecognitionManagerRunning, listener, networkListener);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeSyncMarkers(boolean, ISyncMarkersCallback, INetworkInfoProvider),
		/// resolved once.
		/// </summary>
		static IntPtr id_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeSyncMarkers' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.teltador.ar.recognition.data.ISyncMarkersCallback'] and parameter[3][@type='com.teltador.ar.recognition.INetworkInfoProvider']]"
		[global::Android.Runtime.Register ("executeSyncMarkers", "(ZLcom/teltador/ar/recognition/data/ISyncMarkersCallback;Lcom/teltador/ar/recognition/INetworkInfoProvider;)V", "GetExecuteSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_Handler")]
		public virtual unsafe void ExecuteSyncMarkers (bool isRecognitionManagerRunning, global::Com.Teltador.AR.Recognition.Data.ISyncMarkersCallback listener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider networkListener)
		{
			if (id_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_ == IntPtr.Zero)
				id_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_ = JNIEnv.GetMethodID (class_ref, "executeSyncMarkers", "(ZLcom/teltador/ar/recognition/data/ISyncMarkersCallback;Lcom/teltador/ar/recognition/INetworkInfoProvider;)V");
			// Three slots in signature order: the boolean by value, then the sync callback, then
			// the network info provider.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (isRecognitionManagerRunning);
			__args [1] = new JValue (listener);
			__args [2] = new JValue (networkListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_executeSyncMarkers_ZLcom_teltador_ar_recognition_data_ISyncMarkersCallback_Lcom_teltador_ar_recognition_INetworkInfoProvider_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncMarkers", "(ZLcom/teltador/ar/recognition/data/ISyncMarkersCallback;Lcom/teltador/ar/recognition/INetworkInfoProvider;)V"), __args);
			// Both interface wrappers stay reachable until the Java call has returned. The boolean
			// needs no such handling.
			GC.KeepAlive (listener);
			GC.KeepAlive (networkListener);
		}

		/// <summary>
		/// Delegate cache for the Java-callable getDeepRecognitionModelData entry point. Its
		/// delegate type returns an IntPtr because the Java method returns an object.
		/// </summary>
		static Delegate cb_getDeepRecognitionModelData_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetDeepRecognitionModelData_Ljava_lang_String_Handler ()
		{
			if (cb_getDeepRecognitionModelData_Ljava_lang_String_ == null)
				cb_getDeepRecognitionModelData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepRecognitionModelData_Ljava_lang_String_);
			return cb_getDeepRecognitionModelData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback that runs the managed virtual method and turns the returned DeepModel into
		/// a new local reference for Java. ToLocalJniHandle is needed because the managed wrapper's
		/// own reference cannot be handed to Java as its return value.
		/// </summary>
		static IntPtr n_GetDeepRecognitionModelData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeepRecognitionModelData (code));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDeepRecognitionModelData(String), which returns a DeepModel. It is
		/// resolved on first use.
		/// </summary>
		static IntPtr id_getDeepRecognitionModelData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='getDeepRecognitionModelData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepRecognitionModelData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepRecognitionModelData (string code)
		{
			if (id_getDeepRecognitionModelData_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeepRecognitionModelData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// The code goes to Java as a temporary string whose local reference is deleted in
			// finally after the result has been wrapped.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_code);
				global::Com.Teltador.AR.Recognition.Data.Models.DeepModel __ret;
				// CallObjectMethod returns a local reference, and TransferLocalRef makes the
				// returned wrapper its owner. The non-virtual branch does the same against
				// ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod  (Handle, id_getDeepRecognitionModelData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs the finally block, so the temporary Java string
				// is released before the caller gets the model.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-callable loadLocalMarkerDatabaseOnStartup entry point, which
		/// takes one boolean.
		/// </summary>
		static Delegate cb_loadLocalMarkerDatabaseOnStartup_Z;
		#pragma warning disable 0169
		static Delegate GetLoadLocalMarkerDatabaseOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkerDatabaseOnStartup_Z == null)
				cb_loadLocalMarkerDatabaseOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkerDatabaseOnStartup_Z);
			return cb_loadLocalMarkerDatabaseOnStartup_Z;
		}

		/// <summary>
		/// Java callback that passes the boolean straight through to the managed virtual method.
		/// There are no objects to wrap apart from this.
		/// </summary>
		static void n_LoadLocalMarkerDatabaseOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool isRecognitionManagerRunning)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkerDatabaseOnStartup (isRecognitionManagerRunning);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkerDatabaseOnStartup(boolean), resolved once.
		/// </summary>
		static IntPtr id_loadLocalMarkerDatabaseOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkerDatabaseOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("loadLocalMarkerDatabaseOnStartup", "(Z)V", "GetLoadLocalMarkerDatabaseOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkerDatabaseOnStartup (bool isRecognitionManagerRunning)
		{
			// A single boolean argument means no local references and no KeepAlive. The only work
			// is ID lookup, the argument slot, and the dispatch choice.
			if (id_loadLocalMarkerDatabaseOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkerDatabaseOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkerDatabaseOnStartup", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isRecognitionManagerRunning);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkerDatabaseOnStartup_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkerDatabaseOnStartup", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java-callable loadLocalMarkers3DOnStartup entry point.
		/// </summary>
		static Delegate cb_loadLocalMarkers3DOnStartup_Z;
		#pragma warning disable 0169
		static Delegate GetLoadLocalMarkers3DOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkers3DOnStartup_Z == null)
				cb_loadLocalMarkers3DOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkers3DOnStartup_Z);
			return cb_loadLocalMarkers3DOnStartup_Z;
		}

		/// <summary>
		/// Java callback forwarding the boolean to the managed virtual LoadLocalMarkers3DOnStartup.
		/// </summary>
		static void n_LoadLocalMarkers3DOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool isRecognitionManagerRunning)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkers3DOnStartup (isRecognitionManagerRunning);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkers3DOnStartup(boolean), kept separate from the similarly
		/// named methods because each Java method has its own ID.
		/// </summary>
		static IntPtr id_loadLocalMarkers3DOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkers3DOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("loadLocalMarkers3DOnStartup", "(Z)V", "GetLoadLocalMarkers3DOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkers3DOnStartup (bool isRecognitionManagerRunning)
		{
			// Same one-boolean calling pattern as LoadLocalMarkerDatabaseOnStartup, aimed at the
			// Java method loadLocalMarkers3DOnStartup.
			if (id_loadLocalMarkers3DOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkers3DOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkers3DOnStartup", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isRecognitionManagerRunning);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkers3DOnStartup_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkers3DOnStartup", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java-callable loadLocalMarkersOnStartup entry point.
		/// </summary>
		static Delegate cb_loadLocalMarkersOnStartup_Z;
		#pragma warning disable 0169
		static Delegate GetLoadLocalMarkersOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkersOnStartup_Z == null)
				cb_loadLocalMarkersOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkersOnStartup_Z);
			return cb_loadLocalMarkersOnStartup_Z;
		}

		/// <summary>
		/// Java callback forwarding the boolean to the managed virtual LoadLocalMarkersOnStartup.
		/// </summary>
		static void n_LoadLocalMarkersOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool isRecognitionManagerRunning)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkersOnStartup (isRecognitionManagerRunning);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkersOnStartup(boolean), resolved on first use.
		/// </summary>
		static IntPtr id_loadLocalMarkersOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkersOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("loadLocalMarkersOnStartup", "(Z)V", "GetLoadLocalMarkersOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkersOnStartup (bool isRecognitionManagerRunning)
		{
			// Same one-boolean pattern, aimed at the Java method loadLocalMarkersOnStartup. The
			// three startup loaders differ only in which Java method they call.
			if (id_loadLocalMarkersOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkersOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkersOnStartup", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isRecognitionManagerRunning);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkersOnStartup_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkersOnStartup", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java-callable saveLocalMarker entry point, which takes a Marker
		/// and two booleans.
		/// </summary>
		static Delegate cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
		#pragma warning disable 0169
		static Delegate GetSaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZHandler ()
		{
			if (cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ == null)
				cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_SaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ);
			return cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
		}

		/// <summary>
		/// Java callback: wraps the marker without taking ownership and forwards it with both
		/// booleans, in order, to the managed virtual method.
		/// </summary>
		static void n_SaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, bool isRecognitionManagerRunning, bool replace)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker marker = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.SaveLocalMarker (marker, isRecognitionManagerRunning, replace);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for saveLocalMarker(Marker, boolean, boolean), resolved once.
		/// </summary>
		static IntPtr id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='saveLocalMarker' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V", "GetSaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZHandler")]
		public virtual unsafe void SaveLocalMarker (global::Com.Teltador.AR.Recognition.Data.Models.Marker marker, bool isRecognitionManagerRunning, bool replace)
		{
			if (id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ == IntPtr.Zero)
				id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ = JNIEnv.GetMethodID (class_ref, "saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V");
			// Three slots: the marker handle, then the two booleans. The booleans share a type, so
			// swapping them would still compile and reach Java with their meanings exchanged.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (marker);
			__args [1] = new JValue (isRecognitionManagerRunning);
			__args [2] = new JValue (replace);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V"), __args);
			// Keeps the marker wrapper reachable until the Java call has returned. It is not in a
			// finally block, so it is skipped if the call throws.
			GC.KeepAlive (marker);
		}

		/// <summary>
		/// Method ID for the static saveLocalMarkerFile(Context, String, byte[]), resolved with
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='saveLocalMarkerFile' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("saveLocalMarkerFile", "(Landroid/content/Context;Ljava/lang/String;[B)V", "")]
		public static unsafe void SaveLocalMarkerFile (global::Android.Content.Context context, string markerId, byte[] markerContent)
		{
			// Static like SyncMarkers: the call goes to class_ref with no instance and no dispatch
			// choice.
			if (id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB = JNIEnv.GetStaticMethodID (class_ref, "saveLocalMarkerFile", "(Landroid/content/Context;Ljava/lang/String;[B)V");
			// The id becomes a Java string, and NewArray copies the managed bytes into a new Java
			// byte array, so Java works on its own copy.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			IntPtr native_markerContent = JNIEnv.NewArray (markerContent);
			try {
				// Argument order must match the signature: context, the Java string, then the Java
				// byte array.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_markerId);
				__args [2] = new JValue (native_markerContent);
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB, __args);
			} finally {
				// The temporary Java string is deleted in every case. The byte array gets its
				// separate handling inside the null check below.
				JNIEnv.DeleteLocalRef (native_markerId);
				// For a non-null buffer, the Java array's bytes are copied back into
				// markerContent, so any bytes Java changed show up in the caller's array. Then the
				// Java array is released and both wrappers are kept reachable until this point.
				if (markerContent != null) {
					JNIEnv.CopyArray (native_markerContent, markerContent);
					JNIEnv.DeleteLocalRef (native_markerContent);
					GC.KeepAlive (context);
					GC.KeepAlive (markerContent);
				}
			}
		}

	}
}
