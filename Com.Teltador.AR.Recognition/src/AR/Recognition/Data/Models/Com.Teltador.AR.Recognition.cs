/*
 * Exposes a Java marker-update record class and a set of Java callback and listener interfaces to
 * managed code through JNI. MarkerUpdateInfo is a peer wrapper: each managed instance holds a JNI
 * handle to a Java object. Its constructors and property accessors forward to Java methods through
 * method IDs that are cached in static fields. Calls also run the other way: Java invokes the
 * static n_ callbacks, which find the managed peer and run its virtual properties, so managed
 * subclasses can override them. The interfaces only declare Java method names and signatures, and
 * their Register attributes name the invoker types and connector methods the runtime uses to bind
 * them.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {
	/// <summary>
	/// Binds this type to the Java class at that path. DoNotGenerateAcw=true tells the build not to
	/// emit a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerUpdateInfo", DoNotGenerateAcw=true)]
	public class MarkerUpdateInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache of the JNI class reference, filled on the first read of class_ref and left at
		/// IntPtr.Zero until then.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass looks the class up only while java_class_handle is zero and stores the
		/// result through the ref argument, so later reads return the cached reference. Every
		/// method-ID lookup below goes through this property.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerUpdateInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for non-virtual Java calls when the runtime type is a subclass; see the
		/// property accessors.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each accessor to choose between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerUpdateInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over and
		/// releases the given reference or leaves it with the caller.
		/// </summary>
		protected MarkerUpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once and then reused.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/constructor[@name='MarkerUpdateInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MarkerUpdateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when this peer is
			// being created for an object Java made, so no second Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the runtime type so that
				// Java calls on it reach the subclass's overrides. MarkerUpdateInfo itself goes
				// straight to the cached constructor ID below.
				if (GetType () != typeof (MarkerUpdateInfo)) {
					// SetHandle with TransferLocalRef makes the peer take over the local reference
					// returned by creation.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction; the start and finish calls must run in this order
					// with the same signature.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup. Concurrent first calls may both perform it, and each stores the ID
				// JNI returns for the same constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the three-argument constructor, cached the same way as id_ctor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Date_I;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/constructor[@name='MarkerUpdateInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;I)V", "")]
		public unsafe MarkerUpdateInfo (string markerId, global::Java.Util.Date updateDate, int Id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor, for an object that Java already
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a new Java string local reference. It is released
			// in the finally block whichever path returns.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			try {
				// The argument block lives on the stack for this call only. Its order must match
				// the (String, Date, int) signature, so element 2 holds the int passed as Id.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_markerId);
				__args [1] = new JValue (updateDate);
				__args [2] = new JValue (Id);
				// Subclass path, as in the parameterless constructor, but passing the three
				// arguments.
				if (GetType () != typeof (MarkerUpdateInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Date;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Date;I)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_Date_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Date_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Date;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Date_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Date_I, __args);
			} finally {
				// Deletes the local reference made for markerId, so repeated construction does not
				// accumulate local references.
				JNIEnv.DeleteLocalRef (native_markerId);
				// Keeps the managed Date peer reachable until the Java calls above that use its
				// handle have returned.
				GC.KeepAlive (updateDate);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getId callback, created on the first request.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the Id getter. The runtime calls it to
		/// obtain the native function Java binds for getId in a managed subclass.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point that Java calls; jnienv is the calling thread's JNI environment and
		/// native__this is the Java object.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the
			// reference, which stays with the Java caller.
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override runs.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getId, for setId(int).
		/// </summary>
		static Delegate cb_setId_I;
#pragma warning disable 0169
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
			return cb_setId_I;
		}

		/// <summary>
		/// The int id is passed through by value and needs no conversion.
		/// </summary>
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getId and setId, each looked up on the first use of its accessor.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_I;

		// Metadata.xml XPath property reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/property[@name='Id']"
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				// Looked up on class_ref, the MarkerUpdateInfo Java class, and then cached.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				try {

					// When the runtime type is exactly MarkerUpdateInfo, a normal virtual call is
					// made. For a subclass, the call is non-virtual on ThresholdClass. A virtual
					// call would land in the subclass's Java override, which calls back into the
					// managed override, so a base.Id call there would loop. The non-virtual path
					// looks up the method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				// Cached the same way as id_getId.
				if (id_setId_I == IntPtr.Zero)
					id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
				try {
					// One-element argument block holding the new value.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same virtual or non-virtual choice as the getter, for the same reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getMarkerId, built once by the connector below.
		/// </summary>
		static Delegate cb_getMarkerId;
#pragma warning disable 0169
		static Delegate GetGetMarkerIdHandler ()
		{
			if (cb_getMarkerId == null)
				cb_getMarkerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerId);
			return cb_getMarkerId;
		}

		/// <summary>
		/// Returns a new Java string local reference built from the managed value. Per JNI rules,
		/// the JVM releases it when the native call returns.
		/// </summary>
		static IntPtr n_GetMarkerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarkerId);
		}
#pragma warning restore 0169

		static Delegate cb_setMarkerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMarkerId_Ljava_lang_String_Handler ()
		{
			if (cb_setMarkerId_Ljava_lang_String_ == null)
				cb_setMarkerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerId_Ljava_lang_String_);
			return cb_setMarkerId_Ljava_lang_String_;
		}

		static void n_SetMarkerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerId)
		{
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking the caller's reference.
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			__this.MarkerId = markerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getMarkerId and setMarkerId, looked up lazily.
		/// </summary>
		static IntPtr id_getMarkerId;
		static IntPtr id_setMarkerId_Ljava_lang_String_;

		// Metadata.xml XPath property reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/property[@name='MarkerId']"
		public virtual unsafe string MarkerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='getMarkerId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMarkerId", "()Ljava/lang/String;", "GetGetMarkerIdHandler")]
			get {
				// Looked up once on class_ref and then reused.
				if (id_getMarkerId == IntPtr.Zero)
					id_getMarkerId = JNIEnv.GetMethodID (class_ref, "getMarkerId", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned Java string and
					// releases its local reference. The virtual or non-virtual choice is the same
					// as for Id.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMarkerId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='setMarkerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMarkerId", "(Ljava/lang/String;)V", "GetSetMarkerId_Ljava_lang_String_Handler")]
			set {
				if (id_setMarkerId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMarkerId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMarkerId", "(Ljava/lang/String;)V");
				// Java string for the new value. It is deleted in the finally block after the
				// call, even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMarkerId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getUpdateDate, built on first request.
		/// </summary>
		static Delegate cb_getUpdateDate;
#pragma warning disable 0169
		static Delegate GetGetUpdateDateHandler ()
		{
			if (cb_getUpdateDate == null)
				cb_getUpdateDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateDate);
			return cb_getUpdateDate;
		}

		static IntPtr n_GetUpdateDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the Java object behind the Date
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.UpdateDate);
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetUpdateDate_Ljava_util_Date_Handler ()
		{
			if (cb_setUpdateDate_Ljava_util_Date_ == null)
				cb_setUpdateDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateDate_Ljava_util_Date_);
			return cb_setUpdateDate_Ljava_util_Date_;
		}

		static void n_SetUpdateDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateDate)
		{
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed Date peer for the incoming reference, leaving ownership
			// with the caller.
			global::Java.Util.Date updateDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_updateDate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDate = updateDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getUpdateDate and setUpdateDate, looked up lazily.
		/// </summary>
		static IntPtr id_getUpdateDate;
		static IntPtr id_setUpdateDate_Ljava_util_Date_;

		// Metadata.xml XPath property reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/property[@name='UpdateDate']"
		public virtual unsafe global::Java.Util.Date UpdateDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='getUpdateDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUpdateDate", "()Ljava/util/Date;", "GetGetUpdateDateHandler")]
			get {
				// Looked up once on class_ref and then reused.
				if (id_getUpdateDate == IntPtr.Zero)
					id_getUpdateDate = JNIEnv.GetMethodID (class_ref, "getUpdateDate", "()Ljava/util/Date;");
				try {

					// GetObject with TransferLocalRef wraps the returned Date and takes over its
					// local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getUpdateDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerUpdateInfo']/method[@name='setUpdateDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setUpdateDate", "(Ljava/util/Date;)V", "GetSetUpdateDate_Ljava_util_Date_Handler")]
			set {
				// Looked up once on class_ref and then reused.
				if (id_setUpdateDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setUpdateDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setUpdateDate", "(Ljava/util/Date;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the Java handle of value.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUpdateDate_Ljava_util_Date_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateDate", "(Ljava/util/Date;)V"), __args);
				} finally {
					// Keeps value alive until the Java call finishes, because only its handle was
					// passed.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
namespace Com.Teltador.AR.Recognition {
	/// <summary>
	/// Maps the Java interface ExternalComputerVisionProcessor to this managed interface. The third
	/// argument names the invoker type that wraps Java objects implementing it.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/ExternalComputerVisionProcessor", "", "Com.Teltador.AR.Recognition.IExternalComputerVisionProcessorInvoker")]
	public interface IExternalComputerVisionProcessor : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The Java method name ProcessImage starts with a capital P, and the Register name must
		/// match it exactly. The signature takes a ByteBuffer, three ints, a boolean and an int, in
		/// the same order as p0 to p5. The connector string gives the handler method plus the type
		/// and assembly it lives in.
		/// </summary>
		[global::Android.Runtime.Register ("ProcessImage", "(Ljava/nio/ByteBuffer;IIIZI)V", "GetProcessImage_Ljava_nio_ByteBuffer_IIIZIHandler:Com.Teltador.AR.Recognition.IExternalComputerVisionProcessorInvoker, Com.Teltador.AR.Recognition")]
		void ProcessImage (global::Java.Nio.ByteBuffer p0, int p1, int p2, int p3, bool p4, int p5);
	}

	/// <summary>
	/// Declares a single connectivity check that takes an Android Context.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/INetworkInfoProvider", "", "Com.Teltador.AR.Recognition.INetworkInfoProviderInvoker")]
	public interface INetworkInfoProvider : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "GetIsConnectionAvailable_Landroid_content_Context_Handler:Com.Teltador.AR.Recognition.INetworkInfoProviderInvoker, Com.Teltador.AR.Recognition")]
		bool IsConnectionAvailable (global::Android.Content.Context p0);
	}

	/// <summary>
	/// Extends INetworkInfoProvider, so any implementation must also supply IsConnectionAvailable.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/IRecognitionListener", "", "Com.Teltador.AR.Recognition.IRecognitionListenerInvoker")]
	public interface IRecognitionListener : INetworkInfoProvider, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Java passes a String and an int, matching p0 and p1.
		/// </summary>
		[global::Android.Runtime.Register ("ARLogoFound", "(Ljava/lang/String;I)V", "GetARLogoFound_Ljava_lang_String_IHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void ARLogoFound (string p0, int p1);

		[global::Android.Runtime.Register ("cloudMarkerNotFound", "()V", "GetCloudMarkerNotFoundHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void CloudMarkerNotFound ();

		[global::Android.Runtime.Register ("executingCloudSearch", "()V", "GetExecutingCloudSearchHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void ExecutingCloudSearch ();

		[global::Android.Runtime.Register ("internetConnectionNeeded", "()V", "GetInternetConnectionNeededHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void InternetConnectionNeeded ();

		[global::Android.Runtime.Register ("markerEngineToUpdate", "(Ljava/lang/String;)V", "GetMarkerEngineToUpdate_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerEngineToUpdate (string p0);

		/// <summary>
		/// Takes the Marker type from the items namespace, not the data.models Marker used by the
		/// data callbacks below.
		/// </summary>
		[global::Android.Runtime.Register ("markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V", "GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0);

		[global::Android.Runtime.Register ("markerNotFound", "()V", "GetMarkerNotFoundHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerNotFound ();

		[global::Android.Runtime.Register ("markerTrackingLost", "(Ljava/lang/String;)V", "GetMarkerTrackingLost_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerTrackingLost (string p0);
	}

}
namespace Com.Teltador.AR.Recognition.Data {
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/ICameraCalibratorCallback", "", "Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallbackInvoker")]
	public interface ICameraCalibratorCallback : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The Java method names in this interface begin with a capital letter, and the Register
		/// names reproduce that.
		/// </summary>
		[global::Android.Runtime.Register ("CameraCalibratorFailed", "(I)V", "GetCameraCalibratorFailed_IHandler:Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallbackInvoker, Com.Teltador.AR.Recognition")]
		void CameraCalibratorFailed (int p0);

		/// <summary>
		/// Takes eleven double parameters, one D each in the signature; p0 to p10 keep that order.
		/// </summary>
		[global::Android.Runtime.Register ("CameraCalibratorSuccess", "(DDDDDDDDDDD)V", "GetCameraCalibratorSuccess_DDDDDDDDDDDHandler:Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallbackInvoker, Com.Teltador.AR.Recognition")]
		void CameraCalibratorSuccess (double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10);
	}

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IDownloadCallback", "", "Com.Teltador.AR.Recognition.Data.IDownloadCallbackInvoker")]
	public interface IDownloadCallback : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The Java method name is onRensponse, spelled that way in the Register name and mirrored
		/// in the managed name; both sides must stay identical for the binding to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler:Com.Teltador.AR.Recognition.Data.IDownloadCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0);
	}

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IMarkerProgressListener", "", "Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker")]
	public interface IMarkerProgressListener : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onComplete", "(ZLjava/lang/String;)V", "GetOnComplete_ZLjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnComplete (bool p0, string p1);

		/// <summary>
		/// The double comes first in both the signature and the parameter list.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressChange", "(DLcom/teltador/ar/recognition/data/models/Marker;)V", "GetOnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1);

		/// <summary>
		/// The second parameter maps the nested Java type IMarkerProgressListener$Ref to the
		/// managed MarkerProgressListenerRef.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressError", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener$Ref;)V", "GetOnProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressError (string p0, global::Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef p1);
	}

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IProgressListener", "", "Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker")]
	public interface IProgressListener : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onDownloadComplete", "(ILjava/lang/String;)V", "GetOnDownloadComplete_ILjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadComplete (int p0, string p1);

		/// <summary>
		/// Has the same name as IDownloadManagerCallback.OnError but a different signature: an int
		/// followed by two strings.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnError_ILjava_lang_String_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnError (int p0, string p1, string p2);

		[global::Android.Runtime.Register ("onProgressUpdate", "(DILjava/lang/String;)V", "GetOnProgressUpdate_DILjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressUpdate (double p0, int p1, string p2);
	}

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/ISyncMarkerCallback", "", "Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker")]
	public interface ISyncMarkerCallback : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onSyncMarkerError", "(Ljava/lang/String;)V", "GetOnSyncMarkerError_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkerError (string p0);

		[global::Android.Runtime.Register ("onSyncMarkerSuccess", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetOnSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkerSuccess (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);
	}

	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/ISyncMarkersCallback", "", "Com.Teltador.AR.Recognition.Data.ISyncMarkersCallbackInvoker")]
	public interface ISyncMarkersCallback : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onSyncMarkerDownloadError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSyncMarkerDownloadError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkersCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkerDownloadError (string p0, string p1);

		[global::Android.Runtime.Register ("onSyncMarkersError", "(Ljava/lang/String;)V", "GetOnSyncMarkersError_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkersCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkersError (string p0);

		/// <summary>
		/// Progress arrives as a float (F), unlike the double progress values in the listeners
		/// above.
		/// </summary>
		[global::Android.Runtime.Register ("onSyncMarkersProgress", "(F)V", "GetOnSyncMarkersProgress_FHandler:Com.Teltador.AR.Recognition.Data.ISyncMarkersCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkersProgress (float p0);

		[global::Android.Runtime.Register ("onSyncMarkersSuccess", "()V", "GetOnSyncMarkersSuccessHandler:Com.Teltador.AR.Recognition.Data.ISyncMarkersCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkersSuccess ();
	}

}
namespace Com.Teltador.Net {
	/// <summary>
	/// Declared in Com.Teltador.Net, but its connector strings locate the invoker in the
	/// Com.Teltador.AR.Recognition assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/net/IDownloadManagerCallback", "", "Com.Teltador.Net.IDownloadManagerCallbackInvoker")]
	public interface IDownloadManagerCallback : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Receives a Java exception object, not a managed exception.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnError (global::Java.Lang.Exception p0);

		[global::Android.Runtime.Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnProgress (int p0);

		[global::Android.Runtime.Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0);
	}

}
