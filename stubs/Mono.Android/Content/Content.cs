// Stand-in for Android's android.content: contexts, intents, receivers, preferences, package and resource access.
// What a real phone would do with an intent is done by the stand-in phone (Phone.Device).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0
	}

	public interface IParcelable : IJavaObject
	{
	}

	public abstract class Context : Java.Lang.Object
	{
		protected Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public virtual string PackageName {
			get { return Phone.Device.PackageName; }
		}

		public virtual Resources Resources {
			get { return Resources.App; }
		}

		public virtual AssetManager Assets {
			get { return AssetManager.App; }
		}

		public virtual Java.IO.File FilesDir {
			get { return new Java.IO.File (Phone.Device.Folder ("files")); }
		}

		public virtual Java.IO.File CacheDir {
			get { return new Java.IO.File (Phone.Device.Folder ("cache")); }
		}

		public virtual ContentResolver ContentResolver {
			get { return ContentResolver.Instance; }
		}

		public virtual PackageManager PackageManager {
			get { return PackageManager.Instance; }
		}

		/// <summary>
		/// The mode is ignored and each call opens a new instance with its own cache of the file,
		/// so edits one instance has not yet committed are not seen through another; Android hands
		/// back one shared instance per name.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return SharedPreferences.Open (name);
		}

		public virtual void StartActivity (Intent intent)
		{
			Phone.Device.StartActivity (this, intent, -1);
		}

		public virtual void SendBroadcast (Intent intent)
		{
			Phone.Device.SendBroadcast (this, intent);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			Phone.Device.RegisterReceiver (receiver, filter);
			// Always null in this stub, whereas Android returns the last sticky broadcast that
			// matches the filter, if there is one.
			return null;
		}
	}

	public class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public virtual Context BaseContext {
			// Returns the wrapper itself, where Android returns the context it wraps.
			get { return this; }
		}
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}

	public class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionMediascannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";

		internal readonly Dictionary<string, object> Extras = new Dictionary<string, object> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri) : this (action)
		{
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public string Package { get; set; }
		internal Type Component { get; set; }

		public Intent PutExtra (string name, string value)
		{
			Extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, IParcelable value)
		{
			Extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, IParcelable[] value)
		{
			Extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name)
		{
			object value;
			return Extras.TryGetValue (name, out value) ? value as string : null;
		}

		internal object GetExtra (string name)
		{
			object value;
			return Extras.TryGetValue (name, out value) ? value : null;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			Intent chooser = new Intent (ActionChooser);
			chooser.Extras [ExtraIntent] = target;
			chooser.Extras [ExtraTitle] = title;
			return chooser;
		}

		/// <summary>What a user would see of this intent: its action, package, data, type and extras.</summary>
		public override string ToString ()
		{
			List<string> parts = new List<string> ();
			parts.Add (Component != null ? Component.Name : (Action ?? "?").Replace ("android.intent.action.", ""));
			if (Package != null)
				parts.Add (Package);
			if (Data != null)
				parts.Add (Data.ToString ());
			if (Type != null)
				parts.Add (Type);
			foreach (KeyValuePair<string, object> extra in Extras) {
				object value = extra.Value is Array ? "[" + string.Join (", ", ((Array) extra.Value).Cast<object> ()) + "]" : extra.Value;
				parts.Add (extra.Key.Replace ("android.intent.extra.", "") + "=" + value);
			}
			return string.Join (" ", parts);
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action)
		{
			Action = action;
		}

		internal string Action { get; private set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool GetBoolean (string key, bool defValue);
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	/// <summary>Shared preferences kept as one file a name in the app's data folder.</summary>
	class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string file;
		Dictionary<string, string> values;

		SharedPreferences (string name)
		{
			file = Path.Combine (Phone.Device.Folder ("shared_prefs"), name + ".txt");
		}

		internal static SharedPreferences Open (string name)
		{
			return new SharedPreferences (name);
		}

		Dictionary<string, string> Values {
			get {
				if (values == null)
					values = File.Exists (file) ? File.ReadAllLines (file).Select (l => l.Split (new [] { '=' }, 2))
						.ToDictionary (p => p [0], p => Uri.UnescapeDataString (p [1])) : new Dictionary<string, string> ();
				return values;
			}
		}

		/// <summary>
		/// Booleans are kept as the text True or False in the same map as strings, so GetString on
		/// a boolean key gives that text and GetBoolean parses a string value; Android throws
		/// ClassCastException for a value of the other type.
		/// </summary>
		public bool GetBoolean (string key, bool defValue)
		{
			string value;
			return Values.TryGetValue (key, out value) ? bool.Parse (value) : defValue;
		}

		public string GetString (string key, string defValue)
		{
			string value;
			return Values.TryGetValue (key, out value) ? value : defValue;
		}

		public ISharedPreferencesEditor Edit ()
		{
			// The editor is the preferences object itself: each Put and Clear changes what the
			// getters return at once, not only after Commit or Apply as on Android, and Clear also
			// drops values put before it in the same edit, which Android keeps.
			return this;
		}

		public ISharedPreferencesEditor PutBoolean (string key, bool value)
		{
			Values [key] = value.ToString ();
			return this;
		}

		public ISharedPreferencesEditor PutString (string key, string value)
		{
			Values [key] = value;
			return this;
		}

		public ISharedPreferencesEditor Clear ()
		{
			Values.Clear ();
			return this;
		}

		public bool Commit ()
		{
			// Always answers true; a failed write throws from File.WriteAllLines, where Android's
			// commit returns false.
			File.WriteAllLines (file, Values.Select (p => p.Key + "=" + Uri.EscapeDataString (p.Value ?? "")));
			return true;
		}

		public void Apply ()
		{
			// Writes synchronously, where Android's apply returns at once and writes to disk in
			// the background.
			Commit ();
		}
	}

	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();

		/// <summary>Opens a file: URI (the only kind the app hands it).</summary>
		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			return File.OpenRead (uri.Path);
		}
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3
	}

	public enum PackageInfoFlags
	{
		None = 0
	}

	public class ActivityInfo : Java.Lang.Object
	{
		public string Name;
		public string PackageName;
	}

	public class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo;
	}

	/// <summary>The phone's installed apps: for a SEND intent, its share targets (a mail app and Facebook).</summary>
	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();
		internal static readonly string[][] ShareTargets = {
			new [] { "com.android.email", "com.android.email.activity.MessageCompose" },
			new [] { "com.facebook.katana", "com.facebook.composer.shareintent.ImplicitShareIntentHandler" }
		};

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			List<ResolveInfo> found = new List<ResolveInfo> ();
			// Only SEND gets results, and always the same two targets whatever the type, package
			// or flags; every other action gives an empty list, where Android matches the
			// installed apps' filters and honours a set package.
			if (intent.Action == Intent.ActionSend)
				foreach (string[] target in ShareTargets)
					found.Add (new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = target [0], Name = target [1] } });
			return found;
		}
	}
}

namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2
	}

	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation;
	}

	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources App = new Resources ();

		public Configuration Configuration {
			get { return Phone.Device.Configuration; }
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}

	public class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager App = new AssetManager ();

		public Stream Open (string fileName)
		{
			string path = Path.Combine (Phone.Device.AppFolder, "Assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return File.OpenRead (path);
		}
	}
}
