// Stand-in for the Android platform / Xamarin.Android Java VM bridge: java.lang peers
// (Object, String, Enum, Throwable and exceptions, StringBuilder, Runnable, JavaSystem, Math).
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
		protected Enum () { }
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();
		public StringBuilder () { }
		public StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public StringBuilder Append (string s) { text.Append (s); return this; }
		public override string ToString () => Handle != IntPtr.Zero && JNIEnv.Target (Handle) != this ? base.ToString () : text.ToString ();
	}

	[Register ("java/lang/Runnable", "", "")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "")]
		void Run ();
	}

	[Register ("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action action;
		public Runnable (Action handler) { action = handler; }
		public void Run () => action ();
	}

	public static class JavaSystem
	{
		public static void Gc () { }
	}

	public static class Math
	{
		public static long Round (double a) => (long) System.Math.Floor (a + 0.5);
		public static double ToDegrees (double angrad) => angrad * 180.0 / System.Math.PI;
		public static float Abs (float a) => System.Math.Abs (a);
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

		public void PrintStackTrace () => Console.Error.WriteLine (this);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public class SecurityException : RuntimeException
	{
		public SecurityException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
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
