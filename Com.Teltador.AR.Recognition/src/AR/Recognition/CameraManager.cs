/*
 * Lets C# code read and write the protected fields of the Java class
 * com/teltador/ar/recognition/CameraManager and call its methods on a wrapped Java instance, all
 * through JNI. Each instance property and method looks up a JNI field or method ID the first time
 * it is used. It keeps that ID in a static IntPtr slot shared by all instances, then acts on
 * Handle, the Java object set by a constructor. Calls also run the other way: the static n_
 * functions, reached through the handler names in the Register attributes, let Java invoke managed
 * overrides written in a subclass. Object arguments and results cross as JNI local references,
 * which are either deleted or handed to a managed wrapper when each call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.AR.Recognition {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/CameraManager", DoNotGenerateAcw=true)]
	public class CameraManager : global::Java.Lang.Object, global::Android.Hardware.Camera.IPreviewCallback {
		/// <summary>
		/// Cached JNI field ID for the Java float-array field _avgRowsValuesLastFocus. IntPtr.Zero
		/// means it has not been looked up yet, and the getter and setter below both fill and reuse
		/// this one slot.
		/// </summary>
		static IntPtr _avgRowsValuesLastFocus_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='avgRowsValuesLastFocus']"
		[Register ("_avgRowsValuesLastFocus")]
		protected global::System.Collections.Generic.IList<float> AvgRowsValuesLastFocus {
			get {
				// Lazy lookup: the first read or write pays for GetFieldID, and later accesses on
				// any instance skip it, because a field ID belongs to the class rather than to one
				// object.
				if (_avgRowsValuesLastFocus_jfieldId == IntPtr.Zero)
					_avgRowsValuesLastFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesLastFocus", "[F");
				// "[F" is the JNI signature for float[]. TransferLocalRef hands the local
				// reference from GetObjectField to the returned list, which then owns and releases
				// it, so no DeleteLocalRef is needed here.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, _avgRowsValuesLastFocus_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_avgRowsValuesLastFocus_jfieldId == IntPtr.Zero)
					_avgRowsValuesLastFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesLastFocus", "[F");
				// Builds a new Java float array from the managed list and returns a local
				// reference to it. For a value of [0.5f, 0.25f], the Java field ends up pointing
				// at a float[2] holding those two numbers.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					// After SetField, the Java field holds its own reference to the array, so the
					// array stays reachable even after the local reference below is deleted.
					JNIEnv.SetField (Handle, _avgRowsValuesLastFocus_jfieldId, native_value);
				} finally {
					// Deleted in finally so the local reference is freed whether or not SetField
					// throws. Local references pile up in a bounded table until the native frame
					// returns, so a setter called in a loop could otherwise fill that table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for _avgRowsValuesPrev, a second float[] field kept apart from
		/// _avgRowsValuesLastFocus. It is resolved against the same class_ref but needs its own ID,
		/// because JNI field IDs are per field name and signature.
		/// </summary>
		static IntPtr _avgRowsValuesPrev_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='avgRowsValuesPrev']"
		[Register ("_avgRowsValuesPrev")]
		protected global::System.Collections.Generic.IList<float> AvgRowsValuesPrev {
			get {
				if (_avgRowsValuesPrev_jfieldId == IntPtr.Zero)
					_avgRowsValuesPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesPrev", "[F");
				// Reads the current Java array and wraps it; the wrapper owns the local reference
				// that GetObjectField produced.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, _avgRowsValuesPrev_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_avgRowsValuesPrev_jfieldId == IntPtr.Zero)
					_avgRowsValuesPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesPrev", "[F");
				// Same create, store, delete sequence as the other array setter: the new Java
				// array is stored in the field, and then only the temporary local reference is
				// released.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _avgRowsValuesPrev_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for _camera, whose JNI signature Landroid/hardware/Camera; names the platform
		/// Camera class.
		/// </summary>
		static IntPtr _camera_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='camera']"
		[Register ("_camera")]
		protected global::Android.Hardware.Camera Camera {
			get {
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				// GetObject wraps the Java reference as Android.Hardware.Camera and takes over the
				// local reference, so the caller receives a managed object rather than a raw
				// handle.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.GetObjectField (Handle, _camera_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				// ToLocalJniHandle gives a fresh local reference to the Camera's Java object. The
				// finally block deletes it after the field has stored its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _camera_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field _cameraID, whose JNI signature is "I".
		/// </summary>
		static IntPtr _cameraID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='cameraID']"
		[Register ("_cameraID")]
		protected int CameraID {
			get {
				if (_cameraID_jfieldId == IntPtr.Zero)
					_cameraID_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraID", "I");
				// Primitive int read: GetIntField returns the value itself, so unlike the object
				// fields there is no reference to own or delete.
				return JNIEnv.GetIntField (Handle, _cameraID_jfieldId);
			}
			set {
				if (_cameraID_jfieldId == IntPtr.Zero)
					_cameraID_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraID", "I");
				// Writes the int directly. No try/finally is needed because no JNI reference is
				// created.
				JNIEnv.SetField (Handle, _cameraID_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the Java boolean field _checkfocus; "Z" is the JNI signature for boolean.
		/// </summary>
		static IntPtr _checkfocus_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='checkfocus']"
		[Register ("_checkfocus")]
		protected bool Checkfocus {
			get {
				if (_checkfocus_jfieldId == IntPtr.Zero)
					_checkfocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_checkfocus", "Z");
				// GetBooleanField converts the Java boolean to a C# bool with no reference
				// handling.
				return JNIEnv.GetBooleanField (Handle, _checkfocus_jfieldId);
			}
			set {
				if (_checkfocus_jfieldId == IntPtr.Zero)
					_checkfocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_checkfocus", "Z");
				JNIEnv.SetField (Handle, _checkfocus_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the boolean _focusAtCenterActive, filled by whichever runs first, the get
		/// or the set.
		/// </summary>
		static IntPtr _focusAtCenterActive_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='focusAtCenterActive']"
		[Register ("_focusAtCenterActive")]
		protected bool FocusAtCenterActive {
			get {
				if (_focusAtCenterActive_jfieldId == IntPtr.Zero)
					_focusAtCenterActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusAtCenterActive", "Z");
				return JNIEnv.GetBooleanField (Handle, _focusAtCenterActive_jfieldId);
			}
			set {
				if (_focusAtCenterActive_jfieldId == IntPtr.Zero)
					_focusAtCenterActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusAtCenterActive", "Z");
				JNIEnv.SetField (Handle, _focusAtCenterActive_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the boolean _focusStep1, resolved lazily like the other flag fields.
		/// </summary>
		static IntPtr _focusStep1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='focusStep1']"
		[Register ("_focusStep1")]
		protected bool FocusStep1 {
			get {
				if (_focusStep1_jfieldId == IntPtr.Zero)
					_focusStep1_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusStep1", "Z");
				return JNIEnv.GetBooleanField (Handle, _focusStep1_jfieldId);
			}
			set {
				if (_focusStep1_jfieldId == IntPtr.Zero)
					_focusStep1_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusStep1", "Z");
				JNIEnv.SetField (Handle, _focusStep1_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for _focusTimer, which is typed as java.util.Timer on the Java side
		/// (Ljava/util/Timer;).
		/// </summary>
		static IntPtr _focusTimer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='focusTimer']"
		[Register ("_focusTimer")]
		protected global::Java.Util.Timer FocusTimer {
			get {
				if (_focusTimer_jfieldId == IntPtr.Zero)
					_focusTimer_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusTimer", "Ljava/util/Timer;");
				// The value is wrapped as Java.Util.Timer. The wrapper and the Java field refer to
				// the same Java Timer object, so calls on the returned wrapper act on the Timer
				// stored in the field.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (JNIEnv.GetObjectField (Handle, _focusTimer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_focusTimer_jfieldId == IntPtr.Zero)
					_focusTimer_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusTimer", "Ljava/util/Timer;");
				// A local reference exists only for the span of SetField and is deleted right
				// after, in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _focusTimer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for _frameData. The signature [Ljava/nio/ByteBuffer; denotes an array of
		/// java.nio.ByteBuffer.
		/// </summary>
		static IntPtr _frameData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='frameData']"
		[Register ("_frameData")]
		protected global::System.Collections.Generic.IList<global::Java.Nio.ByteBuffer> FrameData {
			get {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// Wraps the Java ByteBuffer[] as an IList of Java.Nio.ByteBuffer, owning the local
				// reference from GetObjectField.
				return global::Android.Runtime.JavaArray<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.GetObjectField (Handle, _frameData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// Turns the managed list into a new Java ByteBuffer[]. The local reference to that
				// array is dropped once the field holds the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Nio.ByteBuffer>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _frameData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the boolean _isTracking.
		/// </summary>
		static IntPtr _isTracking_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='isTracking']"
		[Register ("_isTracking")]
		protected bool IsTracking {
			get {
				if (_isTracking_jfieldId == IntPtr.Zero)
					_isTracking_jfieldId = JNIEnv.GetFieldID (class_ref, "_isTracking", "Z");
				return JNIEnv.GetBooleanField (Handle, _isTracking_jfieldId);
			}
			set {
				if (_isTracking_jfieldId == IntPtr.Zero)
					_isTracking_jfieldId = JNIEnv.GetFieldID (class_ref, "_isTracking", "Z");
				JNIEnv.SetField (Handle, _isTracking_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the int field _nframesSteady, which is read and written as a plain Java
		/// int.
		/// </summary>
		static IntPtr _nframesSteady_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='nframesSteady']"
		[Register ("_nframesSteady")]
		protected int NframesSteady {
			get {
				if (_nframesSteady_jfieldId == IntPtr.Zero)
					_nframesSteady_jfieldId = JNIEnv.GetFieldID (class_ref, "_nframesSteady", "I");
				return JNIEnv.GetIntField (Handle, _nframesSteady_jfieldId);
			}
			set {
				if (_nframesSteady_jfieldId == IntPtr.Zero)
					_nframesSteady_jfieldId = JNIEnv.GetFieldID (class_ref, "_nframesSteady", "I");
				JNIEnv.SetField (Handle, _nframesSteady_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for _parent, typed android.app.Fragment, the same type the public constructor
		/// receives.
		/// </summary>
		static IntPtr _parent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='parent']"
		[Register ("_parent")]
		protected global::Android.App.Fragment Parent {
			get {
				if (_parent_jfieldId == IntPtr.Zero)
					_parent_jfieldId = JNIEnv.GetFieldID (class_ref, "_parent", "Landroid/app/Fragment;");
				// Wraps the stored Fragment reference; GetObject owns the local reference and
				// later releases it.
				return global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (JNIEnv.GetObjectField (Handle, _parent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_parent_jfieldId == IntPtr.Zero)
					_parent_jfieldId = JNIEnv.GetFieldID (class_ref, "_parent", "Landroid/app/Fragment;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _parent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for _surface, an android.graphics.SurfaceTexture on the Java side.
		/// </summary>
		static IntPtr _surface_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='surface']"
		[Register ("_surface")]
		protected global::Android.Graphics.SurfaceTexture Surface {
			get {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (JNIEnv.GetObjectField (Handle, _surface_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				// Local reference to the SurfaceTexture's Java object, released in finally after
				// SetField has stored it in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _surface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the boolean _tapToFocusActive.
		/// </summary>
		static IntPtr _tapToFocusActive_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='tapToFocusActive']"
		[Register ("_tapToFocusActive")]
		protected bool TapToFocusActive {
			get {
				if (_tapToFocusActive_jfieldId == IntPtr.Zero)
					_tapToFocusActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_tapToFocusActive", "Z");
				return JNIEnv.GetBooleanField (Handle, _tapToFocusActive_jfieldId);
			}
			set {
				if (_tapToFocusActive_jfieldId == IntPtr.Zero)
					_tapToFocusActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_tapToFocusActive", "Z");
				JNIEnv.SetField (Handle, _tapToFocusActive_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for externalProcessor. Unlike most fields here, its Java name has no leading
		/// underscore, and the name passed to GetFieldID must match it exactly for the lookup to
		/// find the field.
		/// </summary>
		static IntPtr externalProcessor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='externalProcessor']"
		[Register ("externalProcessor")]
		protected global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor ExternalProcessor {
			get {
				if (externalProcessor_jfieldId == IntPtr.Zero)
					externalProcessor_jfieldId = JNIEnv.GetFieldID (class_ref, "externalProcessor", "Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;");
				// GetObject wraps the Java object as the IExternalComputerVisionProcessor
				// interface type, which corresponds to the Java type
				// ExternalComputerVisionProcessor named in the field signature.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (JNIEnv.GetObjectField (Handle, externalProcessor_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (externalProcessor_jfieldId == IntPtr.Zero)
					externalProcessor_jfieldId = JNIEnv.GetFieldID (class_ref, "externalProcessor", "Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;");
				// ToLocalJniHandle takes the interface value and returns a local reference to its
				// Java object, which is deleted after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, externalProcessor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field frames.
		/// </summary>
		static IntPtr frames_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='frames']"
		[Register ("frames")]
		protected int Frames {
			get {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				return JNIEnv.GetIntField (Handle, frames_jfieldId);
			}
			set {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				JNIEnv.SetField (Handle, frames_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for saved_focus_mode, a java.lang.String field.
		/// </summary>
		static IntPtr saved_focus_mode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='saved_focus_mode']"
		[Register ("saved_focus_mode")]
		protected string SavedFocusMode {
			get {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				// GetString copies the Java string's characters into a managed string. With
				// TransferLocalRef, it also frees the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, saved_focus_mode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				// NewString builds a Java String from the managed value. The field keeps that Java
				// String, and the local reference is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, saved_focus_mode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference for com/teltador/ar/recognition/CameraManager once
		/// FindClass has filled it. Every field, method and constructor lookup in this class goes
		/// through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref, so the first access stores the class
				// reference there and later accesses reuse it instead of searching again.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/CameraManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that declares these methods; ThresholdType uses it to choose between
		/// virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that matches ThresholdClass. When GetType() equals it, the object is a
		/// plain CameraManager and a normal virtual JNI call is made. For a managed subclass, the
		/// call is made non-virtually on this class instead. Otherwise the subclass's Java peer
		/// would route a virtual call straight back into the managed override, and a base call from
		/// that override would recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CameraManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference or only refers to it.
		/// </summary>
		protected CameraManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the Java constructor that takes an android.app.Fragment.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Fragment_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/constructor[@name='CameraManager' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe CameraManager (global::Android.App.Fragment parent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this object is already bound to a Java instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue slot on the stack holds the Fragment argument for the
				// (Landroid/app/Fragment;)V constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (parent);
				// Taken for a managed subclass, such as class MyCameraManager : CameraManager. The
				// instance is created from the subclass's type, so the Java object is the
				// subclass's Java peer, and Java calls to overridden methods reach the managed
				// overrides through it.
				if (GetType () != typeof (CameraManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Fragment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two so that SetHandle binds this object to the new Java
					// object before the Java constructor runs. Calls made by that constructor can
					// then find this managed instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Fragment;)V", __args);
					// Returns early, so the CameraManager constructor ID below is not used on the
					// subclass path.
					return;
				}

				// Direct path for a plain CameraManager: the constructor ID is looked up once and
				// reused for later instances.
				if (id_ctor_Landroid_app_Fragment_ == IntPtr.Zero)
					id_ctor_Landroid_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Fragment;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Fragment_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Fragment_, __args);
			} finally {
				// Keeps the managed Fragment wrapper reachable until the JNI calls that read
				// __args have finished. The stack slot holds only a raw handle, which the garbage
				// collector does not see.
				global::System.GC.KeepAlive (parent);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='FOCUS_MODE_CENTER']"
		[Register ("FOCUS_MODE_CENTER")]
		public const string FocusModeCenter = (string) "focus-center";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/field[@name='FOCUS_MODE_CENTER_W_TAP']"
		[Register ("FOCUS_MODE_CENTER_W_TAP")]
		public const string FocusModeCenterWTap = (string) "focus-center-with-tap-to-focus";
		/// <summary>
		/// Cached delegate that Java calls into for getCameraOrientation; the handler below builds
		/// it once.
		/// </summary>
		static Delegate cb_getCameraOrientation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CameraOrientation. The runtime
		/// uses it when wiring a managed subclass's Java peer, and nothing in this class calls it
		/// directly.
		/// </summary>
		static Delegate GetGetCameraOrientationHandler ()
		{
			if (cb_getCameraOrientation == null)
				cb_getCameraOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCameraOrientation);
			return cb_getCameraOrientation;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because native__this belongs to the JNI
		/// call frame and must not be freed by the wrapper.
		/// </summary>
		static int n_GetCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override in a subclass supplies the int that is
			// returned to Java.
			return __this.CameraOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCameraOrientation()I, an int-returning method that takes no arguments.
		/// </summary>
		static IntPtr id_getCameraOrientation;
		public virtual int CameraOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='getCameraOrientation' and count(parameter)=0]"
			[Register ("getCameraOrientation", "()I", "GetGetCameraOrientationHandler")]
			get {
				if (id_getCameraOrientation == IntPtr.Zero)
					id_getCameraOrientation = JNIEnv.GetMethodID (class_ref, "getCameraOrientation", "()I");
				// Makes a virtual JNI call for a plain CameraManager, and otherwise a non-virtual
				// call on ThresholdClass, following the rule at ThresholdType. The non-virtual
				// branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCameraOrientation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraOrientation", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getCurrentCameraOrientation, a separate Java method from
		/// getCameraOrientation with its own ID and callback.
		/// </summary>
		static Delegate cb_getCurrentCameraOrientation;
#pragma warning disable 0169
		static Delegate GetGetCurrentCameraOrientationHandler ()
		{
			if (cb_getCurrentCameraOrientation == null)
				cb_getCurrentCameraOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentCameraOrientation);
			return cb_getCurrentCameraOrientation;
		}

		/// <summary>
		/// Bridges a Java call into the CurrentCameraOrientation property of the managed instance
		/// found for native__this.
		/// </summary>
		static int n_GetCurrentCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentCameraOrientation;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentCameraOrientation;
		public virtual int CurrentCameraOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='getCurrentCameraOrientation' and count(parameter)=0]"
			[Register ("getCurrentCameraOrientation", "()I", "GetGetCurrentCameraOrientationHandler")]
			get {
				if (id_getCurrentCameraOrientation == IntPtr.Zero)
					id_getCurrentCameraOrientation = JNIEnv.GetMethodID (class_ref, "getCurrentCameraOrientation", "()I");
				// Both branches return the Java int unchanged; no conversion happens on the
				// managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentCameraOrientation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentCameraOrientation", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getFocusMode.
		/// </summary>
		static Delegate cb_getFocusMode;
#pragma warning disable 0169
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
			return cb_getFocusMode;
		}

		/// <summary>
		/// Returns the managed FocusMode to Java as a newly created String local reference, which
		/// JNI frees when this native call returns to Java.
		/// </summary>
		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FocusMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setFocusMode(String).
		/// </summary>
		static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a managed string without taking ownership of
			// native_mode, which belongs to the caller's frame.
			string mode = JNIEnv.GetString (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.FocusMode = mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own method ID.
		/// </summary>
		static IntPtr id_getFocusMode;
		static IntPtr id_setFocusMode_Ljava_lang_String_;
		public virtual unsafe string FocusMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='getFocusMode' and count(parameter)=0]"
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				if (id_getFocusMode == IntPtr.Zero)
					id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Ljava/lang/String;");
				// The Java String result is copied to a managed string, and TransferLocalRef
				// releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFocusMode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
			set {
				if (id_setFocusMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setFocusMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Ljava/lang/String;)V");
				// The managed string becomes a Java String for the call. The finally block deletes
				// it after Java returns, whether or not the call threw.
				IntPtr native_mode = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_mode);
					// Makes the same virtual or non-virtual choice as the getters, with the string
					// passed in the single JValue.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFocusMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_mode);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to isRecognitionRunning()Z.
		/// </summary>
		static Delegate cb_isRecognitionRunning;
#pragma warning disable 0169
		static Delegate GetIsRecognitionRunningHandler ()
		{
			if (cb_isRecognitionRunning == null)
				cb_isRecognitionRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionRunning);
			return cb_isRecognitionRunning;
		}

		static bool n_IsRecognitionRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java the bool from the managed property, which a subclass may override.
			return __this.IsRecognitionRunning;
		}
#pragma warning restore 0169

		static IntPtr id_isRecognitionRunning;
		public virtual bool IsRecognitionRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='isRecognitionRunning' and count(parameter)=0]"
			[Register ("isRecognitionRunning", "()Z", "GetIsRecognitionRunningHandler")]
			get {
				if (id_isRecognitionRunning == IntPtr.Zero)
					id_isRecognitionRunning = JNIEnv.GetMethodID (class_ref, "isRecognitionRunning", "()Z");
				// Returns the Java boolean as a C# bool. Nothing is cached on the managed side, so
				// every read asks the Java object.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRecognitionRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionRunning", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getZoomValue.
		/// </summary>
		static Delegate cb_getZoomValue;
#pragma warning disable 0169
		static Delegate GetGetZoomValueHandler ()
		{
			if (cb_getZoomValue == null)
				cb_getZoomValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZoomValue);
			return cb_getZoomValue;
		}

		static int n_GetZoomValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomValue;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomValue;
		public virtual int ZoomValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='getZoomValue' and count(parameter)=0]"
			[Register ("getZoomValue", "()I", "GetGetZoomValueHandler")]
			get {
				if (id_getZoomValue == IntPtr.Zero)
					id_getZoomValue = JNIEnv.GetMethodID (class_ref, "getZoomValue", "()I");
				// Each read calls getZoomValue on the Java object, and the int comes back
				// unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getZoomValue);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomValue", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to DisableExternalProcessor. The Java method name starts with a
		/// capital letter, and the name strings here match it exactly.
		/// </summary>
		static Delegate cb_DisableExternalProcessor;
#pragma warning disable 0169
		static Delegate GetDisableExternalProcessorHandler ()
		{
			if (cb_DisableExternalProcessor == null)
				cb_DisableExternalProcessor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableExternalProcessor);
			return cb_DisableExternalProcessor;
		}

		static void n_DisableExternalProcessor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed DisableExternalProcessor, which a subclass may override.
			__this.DisableExternalProcessor ();
		}
#pragma warning restore 0169

		static IntPtr id_DisableExternalProcessor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='DisableExternalProcessor' and count(parameter)=0]"
		[Register ("DisableExternalProcessor", "()V", "GetDisableExternalProcessorHandler")]
		public virtual unsafe void DisableExternalProcessor ()
		{
			if (id_DisableExternalProcessor == IntPtr.Zero)
				id_DisableExternalProcessor = JNIEnv.GetMethodID (class_ref, "DisableExternalProcessor", "()V");
			// A void call with no arguments, so there are no references to release afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_DisableExternalProcessor);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableExternalProcessor", "()V"));
		}

		/// <summary>
		/// Method ID for the static Java method EnableBackCamera. Static method IDs come from
		/// GetStaticMethodID and are used with static calls only.
		/// </summary>
		static IntPtr id_EnableBackCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='EnableBackCamera' and count(parameter)=0]"
		[Register ("EnableBackCamera", "()V", "")]
		public static unsafe void EnableBackCamera ()
		{
			if (id_EnableBackCamera == IntPtr.Zero)
				id_EnableBackCamera = JNIEnv.GetStaticMethodID (class_ref, "EnableBackCamera", "()V");
			// Called on the class itself rather than on Handle, so it needs no CameraManager
			// instance. Its Register attribute names no handler, so a managed override cannot take
			// its place.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_EnableBackCamera);
		}

		/// <summary>
		/// Static method ID for EnableFrontCamera, resolved the same way as EnableBackCamera.
		/// </summary>
		static IntPtr id_EnableFrontCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='EnableFrontCamera' and count(parameter)=0]"
		[Register ("EnableFrontCamera", "()V", "")]
		public static unsafe void EnableFrontCamera ()
		{
			if (id_EnableFrontCamera == IntPtr.Zero)
				id_EnableFrontCamera = JNIEnv.GetStaticMethodID (class_ref, "EnableFrontCamera", "()V");
			// Class-level call with no arguments and no result.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_EnableFrontCamera);
		}

		/// <summary>
		/// Delegate for Java calls to SetExternalProcessor(ExternalComputerVisionProcessor).
		/// </summary>
		static Delegate cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
#pragma warning disable 0169
		static Delegate GetSetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_Handler ()
		{
			if (cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ == null)
				cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_);
			return cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
		}

		static void n_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_processor)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java processor argument as the managed interface type without taking
			// ownership of its reference.
			global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor processor = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (native_processor, JniHandleOwnership.DoNotTransfer);
			__this.SetExternalProcessor (processor);
		}
#pragma warning restore 0169

		static IntPtr id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='SetExternalProcessor' and count(parameter)=1 and parameter[1][@type='ExternalComputerVisionProcessor']]"
		[Register ("SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V", "GetSetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_Handler")]
		public virtual unsafe void SetExternalProcessor (global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor processor)
		{
			// The method ID is looked up by the Java signature that names
			// com/teltador/ar/recognition/ExternalComputerVisionProcessor, the Java type behind
			// the managed IExternalComputerVisionProcessor.
			if (id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ == IntPtr.Zero)
				id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ = JNIEnv.GetMethodID (class_ref, "SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(processor) stores the handle of the processor's Java object in the
				// argument slot.
				__args [0] = new JValue (processor);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V"), __args);
			} finally {
				// Keeps processor reachable until the call returns, since the JValue holds only
				// its raw handle.
				global::System.GC.KeepAlive (processor);
			}
		}

		/// <summary>
		/// Delegate for Java calls to the protected computeAvgRowsValues.
		/// </summary>
		static Delegate cb_computeAvgRowsValues;
#pragma warning disable 0169
		static Delegate GetComputeAvgRowsValuesHandler ()
		{
			if (cb_computeAvgRowsValues == null)
				cb_computeAvgRowsValues = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ComputeAvgRowsValues);
			return cb_computeAvgRowsValues;
		}

		static void n_ComputeAvgRowsValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed method, so a subclass override runs when Java calls
			// computeAvgRowsValues.
			__this.ComputeAvgRowsValues ();
		}
#pragma warning restore 0169

		static IntPtr id_computeAvgRowsValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='computeAvgRowsValues' and count(parameter)=0]"
		[Register ("computeAvgRowsValues", "()V", "GetComputeAvgRowsValuesHandler")]
		protected virtual unsafe void ComputeAvgRowsValues ()
		{
			// Protected in both languages, so from managed code only this class and its subclasses
			// can call it.
			if (id_computeAvgRowsValues == IntPtr.Zero)
				id_computeAvgRowsValues = JNIEnv.GetMethodID (class_ref, "computeAvgRowsValues", "()V");
			// Void call. Any change the Java method makes to the Java fields is visible through
			// the properties above, because they read the Java fields on every access.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_computeAvgRowsValues);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeAvgRowsValues", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to createFocusTimer.
		/// </summary>
		static Delegate cb_createFocusTimer;
#pragma warning disable 0169
		static Delegate GetCreateFocusTimerHandler ()
		{
			if (cb_createFocusTimer == null)
				cb_createFocusTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateFocusTimer);
			return cb_createFocusTimer;
		}

		static void n_CreateFocusTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateFocusTimer ();
		}
#pragma warning restore 0169

		static IntPtr id_createFocusTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='createFocusTimer' and count(parameter)=0]"
		[Register ("createFocusTimer", "()V", "GetCreateFocusTimerHandler")]
		protected virtual unsafe void CreateFocusTimer ()
		{
			if (id_createFocusTimer == IntPtr.Zero)
				id_createFocusTimer = JNIEnv.GetMethodID (class_ref, "createFocusTimer", "()V");
			// Virtual or non-virtual void call with no arguments. Any Timer the Java side stores
			// in _focusTimer is readable afterwards through FocusTimer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createFocusTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFocusTimer", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to disableTorch()Z.
		/// </summary>
		static Delegate cb_disableTorch;
#pragma warning disable 0169
		static Delegate GetDisableTorchHandler ()
		{
			if (cb_disableTorch == null)
				cb_disableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableTorch);
			return cb_disableTorch;
		}

		static bool n_DisableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed DisableTorch, which may be overridden, goes back to Java
			// as the method's result.
			return __this.DisableTorch ();
		}
#pragma warning restore 0169

		static IntPtr id_disableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='disableTorch' and count(parameter)=0]"
		[Register ("disableTorch", "()Z", "GetDisableTorchHandler")]
		public virtual unsafe bool DisableTorch ()
		{
			if (id_disableTorch == IntPtr.Zero)
				id_disableTorch = JNIEnv.GetMethodID (class_ref, "disableTorch", "()Z");
			// Passes back the Java boolean result of disableTorch unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_disableTorch);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableTorch", "()Z"));
		}

		/// <summary>
		/// Delegate for Java calls to enableTorch()Z.
		/// </summary>
		static Delegate cb_enableTorch;
#pragma warning disable 0169
		static Delegate GetEnableTorchHandler ()
		{
			if (cb_enableTorch == null)
				cb_enableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnableTorch);
			return cb_enableTorch;
		}

		static bool n_EnableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch ();
		}
#pragma warning restore 0169

		static IntPtr id_enableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='enableTorch' and count(parameter)=0]"
		[Register ("enableTorch", "()Z", "GetEnableTorchHandler")]
		public virtual unsafe bool EnableTorch ()
		{
			if (id_enableTorch == IntPtr.Zero)
				id_enableTorch = JNIEnv.GetMethodID (class_ref, "enableTorch", "()Z");
			// Returns the Java boolean from enableTorch; the managed side adds no check of its
			// own.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_enableTorch);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTorch", "()Z"));
		}

		/// <summary>
		/// Delegate for Java calls to the protected initCamera.
		/// </summary>
		static Delegate cb_initCamera;
#pragma warning disable 0169
		static Delegate GetInitCameraHandler ()
		{
			if (cb_initCamera == null)
				cb_initCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitCamera);
			return cb_initCamera;
		}

		static void n_InitCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCamera ();
		}
#pragma warning restore 0169

		static IntPtr id_initCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='initCamera' and count(parameter)=0]"
		[Register ("initCamera", "()V", "GetInitCameraHandler")]
		protected virtual unsafe void InitCamera ()
		{
			if (id_initCamera == IntPtr.Zero)
				id_initCamera = JNIEnv.GetMethodID (class_ref, "initCamera", "()V");
			// No-argument void call. For a subclass, the non-virtual branch runs the Java
			// implementation rather than the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initCamera);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initCamera", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onCreate, which here takes no arguments at all.
		/// </summary>
		static Delegate cb_onCreate;
#pragma warning disable 0169
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreate);
			return cb_onCreate;
		}

		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnCreate, so a subclass can add work when the Java side calls
			// onCreate.
			__this.OnCreate ();
		}
#pragma warning restore 0169

		static IntPtr id_onCreate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onCreate' and count(parameter)=0]"
		[Register ("onCreate", "()V", "GetOnCreateHandler")]
		public virtual unsafe void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			// Calls the Java onCreate()V on this instance.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCreate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onDestroy.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Calls Java onDestroy()V on Handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onPause.
		/// </summary>
		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			// Calls Java onPause()V, making the usual virtual or non-virtual choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onPreviewFrame(byte[], Camera), the callback declared by
		/// Camera.IPreviewCallback, which this class implements.
		/// </summary>
		static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
				cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);
			return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		}

		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_camera)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed byte[], and the Java array
			// reference stays owned by the caller.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			// Runs the managed handler, which a subclass may override to read or change the frame
			// bytes.
			__this.OnPreviewFrame (data, camera);
			// Copies the managed bytes back into the Java array, so changes made in C# are seen by
			// Java after this callback returns. For an n-byte frame, each callback moves 2n bytes:
			// n in through GetArray and n back here, for example 2000 bytes for a 1000-byte frame.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPreviewFrame([BLandroid/hardware/Camera;)V.
		/// </summary>
		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPreviewFrame (byte[] data, global::Android.Hardware.Camera camera)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// NewArray creates a Java byte[] holding a copy of data, because Java cannot read a
			// managed array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				// The Camera argument is passed as the handle of its Java object.
				__args [1] = new JValue (camera);
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				if (data != null) {
					// Copies the Java array back into data, so writes made by the Java
					// onPreviewFrame appear in the caller's array. It then deletes the temporary
					// Java array's local reference.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				// Keeps data and camera reachable until the Java call is over, since __args held
				// only raw handles.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (camera);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to onResume.
		/// </summary>
		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's onResume to the managed OnResume.
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			// Calls Java onResume()V on Handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onTouch(View, MotionEvent).
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, IntPtr native_e)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// Wraps the View and MotionEvent arguments without owning their references, which stay
			// with the Java caller's frame.
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouch (v, e);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View v, global::Android.Views.MotionEvent e)
		{
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
			try {
				// Two JValue slots hold the View and MotionEvent handles.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (v);
				__args [1] = new JValue (e);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), __args);
				// Returns whatever boolean the Java onTouch returned.
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call that used their handles has
				// returned.
				global::System.GC.KeepAlive (v);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate for Java calls to openCamera, which returns an android.hardware.Camera.
		/// </summary>
		static Delegate cb_openCamera;
#pragma warning disable 0169
		static Delegate GetOpenCameraHandler ()
		{
			if (cb_openCamera == null)
				cb_openCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OpenCamera);
			return cb_openCamera;
		}

		static IntPtr n_OpenCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.CameraManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Camera from the managed OpenCamera is returned to Java as a new local reference,
			// which JNI frees when the native method returns.
			return JNIEnv.ToLocalJniHandle (__this.OpenCamera ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for openCamera()Landroid/hardware/Camera;.
		/// </summary>
		static IntPtr id_openCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='CameraManager']/method[@name='openCamera' and count(parameter)=0]"
		[Register ("openCamera", "()Landroid/hardware/Camera;", "GetOpenCameraHandler")]
		protected virtual unsafe global::Android.Hardware.Camera OpenCamera ()
		{
			if (id_openCamera == IntPtr.Zero)
				id_openCamera = JNIEnv.GetMethodID (class_ref, "openCamera", "()Landroid/hardware/Camera;");
			// The returned Java Camera reference is wrapped as Android.Hardware.Camera, and the
			// wrapper takes over the local reference. This code does not store the result in the
			// Camera property.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallObjectMethod  (Handle, id_openCamera), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openCamera", "()Landroid/hardware/Camera;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
