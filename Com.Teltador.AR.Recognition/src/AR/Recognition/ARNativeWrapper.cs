/*
 * Exposes the static methods and fields of the Java class
 * com/teltador/ar/recognition/ARNativeWrapper to C# over JNI, plus constructors for creating or
 * wrapping instances. Every member goes through class_ref, which resolves the Java class once and
 * keeps the handle in java_class_handle. On its first call, each member looks up its field or
 * method ID and keeps it in a static IntPtr, then reuses it. Arguments are packed into JValue
 * slots in the order of the JNI signature. Strings and arrays become temporary Java local
 * references that are released after the call, and results are converted back to managed strings,
 * arrays or wrapper objects. Output arrays are copied back into the caller's arrays, and
 * GC.KeepAlive holds managed arguments reachable until the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/ARNativeWrapper", DoNotGenerateAcw=true)]
	public class ARNativeWrapper : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/field[@name='_cameraCalibratorCallback']"
		[Register ("_cameraCalibratorCallback")]
		public static global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback CameraCalibratorCallback {
			// Reads the Java static field _cameraCalibratorCallback and returns it as a managed
			// ICameraCalibratorCallback wrapper. The field ID is looked up on the first read or
			// write and then reused.
			get {
				// The lookup uses the declared field name and type descriptor. Both must match the
				// Java field exactly, or GetStaticFieldID will fail. The getter and the setter
				// share the one cached ID, so whichever runs first fills it.
				if (_cameraCalibratorCallback_jfieldId == IntPtr.Zero) {
					_cameraCalibratorCallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_cameraCalibratorCallback", "Lcom/teltador/ar/recognition/data/ICameraCalibratorCallback;");
				}
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the wrapper produced by GetObject, so this getter leaves no local
				// reference behind to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback> (JNIEnv.GetStaticObjectField (class_ref, _cameraCalibratorCallback_jfieldId), JniHandleOwnership.TransferLocalRef);	
			}
			// Stores a managed callback into the Java static field. A local JNI handle is created
			// for the value, written to the field, and then released.
			set {
				// This is the same lazy lookup as in the getter. Leaving it out here would make a
				// write before any read use a zero field ID.
				if (_cameraCalibratorCallback_jfieldId == IntPtr.Zero) {
					_cameraCalibratorCallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_cameraCalibratorCallback", "Lcom/teltador/ar/recognition/data/ICameraCalibratorCallback;");
				}
				// ToLocalJniHandle produces a fresh local reference for the value, which this
				// setter owns and must delete itself.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once the Java static field holds the object, the field keeps its own
					// reference. That is why deleting the local handle afterwards does not clear
					// the field.
					JNIEnv.SetStaticField (class_ref, _cameraCalibratorCallback_jfieldId, local_value);
				} finally {
					// This is in finally, so the local reference is released even when
					// SetStaticField throws. Repeated writes therefore do not pile up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI field ID for _cameraCalibratorCallback. IntPtr.Zero means the lookup has not
		/// happened yet.
		/// </summary>
		static IntPtr _cameraCalibratorCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/field[@name='_marker_mutex']"
		[Register ("_marker_mutex")]
		protected static global::Java.Lang.Object MarkerMutex {
			// Read-only access to the Java static field _marker_mutex, typed only as
			// java.lang.Object. Because it is protected, only subclasses see it, and no setter
			// exists on the C# side.
			get {
				if (_marker_mutex_jfieldId == IntPtr.Zero) {
					_marker_mutex_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_marker_mutex", "Ljava/lang/Object;");
				}
				// Each read returns a wrapper for whatever object the field holds at that moment.
				// The local reference is handed to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetStaticObjectField (class_ref, _marker_mutex_jfieldId), JniHandleOwnership.TransferLocalRef);	
			}
		}
		/// <summary>
		/// Cached field ID for _marker_mutex. It is filled on the first read of MarkerMutex.
		/// </summary>
		static IntPtr _marker_mutex_jfieldId;

		/// <summary>
		/// Holds the Java class handle after the first class_ref access. Every member of this type
		/// shares it, so the class is looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method, field and constructor call in this type resolves its class through this
		/// property. The ref argument lets FindClass store the handle and return it on later calls
		/// without a new lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/ARNativeWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base class tell whether the
		/// runtime type is this exact binding type or a managed subclass. Method dispatch depends
		/// on that answer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// The value is the exact managed type of this binding. A subclass instance compares
		/// unequal to it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ARNativeWrapper); }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java object. The transfer
		/// argument says whether the wrapper takes over the handle, for example TransferLocalRef
		/// for a fresh local reference returned by a call.
		/// </summary>
		protected ARNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/constructor[@name='ARNativeWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ARNativeWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, construction stops here and no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching Java type. That
				// object is created from the managed type with the no-argument signature ()V
				// instead of from ARNativeWrapper's own constructor ID.
				if (GetType () != typeof (ARNativeWrapper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle registers the new handle first, and FinishCreateInstance then runs
					// the Java constructor. With this order, the managed peer already exists if
					// the Java constructor calls back into it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For the exact ARNativeWrapper type, the ID of the Java no-argument constructor
				// "<init>" ()V is looked up once and kept in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef makes this wrapper its owner.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs on the object that was just allocated, using the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='IsTracking' and count(parameter)=0]"
		public static bool IsTracking {
			// The Register attribute sits on the getter because the C# property corresponds to the
			// Java static method IsTracking with signature ()Z. It is not a Java field.
			[Register ("IsTracking", "()Z", "")]
			get {
				if (id_IsTracking == IntPtr.Zero)
					id_IsTracking = JNIEnv.GetStaticMethodID (class_ref, "IsTracking", "()Z");
				// The method takes no arguments, so the overload without a JValue array is used.
				// The Java boolean comes back directly as a C# bool.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_IsTracking);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetNumberOfTrackedMarkers' and count(parameter)=0]"
		public static int NumberOfTrackedMarkers {
			// The C# property NumberOfTrackedMarkers calls the Java static method
			// GetNumberOfTrackedMarkers()I. Each read makes a new JNI call rather than returning a
			// stored value.
			[Register ("GetNumberOfTrackedMarkers", "()I", "")]
			get {
				if (id_GetNumberOfTrackedMarkers == IntPtr.Zero)
					id_GetNumberOfTrackedMarkers = JNIEnv.GetStaticMethodID (class_ref, "GetNumberOfTrackedMarkers", "()I");
				// The Java int is returned unchanged. No caching happens here, so two reads can
				// differ if the Java state changes between them.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_GetNumberOfTrackedMarkers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetServerBuffer' and count(parameter)=0]"
		public static global::Java.Nio.ByteBuffer ServerBuffer {
			// Calls the Java static GetServerBuffer()Ljava/nio/ByteBuffer; on every read and wraps
			// the result as a Java.Nio.ByteBuffer.
			[Register ("GetServerBuffer", "()Ljava/nio/ByteBuffer;", "")]
			get {
				if (id_GetServerBuffer == IntPtr.Zero)
					id_GetServerBuffer = JNIEnv.GetStaticMethodID (class_ref, "GetServerBuffer", "()Ljava/nio/ByteBuffer;");
				// The returned local reference is handed to the ByteBuffer wrapper. The wrapper
				// refers to the Java buffer object and does not hold a managed copy of its bytes.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetServerBuffer), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ARLogoFound' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("ARLogoFound", "(ILjava/lang/String;I)V", "")]
		public static unsafe void ARLogoFound (int marker_internal_id, string marker_database_Id, int code)
		{
			// Forwards an int, a string and an int to the Java static ARLogoFound. The method ID
			// is cached the first time the method is called.
			if (id_ARLogoFound_ILjava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "ARLogoFound", "(ILjava/lang/String;I)V");
			// Copies the C# string into a new Java string local reference. This reference is the
			// only temporary that must be freed after the call.
			IntPtr native_marker_database_Id = JNIEnv.NewString (marker_database_Id);
			try {
				// Three slots are allocated on the stack, matching the signature
				// (ILjava/lang/String;I): slot 0 is an int, slot 1 is the string handle and slot 2
				// is an int. Putting them in another order would pass mismatched types to Java.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (marker_internal_id);
				__args [1] = new JValue (native_marker_database_Id);
				__args [2] = new JValue (code);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_ARLogoFound_ILjava_lang_String_I, __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_marker_database_Id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraCalibratorAddImage' and count(parameter)=0]"
		[Register ("CameraCalibratorAddImage", "()V", "")]
		public static void CameraCalibratorAddImage ()
		{
			// Forwards to the Java static CameraCalibratorAddImage()V with no arguments. Only the
			// method ID needs caching.
			if (id_CameraCalibratorAddImage == IntPtr.Zero)
				id_CameraCalibratorAddImage = JNIEnv.GetStaticMethodID (class_ref, "CameraCalibratorAddImage", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CameraCalibratorAddImage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraCalibratorCalibrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("CameraCalibratorCalibrate", "(I)V", "")]
		public static unsafe void CameraCalibratorCalibrate (int p0)
		{
			// Forwards one int to the Java static CameraCalibratorCalibrate(I)V. A single-slot
			// JValue array carries the value.
			if (id_CameraCalibratorCalibrate_I == IntPtr.Zero)
				id_CameraCalibratorCalibrate_I = JNIEnv.GetStaticMethodID (class_ref, "CameraCalibratorCalibrate", "(I)V");
			// Ints need no JNI allocation, so this method has no try/finally and nothing to
			// release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CameraCalibratorCalibrate_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraCalibratorFailed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("CameraCalibratorFailed", "(I)V", "")]
		public static unsafe void CameraCalibratorFailed (int error)
		{
			// Passes the error code as the single int argument of the Java static
			// CameraCalibratorFailed(I)V.
			if (id_CameraCalibratorFailed_I == IntPtr.Zero)
				id_CameraCalibratorFailed_I = JNIEnv.GetStaticMethodID (class_ref, "CameraCalibratorFailed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CameraCalibratorFailed_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraCalibratorReset' and count(parameter)=0]"
		[Register ("CameraCalibratorReset", "()V", "")]
		public static void CameraCalibratorReset ()
		{
			// Forwards to the Java static CameraCalibratorReset()V with no arguments and no return
			// value.
			if (id_CameraCalibratorReset == IntPtr.Zero)
				id_CameraCalibratorReset = JNIEnv.GetStaticMethodID (class_ref, "CameraCalibratorReset", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CameraCalibratorReset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraCalibratorSuccess' and count(parameter)=11 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double'] and parameter[10][@type='double'] and parameter[11][@type='double']]"
		[Register ("CameraCalibratorSuccess", "(DDDDDDDDDDD)V", "")]
		public static unsafe void CameraCalibratorSuccess (double fx, double fy, double cx, double cy, double avgError, double minx, double miny, double minz, double maxx, double maxy, double maxz)
		{
			// Passes eleven doubles to the Java static CameraCalibratorSuccess. The signature
			// (DDDDDDDDDDD)V contains exactly eleven D entries, one per parameter.
			if (id_CameraCalibratorSuccess_DDDDDDDDDDD == IntPtr.Zero)
				id_CameraCalibratorSuccess_DDDDDDDDDDD = JNIEnv.GetStaticMethodID (class_ref, "CameraCalibratorSuccess", "(DDDDDDDDDDD)V");
			// The slots map in order. Index 0 is fx, 1 fy, 2 cx, 3 cy, 4 avgError, 5 to 7 are
			// minx, miny and minz, and 8 to 10 are maxx, maxy and maxz. Swapping two assignments
			// would silently swap those values on the Java side, because all eleven slots share
			// the same type.
			JValue* __args = stackalloc JValue [11];
			__args [0] = new JValue (fx);
			__args [1] = new JValue (fy);
			__args [2] = new JValue (cx);
			__args [3] = new JValue (cy);
			__args [4] = new JValue (avgError);
			__args [5] = new JValue (minx);
			__args [6] = new JValue (miny);
			__args [7] = new JValue (minz);
			__args [8] = new JValue (maxx);
			__args [9] = new JValue (maxy);
			__args [10] = new JValue (maxz);
			// Doubles are passed by value in JValue, so nothing needs releasing once the call
			// returns.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CameraCalibratorSuccess_DDDDDDDDDDD, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraFrameHeight' and count(parameter)=0]"
		[Register ("CameraFrameHeight", "()I", "")]
		public static int CameraFrameHeight ()
		{
			if (id_CameraFrameHeight == IntPtr.Zero)
				id_CameraFrameHeight = JNIEnv.GetStaticMethodID (class_ref, "CameraFrameHeight", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_CameraFrameHeight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CameraFrameWidth' and count(parameter)=0]"
		[Register ("CameraFrameWidth", "()I", "")]
		public static int CameraFrameWidth ()
		{
			if (id_CameraFrameWidth == IntPtr.Zero)
				id_CameraFrameWidth = JNIEnv.GetStaticMethodID (class_ref, "CameraFrameWidth", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_CameraFrameWidth);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CheckLicense' and count(parameter)=1 and parameter[1][@type='android.content.res.AssetManager']]"
		[Register ("CheckLicense", "(Landroid/content/res/AssetManager;)Z", "")]
		public static unsafe bool CheckLicense (global::Android.Content.Res.AssetManager p0)
		{
			// Passes an AssetManager to the Java static CheckLicense and returns the Java boolean
			// result.
			if (id_CheckLicense_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_CheckLicense_Landroid_content_res_AssetManager_ = JNIEnv.GetStaticMethodID (class_ref, "CheckLicense", "(Landroid/content/res/AssetManager;)Z");
			JValue* __args = stackalloc JValue [1];
			// Constructing a JValue from a Java object wrapper passes that object's existing JNI
			// handle. No new local reference is created, so nothing must be deleted afterwards.
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_CheckLicense_Landroid_content_res_AssetManager_, __args);
			// Keeps p0 reachable until the Java call has returned. Otherwise the managed wrapper
			// could be collected while Java is still using its handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CopyByteBuffer' and count(parameter)=4 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='java.nio.ByteBuffer']]"
		[Register ("CopyByteBuffer", "(Ljava/nio/ByteBuffer;IJLjava/nio/ByteBuffer;)V", "")]
		public static unsafe void CopyByteBuffer (global::Java.Nio.ByteBuffer p0, int p1, long p2, global::Java.Nio.ByteBuffer p3)
		{
			if (id_CopyByteBuffer_Ljava_nio_ByteBuffer_IJLjava_nio_ByteBuffer_ == IntPtr.Zero)
				id_CopyByteBuffer_Ljava_nio_ByteBuffer_IJLjava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "CopyByteBuffer", "(Ljava/nio/ByteBuffer;IJLjava/nio/ByteBuffer;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A JValue built from a long carries a 64-bit jlong, matching the J in the signature.
			// Passing an int here would not match.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_CopyByteBuffer_Ljava_nio_ByteBuffer_IJLjava_nio_ByteBuffer_, __args);
			// Both buffer wrappers stay reachable until after the call, because Java received only
			// their raw handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CreateServerSignature' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("CreateServerSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateServerSignature (string p0, string p1, string p2, string p3)
		{
			// Converts four C# strings to Java strings, calls the Java static
			// CreateServerSignature and converts the returned Java string back to a C# string.
			if (id_CreateServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CreateServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "CreateServerSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Each string gets its own local reference, so four references are live during the
			// call. All four are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// GetString copies the returned Java string into a managed string. Because of
				// TransferLocalRef it also releases the returned local reference, so the result
				// needs no separate cleanup.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_CreateServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally releases the four argument strings after the return value has been
				// computed, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='CurrentMarker' and count(parameter)=0]"
		[Register ("CurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;", "")]
		public static global::Com.Teltador.AR.Recognition.Items.Marker CurrentMarker ()
		{
			// Calls the Java static CurrentMarker and wraps the returned object as an
			// Items.Marker.
			if (id_CurrentMarker == IntPtr.Zero)
				id_CurrentMarker = JNIEnv.GetStaticMethodID (class_ref, "CurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;");
			// The local reference from the call is handed to the Marker wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_CurrentMarker), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='DecryptCalibParams' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='float[]']]"
		[Register ("DecryptCalibParams", "([B[F)V", "")]
		public static unsafe void DecryptCalibParams (byte[] p0, float[] p1)
		{
			// Passes a byte array and a float array to the Java static DecryptCalibParams([B[F)V
			// and copies both arrays back into the caller's arrays afterwards.
			if (id_DecryptCalibParams_arrayBarrayF == IntPtr.Zero)
				id_DecryptCalibParams_arrayBarrayF = JNIEnv.GetStaticMethodID (class_ref, "DecryptCalibParams", "([B[F)V");
			// NewArray copies each managed array into a new Java array. Java works on those copies
			// and never touches the C# arrays directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_DecryptCalibParams_arrayBarrayF, __args);
			} finally {
				// After the call, each Java array is copied back element by element into the
				// caller's array, so any values Java wrote become visible to the caller. For
				// example, a float[9] passed as p1 has nine floats copied back. A null argument
				// skips the copy-back and the delete.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arrays alive until the copy-back has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='DeleteLocalMarker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("DeleteLocalMarker", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool DeleteLocalMarker (string p0)
		{
			// Passes one string to the Java static DeleteLocalMarker and returns its boolean
			// result. The local reference is freed in finally after the return value has been
			// read.
			if (id_DeleteLocalMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_DeleteLocalMarker_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "DeleteLocalMarker", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_DeleteLocalMarker_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='DownloadMarker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("DownloadMarker", "(Ljava/lang/String;)V", "")]
		public static unsafe void DownloadMarker (string marker_Database_id)
		{
			// Passes the marker database id as a Java string to the Java static
			// DownloadMarker(Ljava/lang/String;)V. The string's local reference is released
			// afterwards.
			if (id_DownloadMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_DownloadMarker_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "DownloadMarker", "(Ljava/lang/String;)V");
			IntPtr native_marker_Database_id = JNIEnv.NewString (marker_Database_id);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_marker_Database_id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_DownloadMarker_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker_Database_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='EffectEnabled' and count(parameter)=0]"
		[Register ("EffectEnabled", "()Z", "")]
		public static bool EffectEnabled ()
		{
			// Returns the Java boolean from the static EffectEnabled()Z. The method takes no
			// arguments.
			if (id_EffectEnabled == IntPtr.Zero)
				id_EffectEnabled = JNIEnv.GetStaticMethodID (class_ref, "EffectEnabled", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_EffectEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ForceInitCameraGL' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("ForceInitCameraGL", "(II)V", "")]
		public static unsafe void ForceInitCameraGL (int p0, int p1)
		{
			// Passes two ints to the Java static ForceInitCameraGL(II)V. Slot 0 is p0 and slot 1
			// is p1.
			if (id_ForceInitCameraGL_II == IntPtr.Zero)
				id_ForceInitCameraGL_II = JNIEnv.GetStaticMethodID (class_ref, "ForceInitCameraGL", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_ForceInitCameraGL_II, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ForceMarkerSearchInternalId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ForceMarkerSearchInternalId", "(I)V", "")]
		public static unsafe void ForceMarkerSearchInternalId (int p0)
		{
			// Passes one int to the Java static ForceMarkerSearchInternalId(I)V.
			if (id_ForceMarkerSearchInternalId_I == IntPtr.Zero)
				id_ForceMarkerSearchInternalId_I = JNIEnv.GetStaticMethodID (class_ref, "ForceMarkerSearchInternalId", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_ForceMarkerSearchInternalId_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ForceMarkerSearchName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ForceMarkerSearchName", "(Ljava/lang/String;)V", "")]
		public static unsafe void ForceMarkerSearchName (string p0)
		{
			// This is the string-keyed counterpart of ForceMarkerSearchInternalId. It wraps p0 as
			// a Java string and frees that string in finally.
			if (id_ForceMarkerSearchName_Ljava_lang_String_ == IntPtr.Zero)
				id_ForceMarkerSearchName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "ForceMarkerSearchName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_ForceMarkerSearchName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetCameraImageRGBAtoBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("GetCameraImageRGBAtoBuffer", "(Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int GetCameraImageRGBAtoBuffer (global::Java.Nio.ByteBuffer p0)
		{
			// Passes a ByteBuffer handle to the Java static GetCameraImageRGBAtoBuffer and returns
			// its int. No copy of the buffer is made here, so any writes Java makes go straight
			// into the buffer object the caller holds.
			if (id_GetCameraImageRGBAtoBuffer_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_GetCameraImageRGBAtoBuffer_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "GetCameraImageRGBAtoBuffer", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetCameraImageRGBAtoBuffer_Ljava_nio_ByteBuffer_, __args);
			// Keeps the buffer wrapper alive until the call is done.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetCameraImageRGBAtoGL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetCameraImageRGBAtoGL", "(I)V", "")]
		public static unsafe void GetCameraImageRGBAtoGL (int p0)
		{
			// Passes one int to the Java static GetCameraImageRGBAtoGL(I)V and returns nothing.
			if (id_GetCameraImageRGBAtoGL_I == IntPtr.Zero)
				id_GetCameraImageRGBAtoGL_I = JNIEnv.GetStaticMethodID (class_ref, "GetCameraImageRGBAtoGL", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_GetCameraImageRGBAtoGL_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerByDatabaseId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetMarkerByDatabaseId", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/items/Marker;", "")]
		public static unsafe global::Com.Teltador.AR.Recognition.Items.Marker GetMarkerByDatabaseId (string marker_database_id)
		{
			// Looks up a marker by a string key. It converts the key to a Java string and wraps
			// the returned object as an Items.Marker.
			if (id_GetMarkerByDatabaseId_Ljava_lang_String_ == IntPtr.Zero)
				id_GetMarkerByDatabaseId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerByDatabaseId", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/items/Marker;");
			IntPtr native_marker_database_id = JNIEnv.NewString (marker_database_id);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_marker_database_id);
				// The string's local reference is released in finally. The returned marker's local
				// reference goes to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetMarkerByDatabaseId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker_database_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerHeightInternalID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetMarkerHeightInternalID", "(I)F", "")]
		public static unsafe float GetMarkerHeightInternalID (int p0)
		{
			// Passes an int and returns the Java float from GetMarkerHeightInternalID(I)F.
			if (id_GetMarkerHeightInternalID_I == IntPtr.Zero)
				id_GetMarkerHeightInternalID_I = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerHeightInternalID", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_GetMarkerHeightInternalID_I, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerHeightName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetMarkerHeightName", "(Ljava/lang/String;)F", "")]
		public static unsafe float GetMarkerHeightName (string p0)
		{
			// This is the string-keyed version of the height query. It uses the signature
			// (Ljava/lang/String;)F, with the same string cleanup as the other string calls.
			if (id_GetMarkerHeightName_Ljava_lang_String_ == IntPtr.Zero)
				id_GetMarkerHeightName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerHeightName", "(Ljava/lang/String;)F");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_GetMarkerHeightName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerInternalIdFromName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetMarkerInternalIdFromName", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMarkerInternalIdFromName (string p0)
		{
			// Converts a string key to the Java int returned by GetMarkerInternalIdFromName. The
			// reverse mapping is GetMarkerNameFromInternalIDs below.
			if (id_GetMarkerInternalIdFromName_Ljava_lang_String_ == IntPtr.Zero)
				id_GetMarkerInternalIdFromName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerInternalIdFromName", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticIntMethod  (class_ref, id_GetMarkerInternalIdFromName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerNameFromInternalIDs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetMarkerNameFromInternalIDs", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetMarkerNameFromInternalIDs (int p0)
		{
			// Passes an int and converts the returned Java string to a C# string.
			if (id_GetMarkerNameFromInternalIDs_I == IntPtr.Zero)
				id_GetMarkerNameFromInternalIDs_I = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerNameFromInternalIDs", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString with TransferLocalRef copies the characters out and releases the returned
			// reference. Only the int argument went in, so there is nothing else to free.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetMarkerNameFromInternalIDs_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerPoseInternalID' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float[]']]"
		[Register ("GetMarkerPoseInternalID", "(I[F)I", "")]
		public static unsafe int GetMarkerPoseInternalID (int p0, float[] p1)
		{
			// Passes an int and a float array to the Java static GetMarkerPoseInternalID(I[F)I. It
			// returns the Java int and copies the array back.
			if (id_GetMarkerPoseInternalID_IarrayF == IntPtr.Zero)
				id_GetMarkerPoseInternalID_IarrayF = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerPoseInternalID", "(I[F)I");
			// The caller's array is copied into a new Java array. Java fills or reads that copy,
			// not the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetMarkerPoseInternalID_IarrayF, __args);
			// Copies the Java array back into p1, so the caller sees any values written during the
			// call. For example, a float[16] gets all sixteen values back. A null p1 skips this
			// step.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerPoseName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float[]']]"
		[Register ("GetMarkerPoseName", "(Ljava/lang/String;[F)I", "")]
		public static unsafe int GetMarkerPoseName (string p0, float[] p1)
		{
			// This is the string-keyed pose query with signature (Ljava/lang/String;[F)I. It has
			// both a string and an array temporary.
			if (id_GetMarkerPoseName_Ljava_lang_String_arrayF == IntPtr.Zero)
				id_GetMarkerPoseName_Ljava_lang_String_arrayF = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerPoseName", "(Ljava/lang/String;[F)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetMarkerPoseName_Ljava_lang_String_arrayF, __args);
			// The string reference is freed right after the call. The array reference is freed
			// only after its contents have been copied back.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerPoseWithPredictionInternalID' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float[]']]"
		[Register ("GetMarkerPoseWithPredictionInternalID", "(II[F)I", "")]
		public static unsafe int GetMarkerPoseWithPredictionInternalID (int p0, int p1, float[] p2)
		{
			// Passes two ints and a float array to GetMarkerPoseWithPredictionInternalID(II[F)I.
			// Slot 0 is p0, slot 1 is p1 and slot 2 is the array.
			if (id_GetMarkerPoseWithPredictionInternalID_IIarrayF == IntPtr.Zero)
				id_GetMarkerPoseWithPredictionInternalID_IIarrayF = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerPoseWithPredictionInternalID", "(II[F)I");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetMarkerPoseWithPredictionInternalID_IIarrayF, __args);
			// The result is copied back into p2 before the array's local reference is deleted, so
			// the order of these two lines matters.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerPoseWithPredictionName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='float[]']]"
		[Register ("GetMarkerPoseWithPredictionName", "(Ljava/lang/String;I[F)I", "")]
		public static unsafe int GetMarkerPoseWithPredictionName (string p0, int p1, float[] p2)
		{
			// The string-keyed variant, with signature (Ljava/lang/String;I[F)I. Slot 0 is the
			// Java string, slot 1 the int and slot 2 the array.
			if (id_GetMarkerPoseWithPredictionName_Ljava_lang_String_IarrayF == IntPtr.Zero)
				id_GetMarkerPoseWithPredictionName_Ljava_lang_String_IarrayF = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerPoseWithPredictionName", "(Ljava/lang/String;I[F)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetMarkerPoseWithPredictionName_Ljava_lang_String_IarrayF, __args);
			// The string temporary is released first. The array is released after its copy-back
			// into p2.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerWidthInternalID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetMarkerWidthInternalID", "(I)F", "")]
		public static unsafe float GetMarkerWidthInternalID (int p0)
		{
			// Passes an int and returns the Java float from GetMarkerWidthInternalID(I)F.
			if (id_GetMarkerWidthInternalID_I == IntPtr.Zero)
				id_GetMarkerWidthInternalID_I = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerWidthInternalID", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_GetMarkerWidthInternalID_I, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetMarkerWidthName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetMarkerWidthName", "(Ljava/lang/String;)F", "")]
		public static unsafe float GetMarkerWidthName (string p0)
		{
			// This is the string-keyed width query, mirroring GetMarkerHeightName in argument
			// handling and cleanup.
			if (id_GetMarkerWidthName_Ljava_lang_String_ == IntPtr.Zero)
				id_GetMarkerWidthName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "GetMarkerWidthName", "(Ljava/lang/String;)F");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_GetMarkerWidthName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetProjectionMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("GetProjectionMatrix", "([F)I", "")]
		public static unsafe int GetProjectionMatrix (float[] p0)
		{
			if (id_GetProjectionMatrix_arrayF == IntPtr.Zero)
				id_GetProjectionMatrix_arrayF = JNIEnv.GetStaticMethodID (class_ref, "GetProjectionMatrix", "([F)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_GetProjectionMatrix_arrayF, __args);
			// Copies back into p0 only when the caller supplied an array. The element count is the
			// length of the array the caller passed in.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='GetTrackedMarkersInternalIDs' and count(parameter)=0]"
		[Register ("GetTrackedMarkersInternalIDs", "()[I", "")]
		public static int[] GetTrackedMarkersInternalIDs ()
		{
			if (id_GetTrackedMarkersInternalIDs == IntPtr.Zero)
				id_GetTrackedMarkersInternalIDs = JNIEnv.GetStaticMethodID (class_ref, "GetTrackedMarkersInternalIDs", "()[I");
			// GetArray copies the Java int array into a new int[], and TransferLocalRef releases
			// the returned reference. If Java returns three ids, the C# result has three elements,
			// and changing them does not affect Java.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetTrackedMarkersInternalIDs), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='InitProjectionMatrix' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("InitProjectionMatrix", "(FF)V", "")]
		public static unsafe void InitProjectionMatrix (float hfov, float vfov)
		{
			// This overload of InitProjectionMatrix takes two floats and uses the signature (FF)V.
			// Its ID is kept apart from the four-float overload's ID.
			if (id_InitProjectionMatrix_FF == IntPtr.Zero)
				id_InitProjectionMatrix_FF = JNIEnv.GetStaticMethodID (class_ref, "InitProjectionMatrix", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (hfov);
			__args [1] = new JValue (vfov);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_InitProjectionMatrix_FF, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='InitProjectionMatrix' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("InitProjectionMatrix", "(FFFF)V", "")]
		public static unsafe void InitProjectionMatrix (float fx, float fy, float cx, float cy)
		{
			// This overload takes four floats with the signature (FFFF)V. The order is fx, fy, cx,
			// cy in slots 0 to 3.
			if (id_InitProjectionMatrix_FFFF == IntPtr.Zero)
				id_InitProjectionMatrix_FFFF = JNIEnv.GetStaticMethodID (class_ref, "InitProjectionMatrix", "(FFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (fx);
			__args [1] = new JValue (fy);
			__args [2] = new JValue (cx);
			__args [3] = new JValue (cy);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_InitProjectionMatrix_FFFF, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='InitRecognition' and count(parameter)=8 and parameter[1][@type='android.content.res.AssetManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("InitRecognition", "(Landroid/content/res/AssetManager;Ljava/lang/String;IIFIII)I", "")]
		public static unsafe int InitRecognition (global::Android.Content.Res.AssetManager p0, string p1, int p2, int p3, float p4, int p5, int p6, int p7)
		{
			if (id_InitRecognition_Landroid_content_res_AssetManager_Ljava_lang_String_IIFIII == IntPtr.Zero)
				id_InitRecognition_Landroid_content_res_AssetManager_Ljava_lang_String_IIFIII = JNIEnv.GetStaticMethodID (class_ref, "InitRecognition", "(Landroid/content/res/AssetManager;Ljava/lang/String;IIFIII)I");
			// Only the string needs a new local reference. The asset manager passes its existing
			// handle through its JValue.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Slot 4 is the only float, and JValue(float) gives a jfloat. Changing p4 to another
			// type would break the match with F in the signature.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_InitRecognition_Landroid_content_res_AssetManager_Ljava_lang_String_IIFIII, __args);
			// The string reference is released after the call, and p0 is kept alive until that
			// point.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='IsTrackingMarkerInternalID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("IsTrackingMarkerInternalID", "(I)Z", "")]
		public static unsafe bool IsTrackingMarkerInternalID (int p0)
		{
			// Passes an int and returns the Java boolean from IsTrackingMarkerInternalID(I)Z.
			if (id_IsTrackingMarkerInternalID_I == IntPtr.Zero)
				id_IsTrackingMarkerInternalID_I = JNIEnv.GetStaticMethodID (class_ref, "IsTrackingMarkerInternalID", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_IsTrackingMarkerInternalID_I, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='IsTrackingMarkerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("IsTrackingMarkerName", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsTrackingMarkerName (string p0)
		{
			// String-keyed version of the tracking check. The Java string is released in finally
			// after the boolean has been read.
			if (id_IsTrackingMarkerName_Ljava_lang_String_ == IntPtr.Zero)
				id_IsTrackingMarkerName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "IsTrackingMarkerName", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_IsTrackingMarkerName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='LatestFoundARLogoForMarkerInternalId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("LatestFoundARLogoForMarkerInternalId", "(I)I", "")]
		public static unsafe int LatestFoundARLogoForMarkerInternalId (int p0)
		{
			// Passes an int and returns the Java int from
			// LatestFoundARLogoForMarkerInternalId(I)I.
			if (id_LatestFoundARLogoForMarkerInternalId_I == IntPtr.Zero)
				id_LatestFoundARLogoForMarkerInternalId_I = JNIEnv.GetStaticMethodID (class_ref, "LatestFoundARLogoForMarkerInternalId", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_LatestFoundARLogoForMarkerInternalId_I, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='LatestFoundARLogoForMarkerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("LatestFoundARLogoForMarkerName", "(Ljava/lang/String;)I", "")]
		public static unsafe int LatestFoundARLogoForMarkerName (string p0)
		{
			// String-keyed version of the previous query. It has the same one-string temporary and
			// finally cleanup.
			if (id_LatestFoundARLogoForMarkerName_Ljava_lang_String_ == IntPtr.Zero)
				id_LatestFoundARLogoForMarkerName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "LatestFoundARLogoForMarkerName", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticIntMethod  (class_ref, id_LatestFoundARLogoForMarkerName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='LoadGlobalDataset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("LoadGlobalDataset", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool LoadGlobalDataset (string p0)
		{
			// Passes a string to LoadGlobalDataset(Ljava/lang/String;)Z and returns the Java
			// boolean.
			if (id_LoadGlobalDataset_Ljava_lang_String_ == IntPtr.Zero)
				id_LoadGlobalDataset_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "LoadGlobalDataset", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_LoadGlobalDataset_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='LocalMarkerFound' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("LocalMarkerFound", "(ILjava/lang/String;)V", "")]
		public static unsafe void LocalMarkerFound (int marker_internal_id, string marker_database_Id)
		{
			// Passes an int and a string to the Java static
			// LocalMarkerFound(ILjava/lang/String;)V. Slot 0 is the int and slot 1 is the string
			// handle.
			if (id_LocalMarkerFound_ILjava_lang_String_ == IntPtr.Zero)
				id_LocalMarkerFound_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "LocalMarkerFound", "(ILjava/lang/String;)V");
			IntPtr native_marker_database_Id = JNIEnv.NewString (marker_database_Id);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (marker_internal_id);
				__args [1] = new JValue (native_marker_database_Id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_LocalMarkerFound_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker_database_Id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='LocalMarkerNotFound' and count(parameter)=0]"
		[Register ("LocalMarkerNotFound", "()V", "")]
		public static void LocalMarkerNotFound ()
		{
			// Calls the Java static LocalMarkerNotFound()V with no arguments.
			if (id_LocalMarkerNotFound == IntPtr.Zero)
				id_LocalMarkerNotFound = JNIEnv.GetStaticMethodID (class_ref, "LocalMarkerNotFound", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_LocalMarkerNotFound);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='MarkerEngineToUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("MarkerEngineToUpdate", "(ILjava/lang/String;)V", "")]
		public static unsafe void MarkerEngineToUpdate (int marker_internal_id, string marker_database_Id)
		{
			// Passes an int and a string to MarkerEngineToUpdate, with the same slot layout and
			// string cleanup as LocalMarkerFound.
			if (id_MarkerEngineToUpdate_ILjava_lang_String_ == IntPtr.Zero)
				id_MarkerEngineToUpdate_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "MarkerEngineToUpdate", "(ILjava/lang/String;)V");
			IntPtr native_marker_database_Id = JNIEnv.NewString (marker_database_Id);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (marker_internal_id);
				__args [1] = new JValue (native_marker_database_Id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_MarkerEngineToUpdate_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker_database_Id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='MarkerTrackingLost' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("MarkerTrackingLost", "(ILjava/lang/String;)V", "")]
		public static unsafe void MarkerTrackingLost (int marker_internal_id, string marker_database_Id)
		{
			// Passes an int and a string to MarkerTrackingLost(ILjava/lang/String;)V. The string's
			// local reference is released in finally.
			if (id_MarkerTrackingLost_ILjava_lang_String_ == IntPtr.Zero)
				id_MarkerTrackingLost_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "MarkerTrackingLost", "(ILjava/lang/String;)V");
			IntPtr native_marker_database_Id = JNIEnv.NewString (marker_database_Id);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (marker_internal_id);
				__args [1] = new JValue (native_marker_database_Id);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_MarkerTrackingLost_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker_database_Id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ModelViewMatrix' and count(parameter)=0]"
		[Register ("ModelViewMatrix", "()[F", "")]
		public static float[] ModelViewMatrix ()
		{
			// Calls the Java static ModelViewMatrix()[F and returns a new managed float[] holding
			// a copy of the values.
			if (id_ModelViewMatrix == IntPtr.Zero)
				id_ModelViewMatrix = JNIEnv.GetStaticMethodID (class_ref, "ModelViewMatrix", "()[F");
			// Every call returns a fresh copy, so changing the returned array does not change
			// anything on the Java side.
			return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ModelViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='Process' and count(parameter)=0]"
		[Register ("Process", "()I", "")]
		public static int Process ()
		{
			if (id_Process == IntPtr.Zero)
				id_Process = JNIEnv.GetStaticMethodID (class_ref, "Process", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_Process);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ProcessHeight' and count(parameter)=0]"
		[Register ("ProcessHeight", "()I", "")]
		public static int ProcessHeight ()
		{
			// Returns the Java int from ProcessHeight()I. The method ID is cached on first use.
			if (id_ProcessHeight == IntPtr.Zero)
				id_ProcessHeight = JNIEnv.GetStaticMethodID (class_ref, "ProcessHeight", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_ProcessHeight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ProcessWidth' and count(parameter)=0]"
		[Register ("ProcessWidth", "()I", "")]
		public static int ProcessWidth ()
		{
			// Returns the Java int from ProcessWidth()I. The method ID is cached on first use.
			if (id_ProcessWidth == IntPtr.Zero)
				id_ProcessWidth = JNIEnv.GetStaticMethodID (class_ref, "ProcessWidth", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_ProcessWidth);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='ProjectionMatrix' and count(parameter)=0]"
		[Register ("ProjectionMatrix", "()[F", "")]
		public static float[] ProjectionMatrix ()
		{
			// Calls ProjectionMatrix()[F and copies the result into a new float[]. This differs
			// from GetProjectionMatrix, which fills an array supplied by the caller.
			if (id_ProjectionMatrix == IntPtr.Zero)
				id_ProjectionMatrix = JNIEnv.GetStaticMethodID (class_ref, "ProjectionMatrix", "()[F");
			return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_ProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='RecognitionRunning' and count(parameter)=0]"
		[Register ("RecognitionRunning", "()Z", "")]
		public static bool RecognitionRunning ()
		{
			// Returns the Java boolean from RecognitionRunning()Z.
			if (id_RecognitionRunning == IntPtr.Zero)
				id_RecognitionRunning = JNIEnv.GetStaticMethodID (class_ref, "RecognitionRunning", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_RecognitionRunning);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='RenderCameraGL' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("RenderCameraGL", "(III)V", "")]
		public static unsafe void RenderCameraGL (int p0, int p1, int p2)
		{
			// Passes three ints to RenderCameraGL(III)V. They fill slots 0 to 2 in parameter
			// order.
			if (id_RenderCameraGL_III == IntPtr.Zero)
				id_RenderCameraGL_III = JNIEnv.GetStaticMethodID (class_ref, "RenderCameraGL", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_RenderCameraGL_III, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SaveLocalMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("SaveLocalMarker", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SaveLocalMarker (string p0, string p1)
		{
			// Passes two strings to SaveLocalMarker and returns the Java boolean. Both string
			// references are released in finally after the result is read.
			if (id_SaveLocalMarker_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SaveLocalMarker_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SaveLocalMarker", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_SaveLocalMarker_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetCameraCalibratorCallback' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.ICameraCalibratorCallback']]"
		[Register ("SetCameraCalibratorCallback", "(Lcom/teltador/ar/recognition/data/ICameraCalibratorCallback;)V", "")]
		public static unsafe void SetCameraCalibratorCallback (global::Com.Teltador.AR.Recognition.Data.ICameraCalibratorCallback cameraCalibratorCallback)
		{
			// Hands a managed callback object to the Java static SetCameraCalibratorCallback by
			// passing its JNI handle. This is a method call, separate from the
			// CameraCalibratorCallback field property above.
			if (id_SetCameraCalibratorCallback_Lcom_teltador_ar_recognition_data_ICameraCalibratorCallback_ == IntPtr.Zero)
				id_SetCameraCalibratorCallback_Lcom_teltador_ar_recognition_data_ICameraCalibratorCallback_ = JNIEnv.GetStaticMethodID (class_ref, "SetCameraCalibratorCallback", "(Lcom/teltador/ar/recognition/data/ICameraCalibratorCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraCalibratorCallback);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetCameraCalibratorCallback_Lcom_teltador_ar_recognition_data_ICameraCalibratorCallback_, __args);
			// Keeps the callback wrapper alive until the call returns. Whether Java holds on to
			// the object afterwards depends on the Java side.
			GC.KeepAlive (cameraCalibratorCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetCameraFrameHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetCameraFrameHeight", "(I)V", "")]
		public static unsafe void SetCameraFrameHeight (int height)
		{
			// Passes the height to SetCameraFrameHeight(I)V. The matching getter is
			// CameraFrameHeight.
			if (id_SetCameraFrameHeight_I == IntPtr.Zero)
				id_SetCameraFrameHeight_I = JNIEnv.GetStaticMethodID (class_ref, "SetCameraFrameHeight", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (height);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetCameraFrameHeight_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetCameraFrameWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetCameraFrameWidth", "(I)V", "")]
		public static unsafe void SetCameraFrameWidth (int width)
		{
			// Passes the width to SetCameraFrameWidth(I)V. The matching getter is
			// CameraFrameWidth.
			if (id_SetCameraFrameWidth_I == IntPtr.Zero)
				id_SetCameraFrameWidth_I = JNIEnv.GetStaticMethodID (class_ref, "SetCameraFrameWidth", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (width);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetCameraFrameWidth_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetCameraOriginalSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("SetCameraOriginalSize", "(II)V", "")]
		public static unsafe void SetCameraOriginalSize (int p0, int p1)
		{
			// Passes two ints to SetCameraOriginalSize(II)V, with p0 in slot 0 and p1 in slot 1.
			if (id_SetCameraOriginalSize_II == IntPtr.Zero)
				id_SetCameraOriginalSize_II = JNIEnv.GetStaticMethodID (class_ref, "SetCameraOriginalSize", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetCameraOriginalSize_II, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetDownloadMarkerCallback' and count(parameter)=0]"
		[Register ("SetDownloadMarkerCallback", "()V", "")]
		public static void SetDownloadMarkerCallback ()
		{
			// Calls the Java static SetDownloadMarkerCallback()V. It takes no arguments, so no
			// callback object is passed from C#.
			if (id_SetDownloadMarkerCallback == IntPtr.Zero)
				id_SetDownloadMarkerCallback = JNIEnv.GetStaticMethodID (class_ref, "SetDownloadMarkerCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetDownloadMarkerCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetInterestPointFoundCallback' and count(parameter)=0]"
		[Register ("SetInterestPointFoundCallback", "()V", "")]
		public static void SetInterestPointFoundCallback ()
		{
			// Calls the Java static SetInterestPointFoundCallback()V with no arguments.
			if (id_SetInterestPointFoundCallback == IntPtr.Zero)
				id_SetInterestPointFoundCallback = JNIEnv.GetStaticMethodID (class_ref, "SetInterestPointFoundCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetInterestPointFoundCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetInterestPointLostCallback' and count(parameter)=0]"
		[Register ("SetInterestPointLostCallback", "()V", "")]
		public static void SetInterestPointLostCallback ()
		{
			// Calls the Java static SetInterestPointLostCallback()V with no arguments.
			if (id_SetInterestPointLostCallback == IntPtr.Zero)
				id_SetInterestPointLostCallback = JNIEnv.GetStaticMethodID (class_ref, "SetInterestPointLostCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetInterestPointLostCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetMarkerARLogoFoundCallback' and count(parameter)=0]"
		[Register ("SetMarkerARLogoFoundCallback", "()V", "")]
		public static void SetMarkerARLogoFoundCallback ()
		{
			// Calls the Java static SetMarkerARLogoFoundCallback()V with no arguments.
			if (id_SetMarkerARLogoFoundCallback == IntPtr.Zero)
				id_SetMarkerARLogoFoundCallback = JNIEnv.GetStaticMethodID (class_ref, "SetMarkerARLogoFoundCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMarkerARLogoFoundCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetMarkerEngineToUpdateCallback' and count(parameter)=0]"
		[Register ("SetMarkerEngineToUpdateCallback", "()V", "")]
		public static void SetMarkerEngineToUpdateCallback ()
		{
			// Calls the Java static SetMarkerEngineToUpdateCallback()V with no arguments.
			if (id_SetMarkerEngineToUpdateCallback == IntPtr.Zero)
				id_SetMarkerEngineToUpdateCallback = JNIEnv.GetStaticMethodID (class_ref, "SetMarkerEngineToUpdateCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMarkerEngineToUpdateCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetMarkerFoundCallback' and count(parameter)=0]"
		[Register ("SetMarkerFoundCallback", "()V", "")]
		public static void SetMarkerFoundCallback ()
		{
			// Calls the Java static SetMarkerFoundCallback()V with no arguments.
			if (id_SetMarkerFoundCallback == IntPtr.Zero)
				id_SetMarkerFoundCallback = JNIEnv.GetStaticMethodID (class_ref, "SetMarkerFoundCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMarkerFoundCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetMarkerLostCallback' and count(parameter)=0]"
		[Register ("SetMarkerLostCallback", "()V", "")]
		public static void SetMarkerLostCallback ()
		{
			// Calls the Java static SetMarkerLostCallback()V with no arguments.
			if (id_SetMarkerLostCallback == IntPtr.Zero)
				id_SetMarkerLostCallback = JNIEnv.GetStaticMethodID (class_ref, "SetMarkerLostCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMarkerLostCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetMarkerNotFoundCallback' and count(parameter)=0]"
		[Register ("SetMarkerNotFoundCallback", "()V", "")]
		public static void SetMarkerNotFoundCallback ()
		{
			// Calls the Java static SetMarkerNotFoundCallback()V with no arguments.
			if (id_SetMarkerNotFoundCallback == IntPtr.Zero)
				id_SetMarkerNotFoundCallback = JNIEnv.GetStaticMethodID (class_ref, "SetMarkerNotFoundCallback", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMarkerNotFoundCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetProjectionMatrixFOVs' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("SetProjectionMatrixFOVs", "(FF)V", "")]
		public static unsafe void SetProjectionMatrixFOVs (float p0, float p1)
		{
			// Passes two floats to SetProjectionMatrixFOVs(FF)V.
			if (id_SetProjectionMatrixFOVs_FF == IntPtr.Zero)
				id_SetProjectionMatrixFOVs_FF = JNIEnv.GetStaticMethodID (class_ref, "SetProjectionMatrixFOVs", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetProjectionMatrixFOVs_FF, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetProjectionMatrixFocals' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("SetProjectionMatrixFocals", "(FFFF)V", "")]
		public static unsafe void SetProjectionMatrixFocals (float p0, float p1, float p2, float p3)
		{
			// Passes four floats to SetProjectionMatrixFocals(FFFF)V. They fill slots 0 to 3 in
			// parameter order.
			if (id_SetProjectionMatrixFocals_FFFF == IntPtr.Zero)
				id_SetProjectionMatrixFocals_FFFF = JNIEnv.GetStaticMethodID (class_ref, "SetProjectionMatrixFocals", "(FFFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetProjectionMatrixFocals_FFFF, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetProjectionMatrixVals' and count(parameter)=9 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float']]"
		[Register ("SetProjectionMatrixVals", "(FFFFFFFFF)V", "")]
		public static unsafe void SetProjectionMatrixVals (float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
			// Passes nine floats to SetProjectionMatrixVals. The signature has nine F entries, and
			// p0 to p8 go to slots 0 to 8 in order.
			if (id_SetProjectionMatrixVals_FFFFFFFFF == IntPtr.Zero)
				id_SetProjectionMatrixVals_FFFFFFFFF = JNIEnv.GetStaticMethodID (class_ref, "SetProjectionMatrixVals", "(FFFFFFFFF)V");
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetProjectionMatrixVals_FFFFFFFFF, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetRecognitionManager' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.RecognitionManager']]"
		[Register ("SetRecognitionManager", "(Lcom/teltador/ar/recognition/RecognitionManager;)V", "")]
		public static unsafe void SetRecognitionManager (global::Com.Teltador.AR.Recognition.RecognitionManager recognitionManager)
		{
			// Passes a RecognitionManager wrapper's handle to the Java static
			// SetRecognitionManager and keeps the wrapper alive until the call returns.
			if (id_SetRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_ == IntPtr.Zero)
				id_SetRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_ = JNIEnv.GetStaticMethodID (class_ref, "SetRecognitionManager", "(Lcom/teltador/ar/recognition/RecognitionManager;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (recognitionManager);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_, __args);
			GC.KeepAlive (recognitionManager);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SetRecognitionMode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("SetRecognitionMode", "(IZI)V", "")]
		public static unsafe void SetRecognitionMode (int p0, bool p1, int p2)
		{
			// Passes an int, a boolean and an int to SetRecognitionMode(IZI)V. JValue(bool) yields
			// the jboolean that Z expects.
			if (id_SetRecognitionMode_IZI == IntPtr.Zero)
				id_SetRecognitionMode_IZI = JNIEnv.GetStaticMethodID (class_ref, "SetRecognitionMode", "(IZI)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SetRecognitionMode_IZI, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='StartEffect' and count(parameter)=0]"
		[Register ("StartEffect", "()V", "")]
		public static void StartEffect ()
		{
			// Calls the Java static StartEffect()V with no arguments.
			if (id_StartEffect == IntPtr.Zero)
				id_StartEffect = JNIEnv.GetStaticMethodID (class_ref, "StartEffect", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_StartEffect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='StartRecognition' and count(parameter)=0]"
		[Register ("StartRecognition", "()V", "")]
		public static void StartRecognition ()
		{
			// Calls the Java static StartRecognition()V with no arguments.
			if (id_StartRecognition == IntPtr.Zero)
				id_StartRecognition = JNIEnv.GetStaticMethodID (class_ref, "StartRecognition", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_StartRecognition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='StopEffect' and count(parameter)=0]"
		[Register ("StopEffect", "()V", "")]
		public static void StopEffect ()
		{
			// Calls the Java static StopEffect()V with no arguments.
			if (id_StopEffect == IntPtr.Zero)
				id_StopEffect = JNIEnv.GetStaticMethodID (class_ref, "StopEffect", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_StopEffect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='StopRecognition' and count(parameter)=0]"
		[Register ("StopRecognition", "()V", "")]
		public static void StopRecognition ()
		{
			// Calls the Java static StopRecognition()V with no arguments.
			if (id_StopRecognition == IntPtr.Zero)
				id_StopRecognition = JNIEnv.GetStaticMethodID (class_ref, "StopRecognition", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_StopRecognition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SyncMarkersWithFolder' and count(parameter)=0]"
		[Register ("SyncMarkersWithFolder", "()V", "")]
		public static void SyncMarkersWithFolder ()
		{
			// Calls the Java static SyncMarkersWithFolder()V with no arguments.
			if (id_SyncMarkersWithFolder == IntPtr.Zero)
				id_SyncMarkersWithFolder = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkersWithFolder", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_SyncMarkersWithFolder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='SyncMarkersWithName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("SyncMarkersWithName", "(Ljava/lang/String;)V", "")]
		public static unsafe void SyncMarkersWithName (string p0)
		{
			// Passes one string to SyncMarkersWithName. The Java string's local reference is freed
			// in finally.
			if (id_SyncMarkersWithName_Ljava_lang_String_ == IntPtr.Zero)
				id_SyncMarkersWithName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkersWithName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SyncMarkersWithName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='UpdateModelViewMatrix' and count(parameter)=0]"
		[Register ("UpdateModelViewMatrix", "()V", "")]
		public static void UpdateModelViewMatrix ()
		{
			// Calls the Java static UpdateModelViewMatrix()V with no arguments.
			if (id_UpdateModelViewMatrix == IntPtr.Zero)
				id_UpdateModelViewMatrix = JNIEnv.GetStaticMethodID (class_ref, "UpdateModelViewMatrix", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_UpdateModelViewMatrix);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='UpdateProcessImage' and count(parameter)=6 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register ("UpdateProcessImage", "(Ljava/nio/ByteBuffer;IIIZZ)V", "")]
		public static unsafe void UpdateProcessImage (global::Java.Nio.ByteBuffer p0, int p1, int p2, int p3, bool p4, bool p5)
		{
			// Passes a ByteBuffer, three ints and two booleans to
			// UpdateProcessImage(Ljava/nio/ByteBuffer;IIIZZ)V. Slot 0 is the buffer, slots 1 to 3
			// are p1 to p3 and slots 4 and 5 are p4 and p5.
			if (id_UpdateProcessImage_Ljava_nio_ByteBuffer_IIIZZ == IntPtr.Zero)
				id_UpdateProcessImage_Ljava_nio_ByteBuffer_IIIZZ = JNIEnv.GetStaticMethodID (class_ref, "UpdateProcessImage", "(Ljava/nio/ByteBuffer;IIIZZ)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_UpdateProcessImage_Ljava_nio_ByteBuffer_IIIZZ, __args);
			// Only the buffer is a managed object whose handle was passed, so it is the only
			// argument that needs to be kept alive.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='UpdateServerBuffer' and count(parameter)=0]"
		[Register ("UpdateServerBuffer", "()I", "")]
		public static int UpdateServerBuffer ()
		{
			// Returns the Java int from UpdateServerBuffer()I.
			if (id_UpdateServerBuffer == IntPtr.Zero)
				id_UpdateServerBuffer = JNIEnv.GetStaticMethodID (class_ref, "UpdateServerBuffer", "()I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_UpdateServerBuffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='eye4x4' and count(parameter)=0]"
		[Register ("eye4x4", "()[F", "")]
		protected static float[] Eye4x4 ()
		{
			// Protected access to the Java static eye4x4()[F. The result comes back as a new
			// managed float[] copy.
			if (id_eye4x4 == IntPtr.Zero)
				id_eye4x4 = JNIEnv.GetStaticMethodID (class_ref, "eye4x4", "()[F");
			return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_eye4x4), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <summary>
		/// Each static field below caches one Java method ID and stays IntPtr.Zero until that
		/// method is first called. IDs for different overloads of the same name, such as the two
		/// InitProjectionMatrix forms, live in separate fields told apart by their signature
		/// suffix.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_IsTracking;
		static IntPtr id_GetNumberOfTrackedMarkers;
		static IntPtr id_GetServerBuffer;
		static IntPtr id_ARLogoFound_ILjava_lang_String_I;
		static IntPtr id_CameraCalibratorAddImage;
		static IntPtr id_CameraCalibratorCalibrate_I;
		static IntPtr id_CameraCalibratorFailed_I;
		static IntPtr id_CameraCalibratorReset;
		static IntPtr id_CameraCalibratorSuccess_DDDDDDDDDDD;
		static IntPtr id_CameraFrameHeight;
		static IntPtr id_CameraFrameWidth;
		static IntPtr id_CheckLicense_Landroid_content_res_AssetManager_;
		static IntPtr id_CopyByteBuffer_Ljava_nio_ByteBuffer_IJLjava_nio_ByteBuffer_;
		static IntPtr id_CreateServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_CurrentMarker;
		static IntPtr id_DecryptCalibParams_arrayBarrayF;
		static IntPtr id_DeleteLocalMarker_Ljava_lang_String_;
		static IntPtr id_DownloadMarker_Ljava_lang_String_;
		static IntPtr id_EffectEnabled;
		static IntPtr id_ForceInitCameraGL_II;
		static IntPtr id_ForceMarkerSearchInternalId_I;
		static IntPtr id_ForceMarkerSearchName_Ljava_lang_String_;
		static IntPtr id_GetCameraImageRGBAtoBuffer_Ljava_nio_ByteBuffer_;
		static IntPtr id_GetCameraImageRGBAtoGL_I;
		static IntPtr id_GetMarkerByDatabaseId_Ljava_lang_String_;
		static IntPtr id_GetMarkerHeightInternalID_I;
		static IntPtr id_GetMarkerHeightName_Ljava_lang_String_;
		static IntPtr id_GetMarkerInternalIdFromName_Ljava_lang_String_;
		static IntPtr id_GetMarkerNameFromInternalIDs_I;
		static IntPtr id_GetMarkerPoseInternalID_IarrayF;
		static IntPtr id_GetMarkerPoseName_Ljava_lang_String_arrayF;
		static IntPtr id_GetMarkerPoseWithPredictionInternalID_IIarrayF;
		static IntPtr id_GetMarkerPoseWithPredictionName_Ljava_lang_String_IarrayF;
		static IntPtr id_GetMarkerWidthInternalID_I;
		static IntPtr id_GetMarkerWidthName_Ljava_lang_String_;
		static IntPtr id_GetProjectionMatrix_arrayF;
		static IntPtr id_GetTrackedMarkersInternalIDs;
		static IntPtr id_InitProjectionMatrix_FF;
		static IntPtr id_InitProjectionMatrix_FFFF;
		static IntPtr id_InitRecognition_Landroid_content_res_AssetManager_Ljava_lang_String_IIFIII;
		static IntPtr id_IsTrackingMarkerInternalID_I;
		static IntPtr id_IsTrackingMarkerName_Ljava_lang_String_;
		static IntPtr id_LatestFoundARLogoForMarkerInternalId_I;
		static IntPtr id_LatestFoundARLogoForMarkerName_Ljava_lang_String_;
		static IntPtr id_LoadGlobalDataset_Ljava_lang_String_;
		static IntPtr id_LocalMarkerFound_ILjava_lang_String_;
		static IntPtr id_LocalMarkerNotFound;
		static IntPtr id_MarkerEngineToUpdate_ILjava_lang_String_;
		static IntPtr id_MarkerTrackingLost_ILjava_lang_String_;
		static IntPtr id_ModelViewMatrix;
		static IntPtr id_Process;
		static IntPtr id_ProcessHeight;
		static IntPtr id_ProcessWidth;
		static IntPtr id_ProjectionMatrix;
		static IntPtr id_RecognitionRunning;
		static IntPtr id_RenderCameraGL_III;
		static IntPtr id_SaveLocalMarker_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_SetCameraCalibratorCallback_Lcom_teltador_ar_recognition_data_ICameraCalibratorCallback_;
		static IntPtr id_SetCameraFrameHeight_I;
		static IntPtr id_SetCameraFrameWidth_I;
		static IntPtr id_SetCameraOriginalSize_II;
		static IntPtr id_SetDownloadMarkerCallback;
		static IntPtr id_SetInterestPointFoundCallback;
		static IntPtr id_SetInterestPointLostCallback;
		static IntPtr id_SetMarkerARLogoFoundCallback;
		static IntPtr id_SetMarkerEngineToUpdateCallback;
		static IntPtr id_SetMarkerFoundCallback;
		static IntPtr id_SetMarkerLostCallback;
		static IntPtr id_SetMarkerNotFoundCallback;
		static IntPtr id_SetProjectionMatrixFOVs_FF;
		static IntPtr id_SetProjectionMatrixFocals_FFFF;
		static IntPtr id_SetProjectionMatrixVals_FFFFFFFFF;
		static IntPtr id_SetRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_;
		static IntPtr id_SetRecognitionMode_IZI;
		static IntPtr id_StartEffect;
		static IntPtr id_StartRecognition;
		static IntPtr id_StopEffect;
		static IntPtr id_StopRecognition;
		static IntPtr id_SyncMarkersWithFolder;
		static IntPtr id_SyncMarkersWithName_Ljava_lang_String_;
		static IntPtr id_UpdateModelViewMatrix;
		static IntPtr id_UpdateProcessImage_Ljava_nio_ByteBuffer_IIIZZ;
		static IntPtr id_UpdateServerBuffer;
		static IntPtr id_eye4x4;
	}
}
