/*
 * Wraps a Java MarkerSyncRequestData object so managed code can build it from two dates and a flag
 * and read those three values back over JNI. Each getter lazily looks up and caches its Java
 * method ID against the shared class reference, then calls the Java method on the wrapped handle.
 * A static delegate per getter lets Java calls reach managed overrides of that getter.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", DoNotGenerateAcw=true)]
	public partial class MarkerSyncRequestData : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use, storing it in java_class_handle through the ref
		/// argument, and returns the cached handle after that; every method ID lookup below goes
		/// through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare GetType against ThresholdType to tell this exact class from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSyncRequestData); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, as the callbacks below do with the native this
		/// pointer Java passes in.
		/// </summary>
		protected MarkerSyncRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_Date_Ljava_util_Date_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/constructor[@name='MarkerSyncRequestData' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;Z)V", "")]
		public unsafe MarkerSyncRequestData (global::Java.Util.Date updateDate, global::Java.Util.Date lastAccessDate, bool isGeolocalized)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java peer does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/Date;Ljava/util/Date;Z)V";
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (updateDate);
			__args [1] = new JValue (lastAccessDate);
			__args [2] = new JValue (isGeolocalized);
			// A managed subclass is created from its own type so Java can dispatch to its
			// overrides; the wrapper takes ownership of the new local reference.
			if (GetType () != typeof (MarkerSyncRequestData)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor method ID is looked up once and reused by later instances.
			if (id_ctor_Ljava_util_Date_Ljava_util_Date_Z == IntPtr.Zero)
				id_ctor_Ljava_util_Date_Ljava_util_Date_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Date;Ljava/util/Date;Z)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Date_Ljava_util_Date_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Date_Ljava_util_Date_Z, __args);
			// Keeps the Date wrappers reachable until the JNI call that read their handles has
			// finished; the bool is passed by value and needs no such guard.
			GC.KeepAlive (updateDate);
			GC.KeepAlive (lastAccessDate);
		}


		/// <summary>
		/// Built once and handed to the runtime, through the connector name in the Register
		/// attribute, when Java's isGeolocalized is bound to a managed override.
		/// </summary>
		static Delegate cb_isGeolocalized;
		static IntPtr id_isGeolocalized;

		static Delegate GetIsGeolocalizedHandler ()
		{
			if (cb_isGeolocalized == null)
				cb_isGeolocalized = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, bool> (n_IsGeolocalized));
			return cb_isGeolocalized;
		}

		/// <summary>
		/// Finds the managed wrapper without taking ownership of the reference and reads the
		/// virtual property, so an override answers the Java caller.
		/// </summary>
		static bool n_IsGeolocalized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGeolocalized;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/method[@name='isGeolocalized' and count(parameter)=0"
		public virtual unsafe bool IsGeolocalized {
			[Register ("isGeolocalized", "()Z", "GetIsGeolocalizedHandler")]
			get {
				if (id_isGeolocalized == IntPtr.Zero)
					id_isGeolocalized = JNIEnv.GetMethodID (class_ref, "isGeolocalized", "()Z");
				try {
					// Exact type makes a virtual Java call; a subclass calls this class's Java
					// method nonvirtually, so an override that reads the base value does not loop
					// back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isGeolocalized);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGeolocalized", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getLastAccessDate;
		static IntPtr id_getLastAccessDate;

		static Delegate GetGetLastAccessDateHandler ()
		{
			if (cb_getLastAccessDate == null)
				cb_getLastAccessDate = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetLastAccessDate));
			return cb_getLastAccessDate;
		}

		/// <summary>
		/// Returns a new local reference to the managed property's Date for the Java caller.
		/// </summary>
		static IntPtr n_GetLastAccessDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastAccessDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/method[@name='getLastAccessDate' and count(parameter)=0"
		public virtual unsafe global::Java.Util.Date LastAccessDate {
			[Register ("getLastAccessDate", "()Ljava/util/Date;", "GetGetLastAccessDateHandler")]
			get {
				if (id_getLastAccessDate == IntPtr.Zero)
					id_getLastAccessDate = JNIEnv.GetMethodID (class_ref, "getLastAccessDate", "()Ljava/util/Date;");
				try {

					// GetObject takes over the returned local reference through TransferLocalRef;
					// the two branches differ only in virtual versus nonvirtual dispatch, as in
					// IsGeolocalized.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastAccessDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastAccessDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUpdateDate;
		static IntPtr id_getUpdateDate;

		static Delegate GetGetUpdateDateHandler ()
		{
			if (cb_getUpdateDate == null)
				cb_getUpdateDate = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetUpdateDate));
			return cb_getUpdateDate;
		}

		static IntPtr n_GetUpdateDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/method[@name='getUpdateDate' and count(parameter)=0"
		public virtual unsafe global::Java.Util.Date UpdateDate {
			[Register ("getUpdateDate", "()Ljava/util/Date;", "GetGetUpdateDateHandler")]
			get {
				// Cached on first read; the subclass branch below looks the method up again
				// against ThresholdClass on every call.
				if (id_getUpdateDate == IntPtr.Zero)
					id_getUpdateDate = JNIEnv.GetMethodID (class_ref, "getUpdateDate", "()Ljava/util/Date;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getUpdateDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
