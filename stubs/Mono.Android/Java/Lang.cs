// Stand-in for the Android platform / Xamarin.Android Java VM bridge: java.lang peers
// (Object, String, Enum, Throwable, Exception, StringBuilder).
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// A managed peer of a Java object. Made in C# with the default constructor, it is its own Java
	/// object; a binding class instead binds it to a Java-side object through SetHandle.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object () { handle = Peers.Own (this); }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public Java.Interop.JniObjectReference PeerReference => new Java.Interop.JniObjectReference (handle);
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Bind (this, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			Peers.Unbind (this, ref handle);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }

		public override string ToString () => Peers.JavaToString (this) ?? base.ToString ();

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		/// <summary>The managed peer of a handle, or a new wrapper of type t (or t's Invoker) made through its (IntPtr, JniHandleOwnership) constructor.</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type t)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = JNIEnv.Target (handle);
			var r = JavaSide.ManagedOf (target);
			if (r == null || !t.IsInstanceOfType (r))
				r = (IJavaObject) Activator.CreateInstance (JavaSide.WrapperType (target, t ?? typeof (Object)),
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
					null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			JNIEnv.Release (handle, transfer);
			return r;
		}

		public static explicit operator string (Object value) => value?.ToString ();
		public static implicit operator Object (string value) => value == null ? null : new String (value);
	}

	/// <summary>A java.lang.String seen as an object.</summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object
	{
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
		public StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>A Java throwable: a managed exception that is also a Java peer.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;

		public Throwable () { handle = Peers.Own (this); }
		public Throwable (string message) : base (message) { handle = Peers.Own (this); }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Bind (this, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			Peers.Unbind (this, ref handle);
		}

		protected virtual void Dispose (bool disposing) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>Binding a managed peer to its Java object, shared by Object and Throwable.</summary>
	static class Peers
	{
		/// <summary>A managed object made in C# is its own Java object.</summary>
		internal static IntPtr Own (IJavaObject self) => JNIEnv.NewRef (self);

		internal static IntPtr Bind (IJavaObject self, IntPtr value, JniHandleOwnership transfer)
		{
			var target = JNIEnv.Target (value);
			if (target is JavaPeer p && p.Managed == null)
				p.Managed = self;
			var h = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			return h;
		}

		internal static void Unbind (IJavaObject self, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			if (JNIEnv.Target (handle) is JavaPeer p && p.Managed == self)
				p.Managed = null;
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		internal static string JavaToString (IJavaObject self)
		{
			if (self.Handle == IntPtr.Zero)
				return null;
			var t = JNIEnv.Target (self.Handle);
			return t is string s ? s : t is JavaPeer ? JavaSide.Call (t, "toString") as string : null;
		}
	}
}
