// Stand-in for the smaller parts of Android and Java the app uses: OS folders, bundles, URIs, the media store,
// logging, files and the java.net proxy types, and Xamarin's System.Json conversions.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();

		public string GetString (string key)
		{
			string value;
			return strings.TryGetValue (key, out value) ? value : null;
		}

		public void PutString (string key, string value)
		{
			strings [key] = value;
		}
	}

	/// <summary>External storage is the folder "external" of the phone's data folder.</summary>
	public static class Environment
	{
		public static string DirectoryPictures {
			get { return "Pictures"; }
		}

		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File (Phone.Device.Folder ("external")); }
		}

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			return new Java.IO.File (ExternalStorageDirectory, type);
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object, IParcelable
	{
		readonly System.Uri uri;

		Uri (System.Uri uri)
		{
			this.uri = uri;
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (new System.Uri (uriString, UriKind.RelativeOrAbsolute));
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return new Uri (new System.Uri (file.AbsolutePath));
		}

		public string Path {
			get { return uri.IsAbsoluteUri ? (uri.IsFile ? uri.LocalPath : uri.AbsolutePath) : uri.OriginalString; }
		}

		public override string ToString ()
		{
			return uri.IsAbsoluteUri ? uri.AbsoluteUri : uri.OriginalString;
		}
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ExtraOutput = "output";

		public static class Images
		{
			public static class Media
			{
				public static Bitmap GetBitmap (ContentResolver cr, Android.Net.Uri url)
				{
					using (Stream input = cr.OpenInputStream (url))
						return BitmapFactory.DecodeStream (input, null, null);
				}

				public static class InterfaceConsts
				{
					public const string Data = "_data";
				}
			}
		}
	}
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
	}

	/// <summary>Android's log: what the app logs goes to the phone's log (its logcat file in the data folder).</summary>
	public static class Log
	{
		/// <summary>
		/// Every level writes the same line with no level mark and returns 0, where Android returns
		/// the number of bytes written.
		/// </summary>
		public static int Debug (string tag, string msg) { Phone.Device.Log (tag, msg); return 0; }
		public static int Info (string tag, string msg) { Phone.Device.Log (tag, msg); return 0; }
		public static int Warn (string tag, string msg) { Phone.Device.Log (tag, msg); return 0; }
	}
}

namespace Android.Text.Method
{
	public interface IMovementMethod : IJavaObject
	{
	}

	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
	{
	}
}

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		int GetColumnIndexOrThrow (string columnName);
		bool MoveToFirst ();
		string GetString (int columnIndex);
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			return context.GetSharedPreferences (context.PackageName + "_preferences", FileCreationMode.Private);
		}
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public File (File parent, string child) : this (System.IO.Path.Combine (parent.path, child))
		{
		}

		public string AbsolutePath {
			// GetFullPath resolves "." and ".." segments, which Java's getAbsolutePath leaves in
			// place.
			get { return System.IO.Path.GetFullPath (path); }
		}

		public bool Exists ()
		{
			return System.IO.File.Exists (path) || Directory.Exists (path);
		}

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			// A folder that cannot be made throws here, where Java's mkdirs returns false.
			Directory.CreateDirectory (path);
			return true;
		}

		public override string ToString ()
		{
			return path;
		}
	}

	public class IOException : System.IO.IOException
	{
		public IOException (string message) : base (message)
		{
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message)
		{
		}
	}
}

namespace Java.Net
{
	public abstract class SocketAddress : Java.Lang.Object
	{
	}

	public class InetSocketAddress : SocketAddress
	{
		readonly string host;
		readonly int port;

		public InetSocketAddress (string hostname, int port)
		{
			host = hostname;
			this.port = port;
		}

		public override string ToString ()
		{
			return host + ":" + port;
		}
	}

	public class Proxy : Java.Lang.Object
	{
		public static readonly Proxy NoProxy = new Proxy (null);
		readonly SocketAddress address;

		public Proxy (SocketAddress sa)
		{
			address = sa;
		}

		public SocketAddress Address ()
		{
			return address;
		}
	}

	public class URI : Java.Lang.Object
	{
		readonly string text;

		URI (string text)
		{
			this.text = text;
		}

		public static URI Create (string uri)
		{
			// No syntax check is made, where Java's URI.create throws IllegalArgumentException for
			// a malformed string.
			return new URI (uri);
		}

		public override string ToString ()
		{
			return text;
		}
	}
}

namespace System.Json
{
	/// <summary>Xamarin's System.Json value, with the conversions the app uses.</summary>
	public class JsonValue
	{
		readonly string text;

		JsonValue (string text)
		{
			this.text = text;
		}

		public static implicit operator JsonValue (string value)
		{
			return new JsonValue (value);
		}

		public static explicit operator string (JsonValue value)
		{
			return value == null ? null : value.text;
		}
	}
}
