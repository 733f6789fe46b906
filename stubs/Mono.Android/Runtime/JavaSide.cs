// Stand-in for the Android platform / Xamarin.Android Java VM bridge: the Java side.
// Java classes are stood in for by C# classes registered by Java name (JavaSide.Register); an
// instance is a JavaPeer. Calls reach the stand-in method of the Java name; a Java call on an
// object whose managed peer is an app class reaches the C# member whose [Register] names it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>A Java class: its name, its registered stand-in type (if any) and its static fields.</summary>
	public sealed class JavaClass
	{
		internal JavaClass (string name) { Name = name; }
		public string Name { get; }
		public Type StandIn { get; internal set; }
		public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object> ();
		internal IntPtr Handle;
	}

	/// <summary>
	/// A Java-side object. Stand-in classes derive from it; a class with no stand-in gets a plain
	/// one, which holds its fields in <see cref="Fields"/>.
	/// </summary>
	public class JavaPeer
	{
		public string JavaClassName { get; internal set; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		/// <summary>The managed object bound to this Java object (a binding wrapper or an app object).</summary>
		public IJavaObject Managed { get; internal set; }
		public override string ToString () => JavaClassName + "@" + GetHashCode ().ToString ("x");
	}

	/// <summary>Names the Java member a stand-in member stands for, where it differs from the C# name ("&lt;init&gt;" for constructors).</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class JavaNameAttribute : Attribute
	{
		public JavaNameAttribute (string name, string signature = null) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	public static class JavaSide
	{
		static readonly object gate = new object ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo> ();
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// ---- registry ----
		public static JavaClass Class (string name)
		{
			name = name.Replace ('.', '/');
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClass (name);
				return c;
			}
		}

		/// <summary>Registers the stand-in C# class (a JavaPeer) for a Java class name.</summary>
		public static void Register (string javaName, Type standIn)
		{
			if (!typeof (JavaPeer).IsAssignableFrom (standIn))
				throw new ArgumentException ("A Java-side stand-in derives from JavaPeer.", nameof (standIn));
			Class (javaName).StandIn = standIn;
		}

		public static void Register<T> (string javaName) where T : JavaPeer => Register (javaName, typeof (T));

		/// <summary>Creates a Java-side object of a class and runs its &lt;init&gt; with Java values.</summary>
		public static JavaPeer New (string javaName, params object[] args)
		{
			var p = Allocate (javaName, null);
			Invoke (p, "<init>", null, args, false);
			return p;
		}

		internal static JavaPeer Allocate (string javaName, Type managed)
		{
			JavaClass standIn = null;
			managed ??= javaName == null ? null : ManagedType (javaName.Replace ('.', '/'));
			for (var t = managed; t != null && javaName == null; t = t.BaseType)
				javaName = RegisteredName (t);
			for (var t = managed; t != null && standIn == null; t = t.BaseType) {
				var n = RegisteredName (t);
				if (n != null && Class (n).StandIn != null)
					standIn = Class (n);
			}
			var c = Class (javaName ?? "java/lang/Object");
			standIn ??= c.StandIn != null ? c : null;
			var p = standIn == null ? new JavaPeer () : (JavaPeer) Activator.CreateInstance (standIn.StandIn, true);
			p.JavaClassName = c.Name;
			return p;
		}

		static string RegisteredName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>The nearest Java class name of a managed type ([Register] up its type chain).</summary>
		public static string JavaNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (RegisteredName (t) is string n)
					return n;
			return null;
		}

		internal static JavaClass ClassOf (object target) => target switch {
			null => null,
			JavaClass _ => Class ("java/lang/Class"),
			JavaPeer p => Class (p.JavaClassName),
			string _ => Class ("java/lang/String"),
			Array _ => Class ("[Ljava/lang/Object;"),
			IList _ => Class ("java/util/ArrayList"),
			IDictionary _ => Class ("java/util/HashMap"),
			_ => Class (JavaNameOf (target.GetType ()) ?? "java/lang/Object"),
		};

		/// <summary>Lenient: the stand-ins do not model the Java class tree, so only strings, arrays and collections are checked.</summary>
		internal static bool IsInstanceOf (object target, JavaClass c)
		{
			if (target == null)
				return false;
			if (c.Name == "java/lang/Object" || c.Name == ClassOf (target).Name)
				return true;
			return target switch {
				string _ => c.Name == "java/lang/CharSequence",
				Array _ => c.Name.StartsWith ("["),
				IList _ => c.Name.StartsWith ("java/util/"),
				IDictionary _ => c.Name.StartsWith ("java/util/"),
				_ => true,
			};
		}

		// ---- calls ----
		/// <summary>A Java call on an object from Java-side code (virtual: an app override is called first).</summary>
		public static object Call (object target, string name, params object[] args) => Invoke (target, name, null, args, true);

		/// <summary>A Java static call from Java-side code.</summary>
		public static object CallStatic (string javaClass, string name, params object[] args) => InvokeStatic (Class (javaClass), name, null, args);

		internal static object Invoke (object target, string name, string sig, object[] args, bool virt)
		{
			if (target == null)
				throw new NullReferenceException ($"Java call {name} on null.");
			var managed = ManagedOf (target);
			if (virt && managed != null && AppMember (managed.GetType (), name, sig, args.Length) is MethodInfo am)
				return CallManaged (managed, am, args);
			if (target is JavaPeer && StandInMethod (target.GetType (), name, sig, args.Length, false) is MethodInfo sm)
				return CallManaged (sm.IsStatic ? null : target, sm, args);
			return null;
		}

		internal static object InvokeStatic (JavaClass c, string name, string sig, object[] args)
		{
			if (c.StandIn != null && StandInMethod (c.StandIn, name, sig, args.Length, true) is MethodInfo sm)
				return CallManaged (null, sm, args);
			return null;
		}

		static object CallManaged (object self, MethodInfo m, object[] args)
		{
			var ps = m.GetParameters ();
			var a = new object [ps.Length];
			for (int i = 0; i < a.Length; i++)
				a [i] = ToManaged (args [i], ps [i].ParameterType);
			try {
				return ToJava (m.Invoke (self, a));
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static bool SigMatches (string want, string have) => want == null || have == null || want == have;

		/// <summary>The stand-in method for a Java name: [JavaName] or the same C# name, of the same arity.</summary>
		static MethodInfo StandInMethod (Type t, string name, string sig, int argc, bool isStatic)
		{
			var key = $"S|{t.AssemblyQualifiedName}|{name}|{sig}|{argc}|{isStatic}";
			lock (gate)
				if (methodCache.TryGetValue (key, out var cached))
					return cached;
			MethodInfo found = null;
			foreach (var m in t.GetMethods (All)) {
				if ((isStatic && !m.IsStatic) || m.GetParameters ().Length != argc)
					continue;
				var names = m.GetCustomAttributes<JavaNameAttribute> ().ToList ();
				if (names.Count == 0 ? m.Name == name : names.Any (n => n.Name == name && SigMatches (n.Signature, sig))) {
					found = m;
					break;
				}
			}
			lock (gate)
				methodCache [key] = found;
			return found;
		}

		/// <summary>A binding type: generated for a Java class (DoNotGenerateAcw), not written by the app.</summary>
		static bool IsBinding (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true || t.Assembly == typeof (JavaSide).Assembly;

		static RegisterAttribute RegisterOf (MethodInfo m) => m.GetCustomAttribute<RegisterAttribute> (false) ?? m.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>The app's C# member that answers a Java method: an override or interface member whose [Register] names it.</summary>
		static MethodInfo AppMember (Type t, string name, string sig, int argc)
		{
			if (IsBinding (t))
				return null;
			var key = $"A|{t.AssemblyQualifiedName}|{name}|{sig}|{argc}";
			lock (gate)
				if (methodCache.TryGetValue (key, out var cached))
					return cached;
			MethodInfo found = null;
			bool Fits (RegisterAttribute r, MethodInfo impl) => r != null && r.Name == name && SigMatches (sig, r.Signature)
				&& impl.GetParameters ().Length == argc && !IsBinding (impl.DeclaringType);
			foreach (var i in t.GetInterfaces ()) {
				var map = t.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length && found == null; k++)
					if (Fits (map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> (false), map.TargetMethods [k]))
						found = map.TargetMethods [k];
			}
			if (found == null)
				found = t.GetMethods (All & ~BindingFlags.Static).FirstOrDefault (m => Fits (RegisterOf (m), m));
			lock (gate)
				methodCache [key] = found;
			return found;
		}

		// ---- fields ----
		internal static object GetField (object target, JavaMember f)
		{
			if (FieldMember (target == null ? f.Class.StandIn : target.GetType (), f.Name, target == null) is MemberInfo mi)
				return ToJava (mi is FieldInfo fi ? fi.GetValue (target) : ((PropertyInfo) mi).GetValue (target));
			var store = target == null ? f.Class.StaticFields : (target as JavaPeer)?.Fields;
			if (store == null)
				return null;
			lock (gate) {
				if (store.TryGetValue (f.Name, out var v))
					return v;
				// A static field of the class's own type with no value is an enum constant: one per name.
				if (target == null && f.Signature == "L" + f.Class.Name + ";") {
					var p = new JavaPeer { JavaClassName = f.Class.Name };
					p.Fields ["name"] = f.Name;
					return store [f.Name] = p;
				}
			}
			return null;
		}

		internal static void SetField (object target, JavaMember f, object value)
		{
			if (FieldMember (target == null ? f.Class.StandIn : target.GetType (), f.Name, target == null) is MemberInfo mi) {
				if (mi is FieldInfo fi)
					fi.SetValue (target, ToManaged (value, fi.FieldType));
				else
					((PropertyInfo) mi).SetValue (target, ToManaged (value, ((PropertyInfo) mi).PropertyType));
				return;
			}
			var store = target == null ? f.Class.StaticFields : (target as JavaPeer)?.Fields;
			if (store != null)
				lock (gate)
					store [f.Name] = value;
		}

		/// <summary>A stand-in's C# field or property for a Java field ([JavaName] or the same name).</summary>
		static MemberInfo FieldMember (Type t, string name, bool isStatic)
		{
			if (t == null || !typeof (JavaPeer).IsAssignableFrom (t))
				return null;
			foreach (var m in t.GetMembers (All & ~(isStatic ? BindingFlags.Instance : BindingFlags.Static)))
				if ((m is FieldInfo || m is PropertyInfo) && m.DeclaringType != typeof (JavaPeer)
					&& (m.GetCustomAttribute<JavaNameAttribute> ()?.Name ?? m.Name) == name)
					return m;
			return null;
		}

		// ---- values crossing the bridge ----
		/// <summary>The managed object bound to a Java value, if any.</summary>
		internal static IJavaObject ManagedOf (object target) => target is JavaPeer p ? p.Managed : target as IJavaObject;

		/// <summary>A C# value as a Java value: managed Java objects become their Java-side object; arrays and collections are copied.</summary>
		public static object ToJava (object v)
		{
			switch (v) {
			case null: return null;
			case IJavaObject o: return o.Handle == IntPtr.Zero ? null : JNIEnv.Target (o.Handle);
			case string _: return v;
			case Array a when a.GetType ().GetElementType ().IsPrimitive: return a.Clone ();
			case Array a: return a.Cast<object> ().Select (ToJava).ToArray ();
			case IDictionary d: {
				var r = new Dictionary<object, object> ();
				foreach (DictionaryEntry e in d)
					r [ToJava (e.Key)] = ToJava (e.Value);
				return r;
			}
			case IList l: return l.Cast<object> ().Select (ToJava).ToList ();
			case System.Enum e: return Convert.ToInt32 (e);
			default: return v;
			}
		}

		/// <summary>A Java value as a value of the C# type <paramref name="t"/> (wrapping Java objects through GetObject).</summary>
		public static object ToManaged (object v, Type t)
		{
			if (v == null)
				return t.IsValueType ? Activator.CreateInstance (t) : null;
			if (t == typeof (object) || t.IsInstanceOfType (v) && !(v is Array) && !(v is IList))
				return v;
			if (typeof (IJavaObject).IsAssignableFrom (t))
				return Java.Lang.Object.GetObject (JNIEnv.NewRef (v), JniHandleOwnership.TransferLocalRef, t);
			if (t == typeof (string))
				return v.ToString ();
			if (t.IsArray && v is IList arr) {
				var et = t.GetElementType ();
				var r = Array.CreateInstance (et, arr.Count);
				for (int i = 0; i < r.Length; i++)
					r.SetValue (ToManaged (arr [i], et), i);
				return r;
			}
			if (t.IsGenericType && v is IDictionary) {
				var kv = t.GetGenericArguments ();
				return Activator.CreateInstance (typeof (JavaDictionary<,>).MakeGenericType (kv), JNIEnv.NewRef (v), JniHandleOwnership.TransferLocalRef);
			}
			if (t.IsGenericType && v is IList)
				return Activator.CreateInstance (typeof (JavaList<>).MakeGenericType (t.GetGenericArguments () [0]), JNIEnv.NewRef (v), JniHandleOwnership.TransferLocalRef);
			if (t.IsEnum)
				return System.Enum.ToObject (t, v);
			return v is IConvertible ? Convert.ChangeType (v, t) : v;
		}

		// ---- managed peers ----
		static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type> ();
		static int scannedAssemblies;

		/// <summary>The managed class bound to a Java class name (TypeManager packages first, then [Register] on loaded types).</summary>
		internal static Type ManagedType (string javaName)
		{
			var t = Java.Interop.TypeManager.Lookup (javaName);
			if (t != null)
				return t;
			lock (gate) {
				var asms = AppDomain.CurrentDomain.GetAssemblies ();
				if (asms.Length != scannedAssemblies) {
					scannedAssemblies = asms.Length;
					foreach (var a in asms) {
						Type[] types;
						try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray (); }
						foreach (var x in types)
							if (!x.IsInterface && !x.IsAbstract && !x.Name.EndsWith ("Invoker") && x.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r
								&& r.DoNotGenerateAcw && !managedTypes.ContainsKey (r.Name))
								managedTypes [r.Name] = x;
					}
				}
				return managedTypes.TryGetValue (javaName, out t) ? t : null;
			}
		}

		/// <summary>The type that wraps a Java value seen as <paramref name="t"/>: its own bound class, else t or t's Invoker.</summary>
		internal static Type WrapperType (object target, Type t)
		{
			if (target is string && t.IsAssignableFrom (typeof (Java.Lang.String)))
				return typeof (Java.Lang.String);
			var own = ClassOf (target) is JavaClass c ? ManagedType (c.Name) : null;
			if (own != null && t.IsAssignableFrom (own))
				return own;
			if (t.IsInterface) {
				var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				var inv = string.IsNullOrEmpty (name) ? null : t.Assembly.GetType (name.Replace ('/', '+'));
				return inv ?? t.Assembly.GetType (t.FullName + "Invoker") ?? typeof (Java.Lang.Object);
			}
			if (t.IsAbstract)
				return t.Assembly.GetType (t.FullName + "Invoker") ?? t;
			return t;
		}
	}
}
