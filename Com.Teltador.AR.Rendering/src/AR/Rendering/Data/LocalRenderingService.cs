/*
 * Exposes a Java class to managed code by forwarding each managed call through JNI to the Java
 * method of the same name, and lets Java call back into managed overrides. The class reference and
 * method IDs are looked up once and cached in static fields on first use. Instance methods choose
 * between two kinds of call. A virtual JNI call is used when the object's runtime type is exactly
 * this class. A nonvirtual call against ThresholdClass is used when a managed subclass exists, so
 * an override that calls its base does not loop back into itself. The n_ callbacks, reached
 * through the handler getters named in each Register attribute, turn JNI handles into managed
 * values and dispatch to the virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/LocalRenderingService", DoNotGenerateAcw=true)]
	public class LocalRenderingService : global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService {
		/// <summary>
		/// Cache for this class's Java class reference; `new` hides the base class's field so this
		/// type keeps its own Java class rather than the base's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first read and stores it in java_class_handle; later reads
		/// return the cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/LocalRenderingService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when the managed object is a subclass; it points the
		/// call at this Java class's own method body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each instance method: equal means no managed subclass is
		/// involved, so a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRenderingService); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the handle is taken over or only
		/// referenced.
		/// </summary>
		protected LocalRenderingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking a Context, filled on the first construction of
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/constructor[@name='LocalRenderingService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocalRenderingService (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the base constructor attached this instance to an
			// existing Java object, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue per constructor parameter, allocated on the stack so no managed
			// allocation or pinning is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object must be an instance of the subclass's Java
			// peer type, so the type-based StartCreateInstance overload is used instead of the
			// cached constructor ID, which belongs to this class only.
			if (GetType () != typeof (LocalRenderingService)) {
				// TransferLocalRef lets SetHandle take over the new local reference instead of
				// leaving it for this method to free.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance and FinishCreateInstance run as a pair, and the handle is
				// set between them, so the instance already has its Java handle when the Java
				// constructor body runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// Returns so the exact-type path below does not create a second Java object.
				return;
			}

			// A JNI method ID stays valid while its class is loaded, so it is resolved once and
			// reused.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The descriptor "(Landroid/content/Context;)V" is JNI notation for one Context
			// parameter and a void return, matching the single __args slot.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps p0 reachable until the Java call returns, since only its raw handle was placed
			// in __args.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of deleteMediaElement, built once on first
		/// request.
		/// </summary>
		static Delegate cb_deleteMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeleteMediaElement; the runtime asks it for the
		/// native callback to bind when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetDeleteMediaElement_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are passed
			// on to Java rather than crossing the native boundary unhandled.
			if (cb_deleteMediaElement_Ljava_lang_String_ == null)
				cb_deleteMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMediaElement_Ljava_lang_String_);
			return cb_deleteMediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, native__this the Java object and
		/// native_p0 the string argument.
		/// </summary>
		static void n_DeleteMediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because Java still owns these references for the length of the call;
			// the managed peer is looked up, not taken over.
			var __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override receives the call.
			__this.DeleteMediaElement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java instance method; only the exact-type branch uses it, while the
		/// subclass branch resolves its ID against ThresholdClass on each call.
		/// </summary>
		static IntPtr id_deleteMediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteMediaElement", "(Ljava/lang/String;)V", "GetDeleteMediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMediaElement (string? p0)
		{
			if (id_deleteMediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMediaElement", "(Ljava/lang/String;)V");
			// Creates a Java string that this method owns as a local reference, hence the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type means ordinary virtual dispatch. Otherwise a managed subclass exists,
				// and a virtual call would reach its override again through the callback, so the
				// nonvirtual call runs this class's Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMediaElement_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMediaElement", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference even if the call throws, so repeated calls do not fill
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static Java method, so there is no virtual or nonvirtual branch and no ThresholdClass
		/// lookup.
		/// </summary>
		static IntPtr id_deleteObsoleteLocalData_Landroid_content_Context_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteObsoleteLocalData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void DeleteObsoleteLocalData (global::Android.Content.Context p0, bool p1, bool p2)
		{
			if (id_deleteObsoleteLocalData_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_deleteObsoleteLocalData_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V");
			// The descriptor "(Landroid/content/Context;ZZ)V" means Context, boolean, boolean,
			// returning void, so three slots are filled in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_deleteObsoleteLocalData_Landroid_content_Context_ZZ, __args);
			// Keeps p0 reachable until the static call has finished.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMarkerScenes, caching the delegate across bindings.
		/// </summary>
		static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			// The Func ends in IntPtr because the callback hands the resulting list back to Java
			// as a JNI handle.
			if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_);
			return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// The int argument arrives as a plain int; only the two strings need converting from
		/// handles.
		/// </summary>
		static IntPtr n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>? __ret = __this.GetMarkerScenes (p0, p1, p2);
			// Converts the managed list into a new local reference that Java receives as the
			// return value.
			return global::Android.Runtime.JavaList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMarkerScenes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>? GetMarkerScenes (string? p0, int p1, string? p2)
		{
			// The descriptor "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;" reads
			// String, int, String in and List out, matching the three __args slots.
			if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The int goes in directly; a JValue holds primitives without any JNI reference.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>? __ret;
				// Same dispatch rule as DeleteMediaElement; in both branches the returned local
				// reference goes to JavaList with TransferLocalRef, so the wrapper owns and
				// releases it.
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs finally, so both strings are freed only after
				// the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_getMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMediaElement; the callback returns a handle, hence the IntPtr
		/// result in the Func.
		/// </summary>
		static Delegate GetGetMediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_getMediaElement_Ljava_lang_String_ == null)
				cb_getMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_);
			return cb_getMediaElement_Ljava_lang_String_;
		}

		static IntPtr n_GetMediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override produces the element.
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement? __ret = __this.GetMediaElement (p0);
			// Gives Java a local reference to the returned element as the callback's result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getMediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;", "GetGetMediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Rendering.Data.Models.MediaElement? GetMediaElement (string? p0)
		{
			if (id_getMediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Rendering.Data.Models.MediaElement? __ret;
				// Same dispatch rule as above; TransferLocalRef makes the wrapper own the returned
				// reference, so this method does not delete it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (JNIEnv.CallObjectMethod  (Handle, id_getMediaElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument string needs freeing here, because the result reference was
				// handed over to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Protected and static, so subclasses can call it without an instance; it forwards to the
		/// Java static method of the same name on this class.
		/// </summary>
		static IntPtr id_getSQLiteStorageOpenHelper_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getSQLiteStorageOpenHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;", "")]
		protected static unsafe new global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper GetSQLiteStorageOpenHelper (global::Android.Content.Context p0)
		{
			if (id_getSQLiteStorageOpenHelper_Landroid_content_Context_ == IntPtr.Zero)
				id_getSQLiteStorageOpenHelper_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the wrapper the owner of the local reference returned by
			// CallStaticObjectMethod.
			global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSQLiteStorageOpenHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the context reachable until the Java call and the wrapping of its result are
			// done.
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for saveMarkerScenes, caching the delegate so it is built only once.
		/// </summary>
		static Delegate GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == null)
				cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_);
			return cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a java.util.List handle and native_p1 a string handle, both owned by Java
		/// during the call.
		/// </summary>
		static void n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list with DoNotTransfer; Java still owns the reference, so it is not
			// deleted here.
			global::System.Collections.Generic.IList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>? p0 = global::Android.Runtime.JavaList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override receives the wrapped list and string.
			__this.SaveMarkerScenes (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMarkerScenes' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.teltador.ar.rendering.data.models.MarkerScene&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V", "GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveMarkerScenes (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>? p0, string? p1)
		{
			if (id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V");
			// Converts the managed list to a local JNI reference, released in the finally block
			// together with the string.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the other instance methods: virtual for the exact type,
				// nonvirtual against ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until the Java call has finished, even when the call throws.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for saveMediaElement; the Action's final bool matches the boolean
		/// parameter in the Java signature.
		/// </summary>
		static Delegate GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler ()
		{
			if (cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == null)
				cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z);
			return cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool; only the element needs converting from a handle.
		/// </summary>
		static void n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the managed wrapper for the Java element without taking over the reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveMediaElement (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMediaElement' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='boolean']]"
		[Register ("saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V", "GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler")]
		public virtual unsafe void SaveMediaElement (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement? p0, bool p1)
		{
			if (id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == IntPtr.Zero)
				id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNIEnv.GetMethodID (class_ref, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V");
			// p0 is passed by its existing handle, so no local reference is created and no finally
			// block is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for the exact type, nonvirtual against ThresholdClass for a managed
			// subclass, as in the other instance methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V"), __args);
			// Keeps p0 from being collected while Java still uses its handle during the call.
			GC.KeepAlive (p0);
		}

	}
}
