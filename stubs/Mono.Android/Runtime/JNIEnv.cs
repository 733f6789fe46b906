// Stand-in for the Android platform / Xamarin.Android Java VM bridge: JNIEnv over one handle table.
// Every reference (local or global) is its own handle naming a Java value: a JavaPeer, a managed
// object that is its own peer, a string, an array, a List/Dictionary, or a JavaClass.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly HashSet<IntPtr> pinned = new HashSet<IntPtr> ();
		static readonly Dictionary<IntPtr, JavaMember> members = new Dictionary<IntPtr, JavaMember> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static long next = 0x10000;

		// ---- the handle table ----
		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = (IntPtr) (next += 8);
				refs [h] = target;
				return h;
			}
		}

		/// <summary>The Java value a handle names (null for IntPtr.Zero).</summary>
		public static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var t))
					return t;
			}
			throw new InvalidOperationException ($"JNI handle 0x{handle.ToInt64 ():x} is not a live reference.");
		}

		static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				if (!pinned.Contains (handle))
					refs.Remove (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle) => NewRef (Target (handle));
		public static IntPtr NewLocalRef (IntPtr handle) => NewRef (Target (handle));
		public static void DeleteGlobalRef (IntPtr handle) => DeleteRef (handle);
		public static void DeleteLocalRef (IntPtr handle) => DeleteRef (handle);
		public static bool IsSameObject (IntPtr a, IntPtr b) => ReferenceEquals (Target (a), Target (b));

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewRef (Target (value.Handle));

		// ---- classes and member ids ----
		public static IntPtr FindClass (string className)
		{
			var c = JavaSide.Class (className);
			lock (gate) {
				if (c.Handle == IntPtr.Zero) {
					c.Handle = NewRef (c);
					pinned.Add (c.Handle);
				}
				return c.Handle;
			}
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedRef)
		{
			if (cachedRef == IntPtr.Zero)
				cachedRef = FindClass (className);
			return cachedRef;
		}

		public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));
		public static IntPtr GetObjectClass (IntPtr handle) => NewRef (JavaSide.ClassOf (Target (handle)));
		public static string GetClassNameFromInstance (IntPtr handle) => JavaSide.ClassOf (Target (handle)).Name.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => JavaSide.IsInstanceOf (Target (handle), (JavaClass) Target (klass));
		public static string GetJniName (Type type) => JavaSide.JavaNameOf (type) ?? "java/lang/Object";

		static IntPtr MemberId (IntPtr klass, string name, string sig, bool isStatic, bool isField)
		{
			var c = (JavaClass) Target (klass);
			var key = $"{c.Name}|{name}|{sig}|{isStatic}|{isField}";
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					id = (IntPtr) (next += 8);
					memberIds [key] = id;
					members [id] = new JavaMember (c, name, sig, isStatic, isField);
				}
				return id;
			}
		}

		internal static JavaMember Member (IntPtr id)
		{
			lock (gate)
				return members.TryGetValue (id, out var m) ? m : throw new InvalidOperationException ("Unknown JNI member id.");
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string sig) => MemberId (klass, name, sig, false, false);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string sig) => MemberId (klass, name, sig, true, false);
		public static IntPtr GetFieldID (IntPtr klass, string name, string sig) => MemberId (klass, name, sig, false, true);
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string sig) => MemberId (klass, name, sig, true, true);

		// ---- calls ----
		static object[] Args (JavaMember m, JValue* args)
		{
			var p = m.Params;
			var r = new object [p.Length];
			for (int i = 0; i < p.Length; i++)
				r [i] = args == null ? null : args [i].Read (p [i] [0]);
			return r;
		}

		static object Call (IntPtr self, IntPtr mid, JValue* args, bool virt)
		{
			var m = Member (mid);
			return JavaSide.Invoke (Target (self), m.Name, m.Signature, Args (m, args), virt);
		}

		static object CallStatic (IntPtr klass, IntPtr mid, JValue* args)
		{
			var m = Member (mid);
			return JavaSide.InvokeStatic (m.Class, m.Name, m.Signature, Args (m, args));
		}

		static T To<T> (object v) => v == null ? default : (T) Convert.ChangeType (v, typeof (T));

		public static void CallVoidMethod (IntPtr self, IntPtr mid) => Call (self, mid, null, true);
		public static void CallVoidMethod (IntPtr self, IntPtr mid, JValue* args) => Call (self, mid, args, true);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr mid) => NewRef (Call (self, mid, null, true));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr mid, JValue* args) => NewRef (Call (self, mid, args, true));
		public static bool CallBooleanMethod (IntPtr self, IntPtr mid) => To<bool> (Call (self, mid, null, true));
		public static bool CallBooleanMethod (IntPtr self, IntPtr mid, JValue* args) => To<bool> (Call (self, mid, args, true));
		public static int CallIntMethod (IntPtr self, IntPtr mid) => To<int> (Call (self, mid, null, true));
		public static int CallIntMethod (IntPtr self, IntPtr mid, JValue* args) => To<int> (Call (self, mid, args, true));
		public static long CallLongMethod (IntPtr self, IntPtr mid) => To<long> (Call (self, mid, null, true));
		public static long CallLongMethod (IntPtr self, IntPtr mid, JValue* args) => To<long> (Call (self, mid, args, true));
		public static float CallFloatMethod (IntPtr self, IntPtr mid) => To<float> (Call (self, mid, null, true));
		public static float CallFloatMethod (IntPtr self, IntPtr mid, JValue* args) => To<float> (Call (self, mid, args, true));
		public static double CallDoubleMethod (IntPtr self, IntPtr mid) => To<double> (Call (self, mid, null, true));
		public static double CallDoubleMethod (IntPtr self, IntPtr mid, JValue* args) => To<double> (Call (self, mid, args, true));

		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr mid) => Call (self, mid, null, false);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => Call (self, mid, args, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr mid) => NewRef (Call (self, mid, null, false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => NewRef (Call (self, mid, args, false));
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr mid) => To<bool> (Call (self, mid, null, false));
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => To<bool> (Call (self, mid, args, false));
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr mid) => To<int> (Call (self, mid, null, false));
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => To<int> (Call (self, mid, args, false));
		public static long CallNonvirtualLongMethod (IntPtr self, IntPtr klass, IntPtr mid) => To<long> (Call (self, mid, null, false));
		public static long CallNonvirtualLongMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => To<long> (Call (self, mid, args, false));
		public static float CallNonvirtualFloatMethod (IntPtr self, IntPtr klass, IntPtr mid) => To<float> (Call (self, mid, null, false));
		public static float CallNonvirtualFloatMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => To<float> (Call (self, mid, args, false));
		public static double CallNonvirtualDoubleMethod (IntPtr self, IntPtr klass, IntPtr mid) => To<double> (Call (self, mid, null, false));
		public static double CallNonvirtualDoubleMethod (IntPtr self, IntPtr klass, IntPtr mid, JValue* args) => To<double> (Call (self, mid, args, false));

		public static void CallStaticVoidMethod (IntPtr klass, IntPtr mid) => CallStatic (klass, mid, null);
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr mid, JValue* args) => CallStatic (klass, mid, args);
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr mid) => NewRef (CallStatic (klass, mid, null));
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr mid, JValue* args) => NewRef (CallStatic (klass, mid, args));
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr mid) => To<bool> (CallStatic (klass, mid, null));
		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr mid, JValue* args) => To<bool> (CallStatic (klass, mid, args));
		public static int CallStaticIntMethod (IntPtr klass, IntPtr mid) => To<int> (CallStatic (klass, mid, null));
		public static int CallStaticIntMethod (IntPtr klass, IntPtr mid, JValue* args) => To<int> (CallStatic (klass, mid, args));
		public static long CallStaticLongMethod (IntPtr klass, IntPtr mid) => To<long> (CallStatic (klass, mid, null));
		public static long CallStaticLongMethod (IntPtr klass, IntPtr mid, JValue* args) => To<long> (CallStatic (klass, mid, args));
		public static float CallStaticFloatMethod (IntPtr klass, IntPtr mid) => To<float> (CallStatic (klass, mid, null));
		public static float CallStaticFloatMethod (IntPtr klass, IntPtr mid, JValue* args) => To<float> (CallStatic (klass, mid, args));
		public static double CallStaticDoubleMethod (IntPtr klass, IntPtr mid) => To<double> (CallStatic (klass, mid, null));
		public static double CallStaticDoubleMethod (IntPtr klass, IntPtr mid, JValue* args) => To<double> (CallStatic (klass, mid, args));

		// ---- construction: Start allocates the Java-side peer, Finish runs its <init> ----
		static IntPtr Start (string javaName, Type managed) => NewRef (JavaSide.Allocate (javaName, managed));
		static void Finish (IntPtr handle, string sig, JValue* args)
		{
			var m = new JavaMember (null, "<init>", sig, false, false);
			JavaSide.Invoke (Target (handle), "<init>", sig, Args (m, args), false);
		}

		public static IntPtr StartCreateInstance (Type type, string sig) => Start (null, type);
		public static IntPtr StartCreateInstance (Type type, string sig, JValue* args) => Start (null, type);
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor) => Start (((JavaClass) Target (klass)).Name, null);
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, JValue* args) => Start (((JavaClass) Target (klass)).Name, null);
		public static IntPtr StartCreateInstance (string jniClassName, string sig) => Start (jniClassName, null);
		public static IntPtr StartCreateInstance (string jniClassName, string sig, JValue* args) => Start (jniClassName, null);
		public static void FinishCreateInstance (IntPtr handle, string sig) => Finish (handle, sig, null);
		public static void FinishCreateInstance (IntPtr handle, string sig, JValue* args) => Finish (handle, sig, args);
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor) => Finish (handle, Member (ctor).Signature, null);
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, JValue* args) => Finish (handle, Member (ctor).Signature, args);

		// ---- fields ----
		static object GetField (IntPtr self, IntPtr fid) => JavaSide.GetField (Target (self), Member (fid));
		static void SetField (IntPtr self, IntPtr fid, object value) => JavaSide.SetField (Target (self), Member (fid), value);
		static object GetStatic (IntPtr fid) => JavaSide.GetField (null, Member (fid));

		public static IntPtr GetObjectField (IntPtr self, IntPtr fid) => NewRef (GetField (self, fid));
		public static bool GetBooleanField (IntPtr self, IntPtr fid) => To<bool> (GetField (self, fid));
		public static int GetIntField (IntPtr self, IntPtr fid) => To<int> (GetField (self, fid));
		public static long GetLongField (IntPtr self, IntPtr fid) => To<long> (GetField (self, fid));
		public static float GetFloatField (IntPtr self, IntPtr fid) => To<float> (GetField (self, fid));
		public static double GetDoubleField (IntPtr self, IntPtr fid) => To<double> (GetField (self, fid));
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr fid) => NewRef (GetStatic (fid));
		public static int GetStaticIntField (IntPtr klass, IntPtr fid) => To<int> (GetStatic (fid));
		public static void SetField (IntPtr self, IntPtr fid, IntPtr value) => SetField (self, fid, Target (value));
		public static void SetField (IntPtr self, IntPtr fid, bool value) => SetField (self, fid, (object) value);
		public static void SetField (IntPtr self, IntPtr fid, int value) => SetField (self, fid, (object) value);
		public static void SetField (IntPtr self, IntPtr fid, long value) => SetField (self, fid, (object) value);
		public static void SetField (IntPtr self, IntPtr fid, float value) => SetField (self, fid, (object) value);
		public static void SetField (IntPtr self, IntPtr fid, double value) => SetField (self, fid, (object) value);
		public static void SetStaticField (IntPtr klass, IntPtr fid, IntPtr value) => JavaSide.SetField (null, Member (fid), Target (value));
		public static void SetStaticField (IntPtr klass, IntPtr fid, int value) => JavaSide.SetField (null, Member (fid), value);

		// ---- strings and arrays ----
		public static IntPtr NewString (string text) => NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = Target (handle);
			Release (handle, transfer);
			return s?.ToString ();
		}

		/// <summary>A new Java array holding a copy of the elements (Java objects arrays are object[]).</summary>
		public static IntPtr NewArray<T> (T[] array) => NewRef (JavaSide.ToJava (array));

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var a = (Array) Target (handle);
			Release (handle, transfer);
			return (Array) JavaSide.ToManaged (a, elementType.MakeArrayType ());
		}

		public static T[] GetArray<T> (IntPtr handle) => (T[]) GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var a = (T[]) JavaSide.ToManaged (Target (src), typeof (T[]));
			Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var java = (Array) Target (dest);
			var copy = (Array) JavaSide.ToJava (src);
			Array.Copy (copy, java, Math.Min (copy.Length, java.Length));
		}
	}

	/// <summary>A method or field id: the (class, name, signature) it was looked up with.</summary>
	sealed class JavaMember
	{
		public readonly JavaClass Class;
		public readonly string Name, Signature;
		public readonly bool IsStatic, IsField;
		public readonly string[] Params;

		public JavaMember (JavaClass c, string name, string sig, bool isStatic, bool isField)
		{
			Class = c; Name = name; Signature = sig; IsStatic = isStatic; IsField = isField;
			Params = isField || sig == null ? new string [0] : ParseParams (sig);
		}

		/// <summary>The parameter descriptors of "(...)R", e.g. "I", "[B", "Ljava/lang/String;".</summary>
		static string[] ParseParams (string sig)
		{
			var r = new List<string> ();
			int i = 1;
			while (i < sig.Length && sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				r.Add (sig.Substring (start, i - start));
			}
			return r.ToArray ();
		}
	}
}
