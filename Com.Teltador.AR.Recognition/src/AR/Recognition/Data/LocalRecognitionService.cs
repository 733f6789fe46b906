/*
 * Lets managed code call a Java class that saves, reads and deletes markers, marker databases and
 * deep models, and reads or sets its `_databaseHelper` field, all through JNI. Each member looks
 * up its JNI method or field ID once and keeps it in a static. It then packs its arguments into a
 * stack-allocated JValue array, calls the Java method on this object's handle, and wraps any
 * returned Java reference as a managed object. Most instance members also have a cached callback
 * delegate and a static `n_` entry point, so Java can reach a managed subclass's override.
 * Comparing `GetType()` with `ThresholdType` picks virtual or non-virtual dispatch, so the Java
 * implementation runs instead of looping back into an override.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.OS;
using Android.Runtime;
using Android.Text.Format;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using Java.IO;
using File = Java.IO.File;
using Date = Java.Util.Date;
using Environment = Android.OS.Environment;
using JavaString=Java.Lang.String;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Object = Java.Lang.Object;
using Android.Graphics;

namespace Com.Teltador.AR.Recognition.Data
{
	/// <summary>
	/// Binds this type to the Java class named in the attribute. `DoNotGenerateAcw=true` means no
	/// Java callable wrapper is made for this type itself. Managed subclasses still get their own
	/// wrappers, and the `GetType()` checks in each member detect that case.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/recognition/data/LocalRecognitionService", DoNotGenerateAcw=true)]
	public class LocalRecognitionService : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java instance field `_databaseHelper`. It stays zero until
		/// `DatabaseHelper` is first read or written; after that, both the getter and the setter
		/// reuse it.
		/// </summary>
		static IntPtr _databaseHelper_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/field[@name='_databaseHelper']"
		[Register ("_databaseHelper")]
		protected global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper DatabaseHelper {
			// `GetObjectField` returns a new local reference. `TransferLocalRef` gives that
			// reference to `GetObject`, which releases it after finding or creating the managed
			// wrapper, so repeated reads do not pile up local references.
			get {
				// The lookup runs only while the cached ID is zero. The signature string must name
				// the Java field's declared type exactly, or `GetFieldID` cannot find the field.
				if (_databaseHelper_jfieldId == IntPtr.Zero)
					_databaseHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "_databaseHelper", "Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper> (JNIEnv.GetObjectField (Handle, _databaseHelper_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter uses the same lazy field-ID lookup as the getter, so either accessor may
			// run first.
			set {
				if (_databaseHelper_jfieldId == IntPtr.Zero)
					_databaseHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "_databaseHelper", "Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");

				// `ToLocalJniHandle` makes a temporary local reference to the value's Java object,
				// because `SetField` takes a raw JNI handle rather than a managed object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// After `SetField`, the Java field holds its own reference to the object,
					// independent of the temporary local one.
					JNIEnv.SetField (Handle, _databaseHelper_jfieldId, local_value);
				} finally {
					// The temporary local reference is deleted in `finally`, so it is released
					// even if `SetField` throws. JNI local reference slots are limited, and leaked
					// ones would build up across calls.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference stored by `FindClass` on first use of `class_ref`. `new`
		/// hides the inherited member of the same name, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// `FindClass` is passed `java_class_handle` by `ref`. It looks the class up while the
		/// handle is zero and stores the result, so later reads return the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/LocalRecognitionService", ref java_class_handle);
			}
		}

		/// <summary>
		/// `ThresholdClass` names the Java class whose methods act as the base implementations
		/// here. It is the target of every non-virtual call made when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// `ThresholdType` is compared with `GetType()` in each instance member. Equality means the
		/// object is exactly this class, so ordinary virtual JNI dispatch is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRecognitionService); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; no Java
		/// object is created. `transfer` says whether this wrapper takes ownership of
		/// `javaReference` or must leave it to the caller.
		/// </summary>
		protected LocalRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is used only when this exact type, not
		/// a subclass, is being constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/constructor[@name='LocalRecognitionService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected LocalRecognitionService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` is already set when Java created the object first and is now activating its
			// managed peer. Returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be backed by an instance of its own Java wrapper class.
				// So creation goes by `GetType()` and the JNI signature instead of this class's
				// cached constructor ID.
				if (GetType () != typeof (LocalRecognitionService)) {
					// Creation is split in two steps. `StartCreateInstance` allocates the Java
					// object, and `SetHandle` binds it to this peer before `FinishCreateInstance`
					// runs the Java constructor, so the handle is already in place while the
					// constructor executes.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The cached constructor ID is used only on this exact-type path; the subclass
				// path above never touches it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				// `TransferLocalRef` lets this peer take over the local reference from allocation,
				// so no separate cleanup of that reference is needed.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes an `android.content.Context`. It is filled
		/// on the first exact-type construction with a context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/constructor[@name='LocalRecognitionService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocalRecognitionService (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an existing handle means Java already owns an
			// instance bound to this peer, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A JValue holds only the raw JNI handle of `context`. The one-slot array lives on
				// the stack and is read by both creation steps below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A subclass goes through its own wrapper class with the same signature and
				// argument array. The exact type uses the cached constructor ID.
				if (GetType () != typeof (LocalRecognitionService)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// This ID is cached separately from `id_ctor` because JNI treats each constructor
				// signature as a distinct method.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
				// After `__args[0]` is filled, nothing else in this method uses `context`.
				// `GC.KeepAlive` keeps the managed `Context` reachable until creation finishes, so
				// its handle cannot be released while the JNI calls still read it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for `getLocalMarkers`. It stays null until the runtime asks for
		/// it, then `GetGetLocalMarkersHandler` reuses it.
		/// </summary>
		static Delegate cb_getLocalMarkers;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the `Register` attribute of `LocalMarkers`. The runtime calls
		/// it when registering native methods for a managed subclass's Java wrapper.
		/// `JNINativeWrapper.CreateDelegate` wraps `n_GetLocalMarkers` so managed exceptions are
		/// passed to the runtime instead of escaping through JNI.
		/// </summary>
		static Delegate GetGetLocalMarkersHandler ()
		{
			if (cb_getLocalMarkers == null)
				cb_getLocalMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalMarkers);
			return cb_getLocalMarkers;
		}

		/// <summary>
		/// Entry point Java reaches when `getLocalMarkers` is called on a subclass wrapper.
		/// `native__this` is borrowed (`DoNotTransfer`), so resolving the managed peer does not
		/// release the caller's reference. The property read then runs any managed override.
		/// </summary>
		static IntPtr n_GetLocalMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list from the override is turned into a Java list handle. It is returned
			// as a local reference for the Java caller to own.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LocalMarkers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual path. The non-virtual path below looks its own ID up on
		/// `ThresholdClass` on every read.
		/// </summary>
		static IntPtr id_getLocalMarkers;
		/// <summary>
		/// Maps the Java getter `getLocalMarkers`, which returns a `java.util.List`, to a managed
		/// `IList&lt;string&gt;`.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> LocalMarkers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getLocalMarkers' and count(parameter)=0]"
			[Register ("getLocalMarkers", "()Ljava/util/List;", "GetGetLocalMarkersHandler")]
			get {
				if (id_getLocalMarkers == IntPtr.Zero)
					id_getLocalMarkers = JNIEnv.GetMethodID (class_ref, "getLocalMarkers", "()Ljava/util/List;");
				// When `GetType()` equals `ThresholdType`, an ordinary virtual call suffices. For
				// a subclass, a virtual call would reach the wrapper's override, which forwards
				// back to managed code and could recurse into this getter.
				// `CallNonvirtualObjectMethod` on `ThresholdClass` runs the Java base
				// implementation instead.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLocalMarkers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalMarkers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for `getLocalMarkersCount`, built on first request by its
		/// handler.
		/// </summary>
		static Delegate cb_getLocalMarkersCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `LocalMarkersCount`. The delegate type returns `int` because JNI passes
		/// this Java `int` result by value.
		/// </summary>
		static Delegate GetGetLocalMarkersCountHandler ()
		{
			if (cb_getLocalMarkersCount == null)
				cb_getLocalMarkersCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalMarkersCount);
			return cb_getLocalMarkersCount;
		}

		/// <summary>
		/// A primitive result crosses JNI by value, so no handle conversion or reference cleanup is
		/// needed on the way back to Java.
		/// </summary>
		static int n_GetLocalMarkersCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalMarkersCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of `getLocalMarkersCount`, whose JNI signature `()I` declares an `int`
		/// result.
		/// </summary>
		static IntPtr id_getLocalMarkersCount;
		/// <summary>
		/// Maps the Java getter `getLocalMarkersCount` to a read-only managed property.
		/// </summary>
		public virtual unsafe int LocalMarkersCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getLocalMarkersCount' and count(parameter)=0]"
			[Register ("getLocalMarkersCount", "()I", "GetGetLocalMarkersCountHandler")]
			get {
				if (id_getLocalMarkersCount == IntPtr.Zero)
					id_getLocalMarkersCount = JNIEnv.GetMethodID (class_ref, "getLocalMarkersCount", "()I");
				// `CallIntMethod` and `CallNonvirtualIntMethod` return the Java `int` directly.
				// There is no local reference to wrap or free, unlike the object-returning
				// members.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLocalMarkersCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalMarkersCount", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for `getMarkersSyncRequestData`, created once by the handler
		/// below.
		/// </summary>
		static Delegate cb_getMarkersSyncRequestData;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `MarkersSyncRequestData`; it builds the
		/// delegate only on first request.
		/// </summary>
		static Delegate GetGetMarkersSyncRequestDataHandler ()
		{
			if (cb_getMarkersSyncRequestData == null)
				cb_getMarkersSyncRequestData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkersSyncRequestData);
			return cb_getMarkersSyncRequestData;
		}

		/// <summary>
		/// The override's managed dictionary is turned into a Java map handle whose values are
		/// `MarkerSyncRequestData` Java objects. It is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMarkersSyncRequestData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.ToLocalJniHandle (__this.MarkersSyncRequestData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. The signature names `java.util.HashMap` because the Java method
		/// declares that concrete type, and JNI matches signatures exactly.
		/// </summary>
		static IntPtr id_getMarkersSyncRequestData;
		/// <summary>
		/// Exposes the Java `HashMap` result as a managed `IDictionary` keyed by string, with
		/// `MarkerSyncRequestData` values.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData> MarkersSyncRequestData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getMarkersSyncRequestData' and count(parameter)=0]"
			[Register ("getMarkersSyncRequestData", "()Ljava/util/HashMap;", "GetGetMarkersSyncRequestDataHandler")]
			get {
				if (id_getMarkersSyncRequestData == IntPtr.Zero)
					id_getMarkersSyncRequestData = JNIEnv.GetMethodID (class_ref, "getMarkersSyncRequestData", "()Ljava/util/HashMap;");
				// The returned local reference is taken over by `JavaDictionary.FromJniHandle`
				// through `TransferLocalRef`, so this getter does not delete it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkersSyncRequestData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersSyncRequestData", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteMarker(Context, String)`, built on first request.
		/// </summary>
		static Delegate cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `DeleteMarker`. The delegate type is an
		/// `Action` because the Java method returns `void`.
		/// </summary>
		static Delegate GetDeleteMarker_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteMarker_Landroid_content_Context_Ljava_lang_String_);
			return cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the context and the marker ID handles are borrowed from the Java caller. The Java
		/// string is read into a managed string before the managed `DeleteMarker` runs.
		/// </summary>
		static void n_DeleteMarker_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_markerId)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMarker (context, markerId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; its signature fixes the argument order as `Context` first, then
		/// `String`.
		/// </summary>
		static IntPtr id_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteMarker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDeleteMarker_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMarker (global::Android.Content.Context context, string markerId)
		{
			// The ID is looked up once, then reused by every later exact-type call.
			if (id_deleteMarker_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMarker_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V");
			// `NewString` creates a Java string as a local reference. It must be freed after the
			// call, and the `finally` block does that.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			try {
				// The slot order in `__args` must match the JNI signature: slot 0 is the context
				// and slot 1 is the marker ID string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_markerId);
				// Virtual call for the exact type; for a subclass, a non-virtual call reaches the
				// Java base implementation without re-entering a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMarker_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// The Java string is freed even if the call throws, so a failing call does not
				// leak a local reference.
				JNIEnv.DeleteLocalRef (native_markerId);
				// Keeps the managed `Context` alive until the call returns, because `__args` holds
				// only its raw handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteMarkerDatabase(String)`.
		/// </summary>
		static Delegate cb_deleteMarkerDatabase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `DeleteMarkerDatabase`. Unlike `DeleteMarker`, the delegate carries no
		/// context argument.
		/// </summary>
		static Delegate GetDeleteMarkerDatabase_Ljava_lang_String_Handler ()
		{
			if (cb_deleteMarkerDatabase_Ljava_lang_String_ == null)
				cb_deleteMarkerDatabase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMarkerDatabase_Ljava_lang_String_);
			return cb_deleteMarkerDatabase_Ljava_lang_String_;
		}

		/// <summary>
		/// Only the string ID needs converting. The managed override receives a managed copy of the
		/// Java string's contents.
		/// </summary>
		static void n_DeleteMarkerDatabase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMarkerDatabase (id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `deleteMarkerDatabase`, which takes only the ID string.
		/// </summary>
		static IntPtr id_deleteMarkerDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteMarkerDatabase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteMarkerDatabase", "(Ljava/lang/String;)V", "GetDeleteMarkerDatabase_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMarkerDatabase (string id)
		{
			// The method ID is looked up only while the cached value is zero.
			if (id_deleteMarkerDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMarkerDatabase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMarkerDatabase", "(Ljava/lang/String;)V");
			// Local reference to a Java copy of `id`, freed in `finally` below.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_id);
				// Same dispatch rule as the other instance members: virtual for the exact type,
				// non-virtual on `ThresholdClass` for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMarkerDatabase_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarkerDatabase", "(Ljava/lang/String;)V"), __args);
			} finally {
				// There is no managed object argument here, so only the string reference needs
				// releasing.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteMarkers(Context, String[], boolean)`.
		/// </summary>
		static Delegate cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// The connector's delegate takes the Java `boolean` directly as a managed `bool`.
		/// </summary>
		static Delegate GetDeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_ZHandler ()
		{
			if (cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z == null)
				cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z);
			return cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		}

		/// <summary>
		/// `isRecognitionManagerRunning` arrives by value. The context and the string array arrive
		/// as borrowed handles that must be converted.
		/// </summary>
		static void n_DeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_markersId, bool isRecognitionManagerRunning)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// `GetArray` reads the Java `String[]` into a managed `string[]` that the override can
			// read and change.
			string[] markersId = (string[]) JNIEnv.GetArray (native_markersId, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteMarkers (context, markersId, isRecognitionManagerRunning);
			// After the override returns, its array elements are written back into the Java array,
			// so element changes reach the Java caller. This is skipped when Java passed null.
			if (markersId != null)
				JNIEnv.CopyArray (markersId, native_markersId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; `[Ljava/lang/String;` in the signature is the JNI form of a Java
		/// `String` array.
		/// </summary>
		static IntPtr id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteMarkers' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='boolean']]"
		[Register ("deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V", "GetDeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_ZHandler")]
		public virtual unsafe void DeleteMarkers (global::Android.Content.Context context, string[] markersId, bool isRecognitionManagerRunning)
		{
			// The method ID is looked up once per type, then reused by every exact-type call.
			if (id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z == IntPtr.Zero)
				id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V");
			// `NewArray` builds a Java `String[]` from `markersId` and returns it as a local
			// reference.
			IntPtr native_markersId = JNIEnv.NewArray (markersId);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_markersId);
				// The boolean goes into the third slot, matching the trailing `Z` in the
				// signature.
				__args [2] = new JValue (isRecognitionManagerRunning);
				// Dispatch follows the `ThresholdType` check; for a subclass the method ID is
				// fetched on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V"), __args);
			} finally {
				// For a non-null array, the Java array's elements are copied back into
				// `markersId`, giving the argument in-out behaviour. For example, if the Java
				// method replaces element 0, `markersId[0]` holds the new string after return. The
				// local array reference is deleted and both managed arguments are kept alive until
				// then.
				if (markersId != null) {
					JNIEnv.CopyArray (native_markersId, markersId);
					JNIEnv.DeleteLocalRef (native_markersId);
					GC.KeepAlive (context);
					GC.KeepAlive (markersId);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteModel(Context, String)`.
		/// </summary>
		static Delegate cb_deleteModel_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `DeleteModel`.
		/// </summary>
		static Delegate GetDeleteModel_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_deleteModel_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_deleteModel_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteModel_Landroid_content_Context_Ljava_lang_String_);
			return cb_deleteModel_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java `code` string is read into a managed string, and the borrowed context is
		/// wrapped, before the managed `DeleteModel` is called.
		/// </summary>
		static void n_DeleteModel_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_code)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			__this.DeleteModel (context, code);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `deleteModel`; it has the same argument shape as `deleteMarker`,
		/// but a separate Java method.
		/// </summary>
		static IntPtr id_deleteModel_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteModel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDeleteModel_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteModel (global::Android.Content.Context context, string code)
		{
			// Cached ID lookup, done once while still zero.
			if (id_deleteModel_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteModel_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The Java copy of `code` is a local reference released in `finally`.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_code);
				// Virtual dispatch for the exact type, non-virtual on `ThresholdClass` for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteModel_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference, then keeps `context` reachable until this point,
				// because the JValue held only its handle.
				JNIEnv.DeleteLocalRef (native_code);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteModels(Context, String[])`.
		/// </summary>
		static Delegate cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `DeleteModels`. It follows the `DeleteMarkers` pattern without the boolean
		/// argument.
		/// </summary>
		static Delegate GetDeleteModels_Landroid_content_Context_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ == null)
				cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteModels_Landroid_content_Context_arrayLjava_lang_String_);
			return cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Borrowed handles are converted: the context is wrapped and the Java array is read into a
		/// managed `string[]`.
		/// </summary>
		static void n_DeleteModels_Landroid_content_Context_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_codes)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string[] codes = (string[]) JNIEnv.GetArray (native_codes, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteModels (context, codes);
			// The override's element changes are copied back to the Java array; a null array skips
			// this.
			if (codes != null)
				JNIEnv.CopyArray (codes, native_codes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the signature takes a `Context` and a Java `String` array.
		/// </summary>
		static IntPtr id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteModels' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V", "GetDeleteModels_Landroid_content_Context_arrayLjava_lang_String_Handler")]
		public virtual unsafe void DeleteModels (global::Android.Content.Context context, string[] codes)
		{
			if (id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V");
			// A Java `String[]` is built from `codes` as a local reference for the call.
			IntPtr native_codes = JNIEnv.NewArray (codes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_codes);
				// Same virtual and non-virtual dispatch choice as the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V"), __args);
			} finally {
				// For a non-null `codes`, element changes from Java are copied back, the local
				// array is freed, and both managed arguments are kept alive until here.
				if (codes != null) {
					JNIEnv.CopyArray (native_codes, codes);
					JNIEnv.DeleteLocalRef (native_codes);
					GC.KeepAlive (context);
					GC.KeepAlive (codes);
				}
			}
		}

		/// <summary>
		/// Cached static method ID. The empty connector in the `Register` attribute below means
		/// this member has no managed override path and no callback delegate.
		/// </summary>
		static IntPtr id_deleteObsoleteLocalData_Landroid_content_Context_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteObsoleteLocalData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void DeleteObsoleteLocalData (global::Android.Content.Context context, bool deleteFilesNotInSqlite, bool isRecognitionManagerRunning)
		{
			// Static methods need `GetStaticMethodID`; an instance-method ID would not match a
			// static Java method.
			if (id_deleteObsoleteLocalData_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_deleteObsoleteLocalData_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V");
			// The two booleans fill slots 1 and 2 in the order of `ZZ` in the signature. Swapping
			// them would swap their meaning without any error.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (deleteFilesNotInSqlite);
				__args [2] = new JValue (isRecognitionManagerRunning);
				// Called on the class reference rather than an instance handle, so no
				// `ThresholdType` check applies.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_deleteObsoleteLocalData_Landroid_content_Context_ZZ, __args);
			} finally {
				// Keeps `context` reachable until the static call returns.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for `deleteOldestMarkers(int, String, boolean, Context)`.
		/// </summary>
		static Delegate cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The connector's delegate lists `int`, `IntPtr`, `bool`, `IntPtr` after the two JNI
		/// arguments, mirroring the Java parameter order.
		/// </summary>
		static Delegate GetDeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_Handler ()
		{
			if (cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ == null)
				cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_DeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_);
			return cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
		}

		/// <summary>
		/// `markerToDeleteCount` and `isRecognitionRunning` arrive by value. Only the string and
		/// the context handles need converting before the managed call.
		/// </summary>
		static void n_DeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int markerToDeleteCount, IntPtr native_markerToSaveId, bool isRecognitionRunning, IntPtr native_context)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerToSaveId = JNIEnv.GetString (native_markerToSaveId, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.DeleteOldestMarkers (markerToDeleteCount, markerToSaveId, isRecognitionRunning, context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. The signature `(ILjava/lang/String;ZLandroid/content/Context;)V` fixes
		/// the parameter order: int, String, boolean, Context.
		/// </summary>
		static IntPtr id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteOldestMarkers' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='android.content.Context']]"
		[Register ("deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V", "GetDeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_Handler")]
		public virtual unsafe void DeleteOldestMarkers (int markerToDeleteCount, string markerToSaveId, bool isRecognitionRunning, global::Android.Content.Context context)
		{
			// Looked up once while zero, then reused for exact-type calls.
			if (id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ == IntPtr.Zero)
				id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V");
			// Local Java string for `markerToSaveId`, released in `finally`.
			IntPtr native_markerToSaveId = JNIEnv.NewString (markerToSaveId);
			try {
				// The four slots are filled in signature order. Here the context is last, unlike
				// the other members where it comes first.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (markerToDeleteCount);
				__args [1] = new JValue (native_markerToSaveId);
				__args [2] = new JValue (isRecognitionRunning);
				__args [3] = new JValue (context);
				// Dispatch chooses virtual or non-virtual calls by comparing `GetType()` with
				// `ThresholdType`.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V"), __args);
			} finally {
				// Releases the string reference and keeps `context` alive through the call.
				JNIEnv.DeleteLocalRef (native_markerToSaveId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for the `int` overload of `getDeepModel`. It is kept apart from
		/// the `String` overload's delegate.
		/// </summary>
		static Delegate cb_getDeepModel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `GetDeepModel(int)`. Each overload registers its own connector because JNI
		/// tells them apart by signature.
		/// </summary>
		static Delegate GetGetDeepModel_IHandler ()
		{
			if (cb_getDeepModel_I == null)
				cb_getDeepModel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDeepModel_I);
			return cb_getDeepModel_I;
		}

		/// <summary>
		/// The `int` ID arrives by value. The returned `DeepModel` is handed back to Java as a new
		/// local reference through `ToLocalJniHandle`.
		/// </summary>
		static IntPtr n_GetDeepModel_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeepModel (id));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the signature `(I)`, separate from the `String` overload's ID.
		/// </summary>
		static IntPtr id_getDeepModel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getDeepModel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModel_IHandler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepModel (int id)
		{
			// Lazy lookup of the `int` overload's method ID.
			if (id_getDeepModel_I == IntPtr.Zero)
				id_getDeepModel_I = JNIEnv.GetMethodID (class_ref, "getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// An `int` argument needs no JNI reference, so nothing has to be released after this
			// call.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (id);
				// The local reference returned by Java is taken over by `GetObject` through
				// `TransferLocalRef`, and yields the managed `DeepModel` wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod  (Handle, id_getDeepModel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the `String` overload of `getDeepModel`.
		/// </summary>
		static Delegate cb_getDeepModel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `GetDeepModel(string)`, created on first request.
		/// </summary>
		static Delegate GetGetDeepModel_Ljava_lang_String_Handler ()
		{
			if (cb_getDeepModel_Ljava_lang_String_ == null)
				cb_getDeepModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepModel_Ljava_lang_String_);
			return cb_getDeepModel_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is converted to a managed string before the override is called. The
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetDeepModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeepModel (code));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `getDeepModel(String)`.
		/// </summary>
		static IntPtr id_getDeepModel_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getDeepModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepModel (string code)
		{
			// Lazy lookup of the method ID.
			if (id_getDeepModel_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeepModel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// The local Java string for `code` lives until the `finally` block.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_code);
				// The result is held in `__ret`, so it is fully wrapped before the `finally` block
				// deletes `native_code`.
				global::Com.Teltador.AR.Recognition.Data.Models.DeepModel __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod  (Handle, id_getDeepModel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// Cached callback delegate for `getMarker(String)`.
		/// </summary>
		static Delegate cb_getMarker_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `GetMarker`.
		/// </summary>
		static Delegate GetGetMarker_Ljava_lang_String_Handler ()
		{
			if (cb_getMarker_Ljava_lang_String_ == null)
				cb_getMarker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarker_Ljava_lang_String_);
			return cb_getMarker_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed marker ID, calls the managed `GetMarker`, and returns the marker
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerId)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString (native_markerId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMarker (markerId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the return type in the signature is the Java `Marker` model class.
		/// </summary>
		static IntPtr id_getMarker_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getMarker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;", "GetGetMarker_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.Marker GetMarker (string markerId)
		{
			// Lazy lookup, done once while the cached ID is zero.
			if (id_getMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_getMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;");
			// Local Java string for `markerId`, released in `finally`.
			IntPtr native_markerId = JNIEnv.NewString (markerId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_markerId);
				// The wrapped `Marker` is held in `__ret` so the `finally` cleanup runs after
				// wrapping completes.
				global::Com.Teltador.AR.Recognition.Data.Models.Marker __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallObjectMethod  (Handle, id_getMarker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the marker ID string however the call ends.
				JNIEnv.DeleteLocalRef (native_markerId);
			}
		}

		/// <summary>
		/// Cached callback delegate for `getMarkerDatabase(String, String)`.
		/// </summary>
		static Delegate cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `GetMarkerDatabase`; the delegate takes two string handles and returns an
		/// object handle.
		/// </summary>
		static Delegate GetGetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_);
			return cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read from borrowed handles in signature order: `id` first, then `code`.
		/// </summary>
		static IntPtr n_GetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_code)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMarkerDatabase (id, code));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the signature takes two strings and returns the Java `MarkerDatabase`
		/// model class.
		/// </summary>
		static IntPtr id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getMarkerDatabase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;", "GetGetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase GetMarkerDatabase (string id, string code)
		{
			// Lazy method-ID lookup.
			if (id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;");
			// Two local Java strings are made, one per argument; both are released in `finally`.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				// Slot 0 holds `id` and slot 1 holds `code`, matching the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_id);
				__args [1] = new JValue (native_code);
				// The result is wrapped into `__ret` before either string reference is deleted.
				global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both string references are freed whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// Cached static method ID. The empty connector marks this protected static member as
		/// having no managed override path.
		/// </summary>
		static IntPtr id_getSQLiteStorageOpenHelper_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='getSQLiteStorageOpenHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;", "")]
		protected static unsafe global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper GetSQLiteStorageOpenHelper (global::Android.Content.Context context)
		{
			// Static lookup through `GetStaticMethodID`, because the Java method is static.
			if (id_getSQLiteStorageOpenHelper_Landroid_content_Context_ == IntPtr.Zero)
				id_getSQLiteStorageOpenHelper_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");
			// Takes only a `Context` and returns the helper object of the same type as the
			// `DatabaseHelper` property.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// Called on the class reference; the returned local reference is taken over by
				// `GetObject` through `TransferLocalRef`.
				global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.SQLiteRecognitionStorageOpenHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSQLiteStorageOpenHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps `context` reachable until the static call has returned.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for `saveDeepModel(DeepModel, boolean)`.
		/// </summary>
		static Delegate cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `SaveDeepModel`; its delegate takes the model handle and the `replace`
		/// flag.
		/// </summary>
		static Delegate GetSaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_ZHandler ()
		{
			if (cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z == null)
				cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z);
			return cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
		}

		/// <summary>
		/// The model handle is borrowed and wrapped without taking ownership; `replace` arrives by
		/// value.
		/// </summary>
		static void n_SaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_model, bool replace)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.DeepModel model = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (native_model, JniHandleOwnership.DoNotTransfer);
			__this.SaveDeepModel (model, replace);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `saveDeepModel`.
		/// </summary>
		static IntPtr id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='saveDeepModel' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.models.DeepModel'] and parameter[2][@type='boolean']]"
		[Register ("saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V", "GetSaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_ZHandler")]
		public virtual unsafe void SaveDeepModel (global::Com.Teltador.AR.Recognition.Data.Models.DeepModel model, bool replace)
		{
			// Lazy lookup while the ID is zero.
			if (id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z == IntPtr.Zero)
				id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z = JNIEnv.GetMethodID (class_ref, "saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V");
			try {
				// Slot 0 holds the model's raw handle and slot 1 the `replace` flag.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (model);
				__args [1] = new JValue (replace);
				// Virtual dispatch for the exact type, non-virtual on `ThresholdClass` for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V"), __args);
			} finally {
				// Keeps the managed `model` reachable until the call returns, because `__args`
				// holds only its handle.
				GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Cached callback delegate for `saveMarker(Marker, boolean)`.
		/// </summary>
		static Delegate cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute of `SaveMarker`.
		/// </summary>
		static Delegate GetSaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZHandler ()
		{
			if (cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z == null)
				cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z);
			return cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
		}

		/// <summary>
		/// Wraps the borrowed marker handle and passes the `replace` flag through unchanged.
		/// </summary>
		static void n_SaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_marker, bool replace)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker marker = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.SaveMarker (marker, replace);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `saveMarker`.
		/// </summary>
		static IntPtr id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='saveMarker' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker'] and parameter[2][@type='boolean']]"
		[Register ("saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V", "GetSaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZHandler")]
		public virtual unsafe void SaveMarker (global::Com.Teltador.AR.Recognition.Data.Models.Marker marker, bool replace)
		{
			// The method ID is looked up once.
			if (id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z == IntPtr.Zero)
				id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z = JNIEnv.GetMethodID (class_ref, "saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V");
			try {
				// Slot 0 holds the marker handle and slot 1 the `replace` flag, as the signature
				// requires.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (marker);
				__args [1] = new JValue (replace);
				// Same dispatch choice as the other instance members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V"), __args);
			} finally {
				// Keeps `marker` alive until the Java call has finished reading its handle.
				GC.KeepAlive (marker);
			}
		}

		/// <summary>
		/// Cached callback delegate for `saveMarkerDatabase(MarkerDatabase, boolean)`.
		/// </summary>
		static Delegate cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `SaveMarkerDatabase`, created on first request.
		/// </summary>
		static Delegate GetSaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_ZHandler ()
		{
			if (cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z == null)
				cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z);
			return cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
		}

		/// <summary>
		/// Wraps the borrowed `MarkerDatabase` handle and forwards the `replace` flag to the
		/// managed method.
		/// </summary>
		static void n_SaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_markerDatabase, bool replace)
		{
			global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase markerDatabase = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase> (native_markerDatabase, JniHandleOwnership.DoNotTransfer);
			__this.SaveMarkerDatabase (markerDatabase, replace);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `saveMarkerDatabase`.
		/// </summary>
		static IntPtr id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='saveMarkerDatabase' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.models.MarkerDatabase'] and parameter[2][@type='boolean']]"
		[Register ("saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V", "GetSaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_ZHandler")]
		public virtual unsafe void SaveMarkerDatabase (global::Com.Teltador.AR.Recognition.Data.Models.MarkerDatabase markerDatabase, bool replace)
		{
			// Lazy lookup of the method ID.
			if (id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z == IntPtr.Zero)
				id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z = JNIEnv.GetMethodID (class_ref, "saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V");
			try {
				// The argument slots follow the signature: the model handle first, then the
				// `replace` boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (markerDatabase);
				__args [1] = new JValue (replace);
				// For a subclass, the non-virtual call keeps the Java base implementation from
				// re-entering a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V"), __args);
			} finally {
				// Keeps `markerDatabase` reachable through the JNI call.
				GC.KeepAlive (markerDatabase);
			}
		}

		/// <summary>
		/// The `Register` attribute ties this constant to the Java static field `MARKER_TABLENAME`.
		/// As a C# `const`, its value is written into each place that uses it, so reading it never
		/// queries the Java field through JNI.
		/// </summary>
		[Register ("MARKER_TABLENAME")]
		protected const string MarkerTablename = "Markers";
	}
}
