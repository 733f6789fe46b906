// Stand-in for the Android platform / Xamarin.Android Java VM bridge: java.util.List / Map and
// Java arrays seen from C#. A Java list is a List<object> of Java values, a map a
// Dictionary<object, object>; JavaList<T> and JavaDictionary<K, V> read through to them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		List<object> Items => (List<object>) JNIEnv.Target (Handle);
		static T In (object v) => (T) JavaSide.ToManaged (v, typeof (T));

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaList<T> (handle, JniHandleOwnership.DoNotTransfer);
			JNIEnv.Release (handle, transfer);
			return r;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewRef (JavaSide.ToJava (items));

		public T this [int index] { get => In (Items [index]); set => Items [index] = JavaSide.ToJava (value); }
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (JavaSide.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T[] array, int index) { foreach (var x in this) array [index++] = x; }
		public IEnumerator<T> GetEnumerator () => Items.ToList ().Select (In).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item) => Items.IndexOf (JavaSide.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaSide.ToJava (item));
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) Items.RemoveAt (i); return i >= 0; }
		public void RemoveAt (int index) => Items.RemoveAt (index);
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewRef (JavaSide.ToJava (dictionary));
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object> Map => (Dictionary<object, object>) JNIEnv.Target (Handle);
		static object J (object v) => JavaSide.ToJava (v);
		static KeyValuePair<K, V> In (KeyValuePair<object, object> e) => new KeyValuePair<K, V> ((K) JavaSide.ToManaged (e.Key, typeof (K)), (V) JavaSide.ToManaged (e.Value, typeof (V)));

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaDictionary<K, V> (handle, JniHandleOwnership.DoNotTransfer);
			JNIEnv.Release (handle, transfer);
			return r;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> dictionary == null ? IntPtr.Zero : JNIEnv.NewRef (dictionary.ToDictionary (e => J (e.Key), e => J (e.Value)));

		public V this [K key] { get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (); set => Map [J (key)] = J (value); }
		public ICollection<K> Keys => this.Select (e => e.Key).ToList ();
		public ICollection<V> Values => this.Select (e => e.Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (J (key), J (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (J (key));
		public void CopyTo (KeyValuePair<K, V>[] array, int index) { foreach (var e in this) array [index++] = e; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Map.ToList ().Select (In).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public bool Remove (K key) => Map.Remove (J (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (J (key), out var v);
			value = found ? (V) JavaSide.ToManaged (v, typeof (V)) : default;
			return found;
		}
	}

	/// <summary>A Java array read into a managed copy, and written back as a new Java array.</summary>
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewArray (items.ToArray ());
	}
}
