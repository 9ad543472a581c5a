// Stand-in for Mono.Android's Java collection wrappers: JavaList<T>, JavaCollection(<T>) and
// JavaDictionary<K,V> wrap live java.util objects; a managed collection handed to Java is copied
// into a new java.util one. JavaConvert and CharSequence move single values in and out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	internal static class JavaConvert {
		static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		/// <summary>Calls a java.util method by name; arguments and result are converted both ways.</summary>
		internal static unsafe object? Call (IntPtr target, string klass, string name, string signature, Type? result, params object? [] args)
		{
			IntPtr id;
			lock (ids) {
				if (!ids.TryGetValue (klass + name + signature, out id)) {
					var jclass = JNIEnv.FindClass (klass);
					ids [klass + name + signature] = id = JNIEnv.GetMethodID (jclass, name, signature);
				}
			}
			var values = new JValue [args.Length];
			var handles = new List<IntPtr> ();
			for (int i = 0; i < args.Length; i++) {
				if (args [i] is int n && i == 0 && signature.StartsWith ("(I")) { // an index; an int value goes boxed
					values [i] = new JValue (n);
				} else {
					var h = ToLocalJniHandle (args [i]);
					handles.Add (h);
					values [i] = new JValue (h);
				}
			}
			try {
				if (result == null) {
					JNIEnv.CallVoidMethod (target, id, values);
					return null;
				}
				if (result == typeof (int))
					return JNIEnv.CallIntMethod (target, id, values);
				if (result == typeof (bool))
					return JNIEnv.CallBooleanMethod (target, id, values);
				return FromJniHandle (JNIEnv.CallObjectMethod (target, id, values), JniHandleOwnership.TransferLocalRef, result);
			} finally {
				foreach (var h in handles)
					JNIEnv.DeleteLocalRef (h);
			}
		}

		internal static object? FromJniHandle (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return JniRuntime.GetObject (handle, transfer, type);
			if (type.IsArray)
				return JNIEnv.GetArray (handle, transfer, type.GetElementType ());
			var (kind, raw) = JniRuntime.Current.Op (JniRuntime.Unbox).Handle (handle).Send ().ReadValue ();
			if (kind == 'T')
				return JNIEnv.GetString (handle, transfer);
			if (kind == 'L')
				return JniRuntime.GetObject (handle, transfer, typeof (Java.Lang.Object));
			JNIEnv.DeleteRef (handle, transfer);
			var boxed = JniRuntime.FromRaw (raw, kind switch {
				'Z' => typeof (bool), 'B' => typeof (sbyte), 'C' => typeof (char), 'S' => typeof (short),
				'I' => typeof (int), 'J' => typeof (long), 'F' => typeof (float), _ => typeof (double),
			});
			var target = Nullable.GetUnderlyingType (type) ?? type;
			return target == typeof (object) ? boxed : Convert.ChangeType (boxed, target);
		}

		internal static IntPtr ToLocalJniHandle (object? value)
		{
			switch (value) {
			case null:
				return IntPtr.Zero;
			case IJavaObject o:
				return JNIEnv.ToLocalJniHandle (o);
			case string s:
				return JNIEnv.NewString (s);
			case Array a:
				return (IntPtr) typeof (JNIEnv).GetMethod (nameof (JNIEnv.NewArray))!.MakeGenericMethod (a.GetType ().GetElementType ()!).Invoke (null, new object [] { a })!;
			}
			char kind = value switch {
				bool => 'Z', sbyte or byte => 'B', char => 'C', short => 'S', int => 'I', long => 'J', float => 'F', double => 'D',
				_ => throw new ArgumentException ($"{value.GetType ()} has no Java form"),
			};
			long raw = value is byte b ? (sbyte) b : JniRuntime.ToRaw (value);
			return (IntPtr) JniRuntime.Current.Op (JniRuntime.Box).Byte (kind).Long (raw).Send ().ReadValue ().raw;
		}

		/// <summary>A new java.util object of the class, filled by the action.</summary>
		internal static IntPtr New (string klass)
		{
			var jclass = JNIEnv.FindClass (klass);
			try {
				return JNIEnv.StartCreateInstance (jclass, JNIEnv.GetMethodID (jclass, "<init>", "()V"));
			} finally {
				JNIEnv.DeleteGlobalRef (jclass);
			}
		}
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => JNIEnv.ToLocalJniHandle (value);
		public static IntPtr ToLocalJniHandle (string? value) => JNIEnv.NewString (value);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList<T> : Java.Lang.Object, IList<T> {
		const string List = "java/util/List";

		public JavaList () : base (JavaConvert.New ("java/util/ArrayList"), JniHandleOwnership.TransferLocalRef) {}

		public JavaList (IEnumerable<T> items) : this ()
		{
			foreach (var item in items)
				Add (item);
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject peer)
				return JNIEnv.ToLocalJniHandle (peer);
			using var copy = new JavaList<T> (items);
			return JNIEnv.ToLocalJniHandle (copy);
		}

		public int Count => (int) JavaConvert.Call (Handle, List, "size", "()I", typeof (int))!;
		public bool IsReadOnly => false;

		public T this [int index] {
			get => (T) JavaConvert.Call (Handle, List, "get", "(I)Ljava/lang/Object;", typeof (T), index)!;
			set => JavaConvert.Call (Handle, List, "set", "(ILjava/lang/Object;)Ljava/lang/Object;", typeof (object), index, value);
		}

		public void Add (T item) => JavaConvert.Call (Handle, List, "add", "(Ljava/lang/Object;)Z", typeof (bool), item);
		public void Insert (int index, T item) => JavaConvert.Call (Handle, List, "add", "(ILjava/lang/Object;)V", null, index, item);
		public int IndexOf (T item) => (int) JavaConvert.Call (Handle, List, "indexOf", "(Ljava/lang/Object;)I", typeof (int), item)!;
		public void RemoveAt (int index) => JavaConvert.Call (Handle, List, "remove", "(I)Ljava/lang/Object;", typeof (object), index);
		public void Clear () => JavaConvert.Call (Handle, List, "clear", "()V", null);
		public bool Contains (T item) => IndexOf (item) >= 0;

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			int count = Count;
			for (int i = 0; i < count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/Collection", DoNotGenerateAcw=true)]
	public class JavaCollection : Java.Lang.Object, ICollection {
		protected const string Collection = "java/util/Collection";

		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaCollection (handle, transfer);
		}

		public int Count => (int) JavaConvert.Call (Handle, Collection, "size", "()I", typeof (int))!;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		protected Array Items (Type type) => (Array) JavaConvert.Call (Handle, Collection, "toArray", "()[Ljava/lang/Object;", type.MakeArrayType ())!;

		public void CopyTo (Array array, int index) => Items (typeof (object)).CopyTo (array, index);

		public IEnumerator GetEnumerator () => Items (typeof (object)).GetEnumerator ();
	}

	[Register ("java/util/Collection", DoNotGenerateAcw=true)]
	public class JavaCollection<T> : JavaCollection, ICollection<T> {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T>? items)
		{
			return items is IJavaObject peer ? JNIEnv.ToLocalJniHandle (peer) : JavaList<T>.ToLocalJniHandle (items?.ToList ());
		}

		public bool IsReadOnly => false;
		public void Add (T item) => JavaConvert.Call (Handle, Collection, "add", "(Ljava/lang/Object;)Z", typeof (bool), item);
		public void Clear () => JavaConvert.Call (Handle, Collection, "clear", "()V", null);
		public bool Contains (T item) => (bool) JavaConvert.Call (Handle, Collection, "contains", "(Ljava/lang/Object;)Z", typeof (bool), item)!;
		public bool Remove (T item) => (bool) JavaConvert.Call (Handle, Collection, "remove", "(Ljava/lang/Object;)Z", typeof (bool), item)!;
		public void CopyTo (T [] array, int arrayIndex) => Items (typeof (T)).CopyTo (array, arrayIndex);

		public new IEnumerator<T> GetEnumerator () => ((IEnumerable<T>) Items (typeof (T))).GetEnumerator ();
	}

	/// <summary>
	/// Maps made here are java.util.LinkedHashMap, which keeps insertion order when enumerated;
	/// Mono.Android's JavaDictionary makes a java.util.HashMap.
	/// </summary>
	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw=true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		const string Map = "java/util/Map";

		public JavaDictionary () : base (JavaConvert.New ("java/util/LinkedHashMap"), JniHandleOwnership.TransferLocalRef) {}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject peer)
				return JNIEnv.ToLocalJniHandle (peer);
			using var copy = new JavaDictionary<K, V> ();
			foreach (var pair in items)
				copy.Add (pair);
			return JNIEnv.ToLocalJniHandle (copy);
		}

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException (key?.ToString ());
			set => JavaConvert.Call (Handle, Map, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", typeof (object), key, value);
		}

		public ICollection<K> Keys {
			get {
				var set = (Java.Lang.Object) JavaConvert.Call (Handle, Map, "keySet", "()Ljava/util/Set;", typeof (Java.Lang.Object))!;
				return new JavaCollection<K> (set.Handle, JniHandleOwnership.DoNotTransfer).ToList ();
			}
		}

		public ICollection<V> Values => Keys.Select (k => this [k]).ToList ();
		public int Count => (int) JavaConvert.Call (Handle, Map, "size", "()I", typeof (int))!;
		public bool IsReadOnly => false;

		public bool ContainsKey (K key) => (bool) JavaConvert.Call (Handle, Map, "containsKey", "(Ljava/lang/Object;)Z", typeof (bool), key)!;

		public void Add (K key, V value)
		{
			if (ContainsKey (key))
				throw new ArgumentException ($"An item with the key {key} has already been added.");
			this [key] = value;
		}

		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);

		public bool Remove (K key)
		{
			bool found = ContainsKey (key);
			JavaConvert.Call (Handle, Map, "remove", "(Ljava/lang/Object;)Ljava/lang/Object;", typeof (object), key);
			return found;
		}

		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			bool found = ContainsKey (key);
			value = found ? (V) JavaConvert.Call (Handle, Map, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", typeof (V), key)! : default!;
			return found;
		}

		public void Clear () => JavaConvert.Call (Handle, Map, "clear", "()V", null);
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex)
		{
			foreach (var pair in this)
				array [arrayIndex++] = pair;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (var key in Keys)
				yield return new KeyValuePair<K, V> (key, this [key]);
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
