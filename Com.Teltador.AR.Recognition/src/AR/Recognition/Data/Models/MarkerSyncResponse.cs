/*
 * Wraps a Java MarkerSyncResponse holding three string arrays of markers to delete, update and
 * download, converting between managed string[] and Java String[] over JNI. The constructor turns
 * each managed array into a Java array, runs the Java constructor, then copies the Java arrays
 * back into the managed ones and frees the local references. Each getter caches its method ID,
 * calls the Java method and converts the returned array to a managed string[]. Static delegates
 * let Java calls to the getters reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerSyncResponse", DoNotGenerateAcw=true)]
	public partial class MarkerSyncResponse : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and caches it in java_class_handle for all later
		/// lookups.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerSyncResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSyncResponse); }
		}

		/// <summary>
		/// Wraps an existing Java object, as the callbacks below do for the native this pointer.
		/// </summary>
		protected MarkerSyncResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_;
		[Register (".ctor", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe MarkerSyncResponse (string[] markersToDelete, string[] markersToUpdate, string[] markersToDownload)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java peer skips creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed array becomes a Java String[] local reference, released in the finally
			// block however construction ends.
			IntPtr native_markersToDelete = JNIEnv.NewArray (markersToDelete);
			IntPtr native_markersToUpdate = JNIEnv.NewArray (markersToUpdate);
			IntPtr native_markersToDownload = JNIEnv.NewArray (markersToDownload);
			const string __id = "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V";
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_markersToDelete);
				__args [1] = new JValue (native_markersToUpdate);
				__args [2] = new JValue (native_markersToDownload);
				// Managed subclasses are created from their own type so Java can dispatch to their
				// overrides; the wrapper takes ownership of the new local reference.
				if (GetType () != typeof (MarkerSyncResponse)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				// Copies the Java array contents back into the caller's array, then frees the
				// local reference; a null managed array skips both steps.
				if (markersToDelete != null) {
					JNIEnv.CopyArray (native_markersToDelete, markersToDelete);
					JNIEnv.DeleteLocalRef (native_markersToDelete);
				}
				if (markersToUpdate != null) {
					JNIEnv.CopyArray (native_markersToUpdate, markersToUpdate);
					JNIEnv.DeleteLocalRef (native_markersToUpdate);
				}
				if (markersToDownload != null) {
					JNIEnv.CopyArray (native_markersToDownload, markersToDownload);
					JNIEnv.DeleteLocalRef (native_markersToDownload);
					// Keeps the managed arrays reachable until after the JNI calls that used the
					// Java arrays built from them.
					GC.KeepAlive (markersToDelete);
					GC.KeepAlive (markersToUpdate);
					GC.KeepAlive (markersToDownload);
				}
			}
		}


		/// <summary>
		/// Built once and supplied, through the connector name in the Register attribute, when
		/// Java's getMarkersToDelete is bound to a managed override.
		/// </summary>
		static Delegate cb_getMarkersToDelete;
		static IntPtr id_getMarkersToDelete;

		static Delegate GetGetMarkersToDeleteHandler ()
		{
			if (cb_getMarkersToDelete == null)
				cb_getMarkersToDelete = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetMarkersToDelete));
			return cb_getMarkersToDelete;
		}

		/// <summary>
		/// The managed result, possibly from an override, is turned into a new Java String[] and
		/// returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMarkersToDelete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMarkersToDelete ());
		}

		[Register ("getMarkersToDelete", "()[Ljava/lang/String;", "GetGetMarkersToDeleteHandler")]
		public virtual unsafe string[] GetMarkersToDelete ()
		{
			if (id_getMarkersToDelete == IntPtr.Zero)
				id_getMarkersToDelete = JNIEnv.GetMethodID (class_ref, "getMarkersToDelete", "()[Ljava/lang/String;");
			try {
				// Exact type makes a virtual Java call; a subclass calls this class's Java method
				// nonvirtually, so an override that calls base does not recurse. GetArray with
				// TransferLocalRef converts the result and releases the Java reference.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToDelete), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToDelete", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_getMarkersToDownload;
		static IntPtr id_getMarkersToDownload;

		static Delegate GetGetMarkersToDownloadHandler ()
		{
			if (cb_getMarkersToDownload == null)
				cb_getMarkersToDownload = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetMarkersToDownload));
			return cb_getMarkersToDownload;
		}

		/// <summary>
		/// Same callback pattern as getMarkersToDelete, for the download list.
		/// </summary>
		static IntPtr n_GetMarkersToDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMarkersToDownload ());
		}

		[Register ("getMarkersToDownload", "()[Ljava/lang/String;", "GetGetMarkersToDownloadHandler")]
		public virtual unsafe string[] GetMarkersToDownload ()
		{
			// Resolved on first call and cached; the subclass branch re-resolves against
			// ThresholdClass each time.
			if (id_getMarkersToDownload == IntPtr.Zero)
				id_getMarkersToDownload = JNIEnv.GetMethodID (class_ref, "getMarkersToDownload", "()[Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToDownload), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToDownload", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_getMarkersToUpdate;
		static IntPtr id_getMarkersToUpdate;

		static Delegate GetGetMarkersToUpdateHandler ()
		{
			if (cb_getMarkersToUpdate == null)
				cb_getMarkersToUpdate = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetMarkersToUpdate));
			return cb_getMarkersToUpdate;
		}

		/// <summary>
		/// Returns the overridable managed result to Java as a new Java array.
		/// </summary>
		static IntPtr n_GetMarkersToUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMarkersToUpdate ());
		}

		[Register ("getMarkersToUpdate", "()[Ljava/lang/String;", "GetGetMarkersToUpdateHandler")]
		public virtual unsafe string[] GetMarkersToUpdate ()
		{
			if (id_getMarkersToUpdate == IntPtr.Zero)
				id_getMarkersToUpdate = JNIEnv.GetMethodID (class_ref, "getMarkersToUpdate", "()[Ljava/lang/String;");
			try {
				// Same dispatch as GetMarkersToDelete, with GetArray releasing the returned local
				// reference.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToUpdate), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToUpdate", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
	}
}
