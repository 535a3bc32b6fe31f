// Stand-in for Xamarin's Android.Runtime and Java.Interop helpers that the bindings and the app's generated code use.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor |
		AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; private set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; set; }
		public bool IsApplication { get; set; }
	}

	/// <summary>Finds the application's resource designer (the assembly marked IsApplication) and runs its UpdateIdValues once,
	/// so that the library designers hold the application's ids.</summary>
	public static class ResourceIdManager
	{
		static bool done;

		public static void UpdateIdValues ()
		{
			if (done)
				return;
			done = true;
			foreach (System.Reflection.Assembly assembly in System.Runtime.Loader.AssemblyLoadContext.GetLoadContext (typeof (ResourceIdManager).Assembly).Assemblies) {
				foreach (ResourceDesignerAttribute designer in assembly.GetCustomAttributes (typeof (ResourceDesignerAttribute), false)) {
					Type type = designer.IsApplication ? assembly.GetType (designer.FullName) : null;
					if (type != null) {
						type.GetMethod ("UpdateIdValues").Invoke (null, null);
						return;
					}
				}
			}
		}
	}

	/// <summary>Maps Java type names to .NET types for the packages that bindings register.</summary>
	public static class TypeManager
	{
		static readonly ConcurrentDictionary<string, Converter<string, Type>> packages = new ConcurrentDictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packageNames.Length; i++)
				packages [packageNames [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			string found = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return found == null ? null : found.Substring (prefix.Length).Replace ('/', '+');
		}

		/// <summary>The .NET type registered for a Java class name such as com.viewpagerindicator.TitlePageIndicator.</summary>
		public static Type GetJavaToManagedType (string javaName)
		{
			string jni = javaName.Replace ('.', '/');
			int slash = jni.LastIndexOf ('/');
			Converter<string, Type> lookup;
			// Only Java names in packages passed to RegisterPackages resolve here. Any other name,
			// framework classes included, gives null, unlike Xamarin, whose type maps also cover
			// the Android framework bindings.
			return slash > 0 && packages.TryGetValue (jni.Substring (0, slash), out lookup) ? lookup (jni) : null;
		}
	}

	public class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		readonly HashSet<T> items = new HashSet<T> ();

		public JavaSet ()
		{
		}

		public JavaSet (IEnumerable<T> items)
		{
			foreach (T item in items)
				this.items.Add (item);
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// A handle whose peer is not a JavaSet yields a new empty set, unlike Xamarin, which
			// wraps the Java collection and sees its elements.
			return handle == IntPtr.Zero ? null : (PeerOf (handle) as JavaSet<T>) ?? new JavaSet<T> ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : ((items as JavaSet<T>) ?? new JavaSet<T> (items)).Handle;
		}

		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }
		public void Add (T item) { items.Add (item); }
		public void Clear () { items.Clear (); }
		public bool Contains (T item) { return items.Contains (item); }
		public void CopyTo (T[] array, int index) { items.CopyTo (array, index); }
		public bool Remove (T item) { return items.Remove (item); }
		public IEnumerator<T> GetEnumerator () { return items.GetEnumerator (); }
		IEnumerator IEnumerable.GetEnumerator () { return items.GetEnumerator (); }
	}

	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly Dictionary<K, V> items = new Dictionary<K, V> ();

		public JavaDictionary ()
		{
		}

		public JavaDictionary (IDictionary<K, V> items)
		{
			foreach (KeyValuePair<K, V> item in items)
				this.items [item.Key] = item.Value;
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// As with JavaSet, a handle without a JavaDictionary peer yields a new empty
			// dictionary rather than a view of the Java map.
			return handle == IntPtr.Zero ? null : (PeerOf (handle) as JavaDictionary<K, V>) ?? new JavaDictionary<K, V> ();
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			return items == null ? IntPtr.Zero : ((items as JavaDictionary<K, V>) ?? new JavaDictionary<K, V> (items)).Handle;
		}

		public V this [K key] { get { return items [key]; } set { items [key] = value; } }
		public ICollection<K> Keys { get { return items.Keys; } }
		public ICollection<V> Values { get { return items.Values; } }
		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }
		public void Add (K key, V value) { items.Add (key, value); }
		public void Add (KeyValuePair<K, V> item) { items.Add (item.Key, item.Value); }
		public void Clear () { items.Clear (); }
		public bool Contains (KeyValuePair<K, V> item) { return ((ICollection<KeyValuePair<K, V>>) items).Contains (item); }
		public bool ContainsKey (K key) { return items.ContainsKey (key); }
		public void CopyTo (KeyValuePair<K, V>[] array, int index) { ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, index); }
		public bool Remove (K key) { return items.Remove (key); }
		public bool Remove (KeyValuePair<K, V> item) { return ((ICollection<KeyValuePair<K, V>>) items).Remove (item); }
		public bool TryGetValue (K key, out V value) { return items.TryGetValue (key, out value); }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () { return items.GetEnumerator (); }
		IEnumerator IEnumerable.GetEnumerator () { return items.GetEnumerator (); }
	}
}

namespace Java.Interop
{
	using Android.Runtime;

	public static class JavaObjectExtensions
	{
		public static JavaSet<T> ToInteroperableCollection<T> (ICollection<T> items)
		{
			return items == null ? null : (items as JavaSet<T>) ?? new JavaSet<T> (items);
		}

		public static JavaDictionary<K, V> ToInteroperableCollection<K, V> (IDictionary<K, V> items)
		{
			return items == null ? null : (items as JavaDictionary<K, V>) ?? new JavaDictionary<K, V> (items);
		}

		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
		{
			// A plain .NET cast: an object not of type T gives null. Xamarin instead casts on the
			// Java side, can return a new wrapper of T, and throws when the Java object is not an
			// instance.
			return instance as T;
		}
	}

	/// <summary>Event-to-listener glue of the bindings: one implementor object holds the handlers and is set as the listener.</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
			Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor target = implementor == null ? null : implementor.Target as TImplementor;
			if (target == null) {
				target = creator ();
				implementor = new WeakReference (target);
				setListener (target);
			}
			add (target);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
			Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor target = implementor == null ? null : implementor.Target as TImplementor;
			if (target == null)
				return;
			remove (target);
			if (empty (target)) {
				unsetListener (target);
				implementor = null;
			}
		}
	}
}
