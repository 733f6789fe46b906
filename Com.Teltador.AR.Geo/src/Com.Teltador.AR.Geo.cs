/*
 * Exposes the Java class com/teltador/ar/geo/GeoNativeWrapper and the Java interface
 * IArGeoListener to managed code through JNI. Each static member of GeoNativeWrapper resolves its
 * Java static method ID on first use and caches it in a static field. It then packs the arguments
 * into a stack JValue buffer, calls the Java method and releases any local references it created.
 * IArGeoListenerInvoker wraps a Java-side listener so managed calls reach Java, while its n_
 * callbacks carry Java calls into managed listeners. IArGeoListenerImplementor is a managed
 * listener with a Java peer; it turns each callback into an EventHandler call with the matching
 * EventArgs type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Teltador.AR.Geo
{
	/// <summary>
	/// <para>The interface between the native geo AR library and the java world.</para>
	/// </summary>
	/// <java-name>
	/// com/teltador/ar/geo/GeoNativeWrapper
	/// </java-name>
	[global::Android.Runtime.Register("com/teltador/ar/geo/GeoNativeWrapper", DoNotGenerateAcw = true)]
	public class GeoNativeWrapper : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference. FindClass fills this field through its ref parameter on
		/// the first lookup, so later reads of class_ref reuse it instead of searching for the
		/// class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static call in this class resolves its method ID against this class reference and
		/// invokes the method on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoNativeWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for, paired with
		/// the managed type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoNativeWrapper); }
		}

		static IntPtr id_ctor;
		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GeoNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/constructor[@name='GeoNativeWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GeoNativeWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when the object is
			// being created from Java. In that case a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own registered Java type. Creation
			// therefore goes by the runtime type with the "()V" signature, not by the cached
			// constructor ID of this class.
			if (GetType () != typeof (GeoNativeWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the handle that SetHandle has just
				// bound, so this call must come after SetHandle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact GeoNativeWrapper type reaches this path. Its constructor ID is looked
			// up once and kept in id_ctor, and TransferLocalRef hands the new local reference over
			// to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance and FinishCreateInstance must stay in this order around
			// SetHandle, so that the Java constructor runs on the handle this wrapper already
			// owns.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID. Zero means it has not been resolved yet, and this check-then-resolve
		/// pattern is repeated for every Java method below.
		/// </summary>
		static IntPtr id_IsLookingDown;
		public static bool IsLookingDown {
			[Register ("IsLookingDown", "()Z", "")]
			get {
				if (id_IsLookingDown == IntPtr.Zero)
					id_IsLookingDown = JNIEnv.GetStaticMethodID (class_ref, "IsLookingDown", "()Z");
				try {
					// The method takes no arguments, so no JValue buffer is needed. The Java
					// boolean result is returned directly, and the finally block has nothing to
					// release.
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_IsLookingDown);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and setter map to two separate Java methods, GetMaxDistance and
		/// SetMaxDistance, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_GetMaxDistance;
		static IntPtr id_SetMaxDistance_D;
		public static unsafe double MaxDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='GetMaxDistance' and count(parameter)=0]"
			[Register ("GetMaxDistance", "()D", "")]
			get {
				if (id_GetMaxDistance == IntPtr.Zero)
					id_GetMaxDistance = JNIEnv.GetStaticMethodID (class_ref, "GetMaxDistance", "()D");
				try {

					// Returns the Java double unchanged. No local references were created, so
					// nothing needs cleanup.
					return JNIEnv.CallStaticDoubleMethod  (class_ref, id_GetMaxDistance);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='SetMaxDistance' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("SetMaxDistance", "(D)V", "")]
			set {
				if (id_SetMaxDistance_D == IntPtr.Zero)
					id_SetMaxDistance_D = JNIEnv.GetStaticMethodID (class_ref, "SetMaxDistance", "(D)V");
				// The value goes into a one-slot JValue buffer on the stack that lives only for
				// this call, which is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMaxDistance_D, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the static Java method with signature "(Ljava/lang/String;DDD)V".
		/// </summary>
		static IntPtr id_AddAugmentedMarker_Ljava_lang_String_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='AddAugmentedMarker' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("AddAugmentedMarker", "(Ljava/lang/String;DDD)V", "")]
		public static unsafe void AddAugmentedMarker (string p0, double p1, double p2, double p3)
		{
			if (id_AddAugmentedMarker_Ljava_lang_String_DDD == IntPtr.Zero)
				id_AddAugmentedMarker_Ljava_lang_String_DDD = JNIEnv.GetStaticMethodID (class_ref, "AddAugmentedMarker", "(Ljava/lang/String;DDD)V");
			// The managed string becomes a Java string local reference. It is deleted in the
			// finally block so repeated calls do not fill the JNI local reference table, even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			// Slot order follows the signature: slot 0 holds the string reference and slots 1 to 3
			// hold p1, p2 and p3. Reordering these lines would change which double the Java method
			// sees in each position.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_AddAugmentedMarker_Ljava_lang_String_DDD, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ComputeOrientation_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='ComputeOrientation' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ComputeOrientation", "(J)V", "")]
		public static unsafe void ComputeOrientation (long p0)
		{
			// The Java parameter type J corresponds to the managed long p0.
			if (id_ComputeOrientation_J == IntPtr.Zero)
				id_ComputeOrientation_J = JNIEnv.GetStaticMethodID (class_ref, "ComputeOrientation", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// A single long fills the only slot required by "(J)V". No reference is created, so
			// the finally block is empty.
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_ComputeOrientation_J, __args);
			} finally {
			}
		}

		static IntPtr id_DeleteAugmentedMarker_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='DeleteAugmentedMarker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("DeleteAugmentedMarker", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteAugmentedMarker (string p0)
		{
			// Follows the same string handling as AddAugmentedMarker, but with a one-slot buffer
			// holding only the string reference.
			if (id_DeleteAugmentedMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_DeleteAugmentedMarker_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "DeleteAugmentedMarker", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_DeleteAugmentedMarker_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The lookup strings must match the Java method name and signature exactly as written,
		/// because GetStaticMethodID resolves methods by both.
		/// </summary>
		static IntPtr id_SetAcceleromenter_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='SetAcceleromenter' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("SetAcceleromenter", "(FFF)V", "")]
		public static unsafe void SetAcceleromenter (float p0, float p1, float p2)
		{
			if (id_SetAcceleromenter_FFF == IntPtr.Zero)
				id_SetAcceleromenter_FFF = JNIEnv.GetStaticMethodID (class_ref, "SetAcceleromenter", "(FFF)V");
			// The three floats fill slots 0 to 2 in parameter order. They are passed by value, so
			// no cleanup is needed.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SetAcceleromenter_FFF, __args);
			} finally {
			}
		}

		static IntPtr id_SetGyro_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='SetGyro' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("SetGyro", "(FFF)V", "")]
		public static unsafe void SetGyro (float p0, float p1, float p2)
		{
			// Uses the same three-float packing as SetAcceleromenter, aimed at the Java method
			// SetGyro.
			if (id_SetGyro_FFF == IntPtr.Zero)
				id_SetGyro_FFF = JNIEnv.GetStaticMethodID (class_ref, "SetGyro", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SetGyro_FFF, __args);
			} finally {
			}
		}

		static IntPtr id_SetMagnetic_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='SetMagnetic' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("SetMagnetic", "(FFF)V", "")]
		public static unsafe void SetMagnetic (float p0, float p1, float p2)
		{
			// Uses the same three-float packing, aimed at the Java method SetMagnetic.
			if (id_SetMagnetic_FFF == IntPtr.Zero)
				id_SetMagnetic_FFF = JNIEnv.GetStaticMethodID (class_ref, "SetMagnetic", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SetMagnetic_FFF, __args);
			} finally {
			}
		}

		static IntPtr id_StartGeolocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='StartGeolocation' and count(parameter)=0]"
		[Register ("StartGeolocation", "()V", "")]
		public static void StartGeolocation ()
		{
			// A call with no arguments and no result, so only the method ID lookup comes before
			// it.
			if (id_StartGeolocation == IntPtr.Zero)
				id_StartGeolocation = JNIEnv.GetStaticMethodID (class_ref, "StartGeolocation", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_StartGeolocation);
			} finally {
			}
		}

		static IntPtr id_UpdateProjectionCamera_IIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='UpdateProjectionCamera' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("UpdateProjectionCamera", "(IIIII)V", "")]
		public static unsafe void UpdateProjectionCamera (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_UpdateProjectionCamera_IIIII == IntPtr.Zero)
				id_UpdateProjectionCamera_IIIII = JNIEnv.GetStaticMethodID (class_ref, "UpdateProjectionCamera", "(IIIII)V");
			// The five ints fill slots 0 to 4 in order. For example, a call with (1, 2, 3, 4, 5)
			// puts 1 in slot 0 and 5 in slot 4, matching "(IIIII)V".
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_UpdateProjectionCamera_IIIII, __args);
			} finally {
			}
		}

		static IntPtr id_UpdateUserOrientation_Ljava_lang_String_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='UpdateUserOrientation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float[]']]"
		[Register ("UpdateUserOrientation", "(Ljava/lang/String;[F)V", "")]
		public static unsafe void UpdateUserOrientation (string p0, float[] p1)
		{
			if (id_UpdateUserOrientation_Ljava_lang_String_arrayF == IntPtr.Zero)
				id_UpdateUserOrientation_Ljava_lang_String_arrayF = JNIEnv.GetStaticMethodID (class_ref, "UpdateUserOrientation", "(Ljava/lang/String;[F)V");
			// Both arguments need Java references. The string is always released in finally, while
			// the array is handled separately below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Copies the managed float values into a new Java float[] local reference passed as
			// slot 1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_UpdateUserOrientation_Ljava_lang_String_arrayF, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// After the call, CopyArray writes the Java array's contents back into p1, so
				// values the Java method stored there reach the caller's array. The null check
				// skips the copy-back and release when no array was given, and GC.KeepAlive keeps
				// p1 reachable until the copy is done.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p1);
				}
			}
		}

		static IntPtr id_UpdateUserPosition_Ljava_lang_String_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoNativeWrapper']/method[@name='UpdateUserPosition' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("UpdateUserPosition", "(Ljava/lang/String;DDD)D", "")]
		public static unsafe double UpdateUserPosition (string p0, double p1, double p2, double p3)
		{
			if (id_UpdateUserPosition_Ljava_lang_String_DDD == IntPtr.Zero)
				id_UpdateUserPosition_Ljava_lang_String_DDD = JNIEnv.GetStaticMethodID (class_ref, "UpdateUserPosition", "(Ljava/lang/String;DDD)D");
			// Uses the same string-plus-three-doubles packing as AddAugmentedMarker, but this Java
			// method returns a double.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			try {
				// The double result is read before the finally block runs, so deleting the string
				// reference afterwards does not change the returned value.
				return JNIEnv.CallStaticDoubleMethod  (class_ref, id_UpdateUserPosition_Ljava_lang_String_DDD, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <summary>
	/// <para>Events delegate class for AR geo service.</para>
	/// </summary>
	/// <java-name>
	/// com/teltador/ar/geo/IArGeoListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/teltador/ar/geo/IArGeoListener", DoNotGenerateAcw=true)]
	internal class IArGeoListenerInvoker : Java.Lang.Object, Com.Teltador.AR.Geo.IArGeoListener {

		/// <summary>
		/// A static reference to the interface class, used only by Validate to test whether a
		/// handle implements IArGeoListener.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/geo/IArGeoListener");

		/// <summary>
		/// Returns the instance field holding the wrapped object's concrete Java class, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IArGeoListenerInvoker); }
		}

		/// <summary>
		/// A global reference to the actual class of the wrapped Java object. All method IDs in
		/// this invoker are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object registered for the handle, typed as the interface. transfer
		/// decides whether that object takes over the reference.
		/// </summary>
		public static Com.Teltador.AR.Geo.IArGeoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Geo.IArGeoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any invoker state exists. The message names
		/// the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.geo.IArGeoListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference before the base disposes the object handle.
			// Zeroing it afterwards keeps a second Dispose call from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IArGeoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference kept in class_ref, and the local one is
			// freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (PeerReference.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created at most once and shared by every instance, so the runtime reuses the same native
		/// callback delegate.
		/// </summary>
		static Delegate cb_onCompassAccuracyChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the Register attribute on OnCompassAccuracyChanged. The
		/// runtime calls it to get the delegate bound as the native side of
		/// onCompassAccuracyChanged.
		/// </summary>
		static Delegate GetOnCompassAccuracyChanged_IHandler ()
		{
			if (cb_onCompassAccuracyChanged_I == null)
				cb_onCompassAccuracyChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCompassAccuracyChanged_I);
			return cb_onCompassAccuracyChanged_I;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed listener behind native__this
		/// without taking over that reference and forwards the int unchanged.
		/// </summary>
		static void n_OnCompassAccuracyChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompassAccuracyChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance cache rather than a static one, because it is resolved against this
		/// object's own class_ref.
		/// </summary>
		IntPtr id_onCompassAccuracyChanged_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onCompassAccuracyChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onCompassAccuracyChanged", "(I)V", "GetOnCompassAccuracyChanged_IHandler")]
		public unsafe void OnCompassAccuracyChanged (int p0)
		{
			// Calls from managed code into Java: the int goes into a one-slot buffer and is
			// delivered to the wrapped object's onCompassAccuracyChanged.
			if (id_onCompassAccuracyChanged_I == IntPtr.Zero)
				id_onCompassAccuracyChanged_I = JNIEnv.GetMethodID (class_ref, "onCompassAccuracyChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCompassAccuracyChanged_I, __args);
		}

		static Delegate cb_onGeoBringInterfaceOnTop;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback for onGeoBringInterfaceOnTop, which takes no arguments
		/// beyond the environment and the object handle.
		/// </summary>
		static Delegate GetOnGeoBringInterfaceOnTopHandler ()
		{
			if (cb_onGeoBringInterfaceOnTop == null)
				cb_onGeoBringInterfaceOnTop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGeoBringInterfaceOnTop);
			return cb_onGeoBringInterfaceOnTop;
		}

		static void n_OnGeoBringInterfaceOnTop (IntPtr jnienv, IntPtr native__this)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call with no data to the managed listener.
			__this.OnGeoBringInterfaceOnTop ();
		}
#pragma warning restore 0169

		IntPtr id_onGeoBringInterfaceOnTop;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeoBringInterfaceOnTop' and count(parameter)=0]"
		[Register ("onGeoBringInterfaceOnTop", "()V", "GetOnGeoBringInterfaceOnTopHandler")]
		public void OnGeoBringInterfaceOnTop ()
		{
			if (id_onGeoBringInterfaceOnTop == IntPtr.Zero)
				id_onGeoBringInterfaceOnTop = JNIEnv.GetMethodID (class_ref, "onGeoBringInterfaceOnTop", "()V");
			try {
				// No arguments, so the call goes straight to the Java object using the cached ID.
				JNIEnv.CallVoidMethod  (Handle, id_onGeoBringInterfaceOnTop);
			} finally {
			}
		}

		static Delegate cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
#pragma warning disable 0169
		static Delegate GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler ()
		{
			if (cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == null)
				cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_);
			return cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		}

		static void n_OnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the GeoElement argument as a managed object without taking over its reference,
			// which stays owned by the Java caller.
			Com.Teltador.AR.Geo.GeoElement p0 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Geo.GeoElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeoElementClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeoElementClicked' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.GeoElement']]"
		[Register ("onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V", "GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler")]
		public unsafe void OnGeoElementClicked (Com.Teltador.AR.Geo.GeoElement p0)
		{
			if (id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == IntPtr.Zero)
				id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNIEnv.GetMethodID (class_ref, "onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0 by its Java handle, so the Java method receives the same
			// object the managed caller passed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_, __args);
		}

		static Delegate cb_onGeolocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnGeolocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onGeolocationChanged_Landroid_location_Location_ == null)
				cb_onGeolocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeolocationChanged_Landroid_location_Location_);
			return cb_onGeolocationChanged_Landroid_location_Location_;
		}

		static void n_OnGeolocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Location argument the same way, leaving reference ownership with the Java
			// caller.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeolocationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGeolocationChanged_Landroid_location_Location_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeolocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onGeolocationChanged", "(Landroid/location/Location;)V", "GetOnGeolocationChanged_Landroid_location_Location_Handler")]
		public unsafe void OnGeolocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onGeolocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onGeolocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onGeolocationChanged", "(Landroid/location/Location;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the Location by its Java handle in slot 0.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGeolocationChanged_Landroid_location_Location_, __args);
		}

		static Delegate cb_onMapOrCameraClicked;
#pragma warning disable 0169
		static Delegate GetOnMapOrCameraClickedHandler ()
		{
			if (cb_onMapOrCameraClicked == null)
				cb_onMapOrCameraClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapOrCameraClicked);
			return cb_onMapOrCameraClicked;
		}

		static void n_OnMapOrCameraClicked (IntPtr jnienv, IntPtr native__this)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the argument-free click callback to the managed listener.
			__this.OnMapOrCameraClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onMapOrCameraClicked;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onMapOrCameraClicked' and count(parameter)=0]"
		[Register ("onMapOrCameraClicked", "()V", "GetOnMapOrCameraClickedHandler")]
		public void OnMapOrCameraClicked ()
		{
			if (id_onMapOrCameraClicked == IntPtr.Zero)
				id_onMapOrCameraClicked = JNIEnv.GetMethodID (class_ref, "onMapOrCameraClicked", "()V");
			try {
				// Calls onMapOrCameraClicked on the Java object with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onMapOrCameraClicked);
			} finally {
			}
		}

		static Delegate cb_onMapReady_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnMapReady_Ljava_lang_Object_Handler ()
		{
			if (cb_onMapReady_Ljava_lang_Object_ == null)
				cb_onMapReady_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapReady_Ljava_lang_Object_);
			return cb_onMapReady_Ljava_lang_Object_;
		}

		static void n_OnMapReady_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is typed only as java.lang.Object, so the listener receives a general
			// Java.Lang.Object wrapper.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMapReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMapReady_Ljava_lang_Object_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onMapReady' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onMapReady", "(Ljava/lang/Object;)V", "GetOnMapReady_Ljava_lang_Object_Handler")]
		public unsafe void OnMapReady (global::Java.Lang.Object p0)
		{
			if (id_onMapReady_Ljava_lang_Object_ == IntPtr.Zero)
				id_onMapReady_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onMapReady", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes p0 by its Java handle to onMapReady.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMapReady_Ljava_lang_Object_, __args);
		}

		static Delegate cb_sensorsMissing_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSensorsMissing_Ljava_util_List_Handler ()
		{
			if (cb_sensorsMissing_Ljava_util_List_ == null)
				cb_sensorsMissing_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SensorsMissing_Ljava_util_List_);
			return cb_sensorsMissing_Ljava_util_List_;
		}

		static void n_SensorsMissing_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IArGeoListener __this = global::Java.Lang.Object.GetObject<IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list as an IList<string> without taking over its
			// reference, so the listener reads the Java list's elements as strings.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SensorsMissing (p0);
		}
#pragma warning restore 0169

		IntPtr id_sensorsMissing_Ljava_util_List_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='sensorsMissing' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("sensorsMissing", "(Ljava/util/List;)V", "GetSensorsMissing_Ljava_util_List_Handler")]
		public unsafe void SensorsMissing (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_sensorsMissing_Ljava_util_List_ == IntPtr.Zero)
				id_sensorsMissing_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "sensorsMissing", "(Ljava/util/List;)V");
			// ToLocalJniHandle builds a Java list local reference from p0. It is deleted right
			// after the call so the reference does not outlive this method.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_sensorsMissing_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}


	/// <summary>
	/// Carries the int from OnCompassAccuracyChanged to subscribers as P0. The value is set once in
	/// the constructor and exposed read-only.
	/// </summary>
	public class CompassAccuracyChangedEventArgs : global::System.EventArgs {

		public CompassAccuracyChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the clicked GeoElement to subscribers as P0, read-only after construction.
	/// </summary>
	public class GeoElementClickedEventArgs : global::System.EventArgs {

		public GeoElementClickedEventArgs (Com.Teltador.AR.Geo.GeoElement p0)
		{
			this.p0 = p0;
		}

		Com.Teltador.AR.Geo.GeoElement p0;
		public Com.Teltador.AR.Geo.GeoElement P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Location passed to OnGeolocationChanged as P0, read-only after construction.
	/// </summary>
	public class GeolocationChangedEventArgs : global::System.EventArgs {

		public GeolocationChangedEventArgs (Android.Locations.Location p0)
		{
			this.p0 = p0;
		}

		Android.Locations.Location p0;
		public Android.Locations.Location P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the object passed to OnMapReady as P0, read-only after construction.
	/// </summary>
	public class MapReadyEventArgs : global::System.EventArgs {

		public MapReadyEventArgs (Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		Java.Lang.Object p0;
		public Java.Lang.Object P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the list passed to SensorsMissing as P0. The reference is kept as given, so
	/// subscribers see the same list instance.
	/// </summary>
	public class SensorsMissingEventArgs : global::System.EventArgs {

		public SensorsMissingEventArgs (global::System.Collections.Generic.IList<string> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<string> p0;
		public global::System.Collections.Generic.IList<string> P0 {
			get { return p0; }
		}
	}
	/// <summary>
	/// Registers the Java peer type that the constructor below instantiates. Java callbacks made on
	/// that peer arrive at the methods of this class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/teltador/ar/geo/IArGeoListenerImplementor")]
	internal sealed class IArGeoListenerImplementor : global::Java.Lang.Object, global::Com.Teltador.AR.Geo.IArGeoListener {
		/// <summary>
		/// Passed as the first argument to every handler, so subscribers see this object instead of
		/// the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// One public handler field per interface callback. The two callbacks that carry no data
		/// use plain EventHandler.
		/// </summary>
		public EventHandler<CompassAccuracyChangedEventArgs> OnCompassAccuracyChangedHandler;
		public EventHandler OnGeoBringInterfaceOnTopHandler;
		public EventHandler<GeoElementClickedEventArgs> OnGeoElementClickedHandler;
		public EventHandler<GeolocationChangedEventArgs> OnGeolocationChangedHandler;
		public EventHandler OnMapOrCameraClickedHandler;
		public EventHandler<MapReadyEventArgs> OnMapReadyHandler;
		public EventHandler<SensorsMissingEventArgs> SensorsMissingHandler;

		/// <summary>
		/// The base call creates the Java peer of the registered mono type first.
		/// FinishCreateInstance then runs its no-argument constructor, and sender is stored only
		/// after the peer exists.
		/// </summary>
		public IArGeoListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/teltador/ar/geo/IArGeoListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnCompassAccuracyChanged (int p0)
		{
			// The field is copied to a local before the null test, so a handler removed by another
			// thread between the test and the call cannot become a null invocation.
			var __h = OnCompassAccuracyChangedHandler;
			if (__h != null)
				__h (sender, new CompassAccuracyChangedEventArgs (p0));
		}

		public void OnGeoBringInterfaceOnTop ()
		{
			// The Java callback has no data, so subscribers receive a plain EventArgs instance.
			var __h = OnGeoBringInterfaceOnTopHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnGeoElementClicked (Com.Teltador.AR.Geo.GeoElement p0)
		{
			// Wraps the GeoElement in GeoElementClickedEventArgs, using the same copy-then-test
			// pattern.
			var __h = OnGeoElementClickedHandler;
			if (__h != null)
				__h (sender, new GeoElementClickedEventArgs (p0));
		}

		public void OnGeolocationChanged (Android.Locations.Location p0)
		{
			// Wraps the Location in GeolocationChangedEventArgs before invoking the handler.
			var __h = OnGeolocationChangedHandler;
			if (__h != null)
				__h (sender, new GeolocationChangedEventArgs (p0));
		}

		public void OnMapOrCameraClicked ()
		{
			// Like OnGeoBringInterfaceOnTop, it passes a new plain EventArgs because there is no
			// argument.
			var __h = OnMapOrCameraClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnMapReady (Java.Lang.Object p0)
		{
			// Wraps the Java object in MapReadyEventArgs before invoking the handler.
			var __h = OnMapReadyHandler;
			if (__h != null)
				__h (sender, new MapReadyEventArgs (p0));
		}

		public void SensorsMissing (System.Collections.Generic.IList<string> p0)
		{
			// Passes the list through unchanged inside SensorsMissingEventArgs.
			var __h = SensorsMissingHandler;
			if (__h != null)
				__h (sender, new SensorsMissingEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null, which lets a caller tell
		/// whether this implementor still has any subscriber. For example, with only
		/// OnMapReadyHandler set, the chain of &amp;&amp; reaches that field, finds it non-null and
		/// returns false.
		/// </summary>
		internal static bool __IsEmpty (IArGeoListenerImplementor value)
		{
			return value.OnCompassAccuracyChangedHandler == null && value.OnGeoBringInterfaceOnTopHandler == null && value.OnGeoElementClickedHandler == null && value.OnGeolocationChangedHandler == null && value.OnMapOrCameraClickedHandler == null && value.OnMapReadyHandler == null && value.SensorsMissingHandler == null;
		}
	}
}
