using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Almevia.Framework.Images
{
	/// <summary>Downloads pictures into the app's cache folder and answers their file.</summary>
	public static class ImageLoader
	{
		const string LogTag = "ImageLoader";
		static readonly Dictionary<string, List<ImageWrapper>> waiting = new Dictionary<string, List<ImageWrapper>>();

		static string Folder
		{
			get
			{
				string folder = Path.Combine(Globals.AppInstance.CacheDir.AbsolutePath, "images");
				Directory.CreateDirectory(folder);
				return folder;
			}
		}

		static string FileOf(Uri uri)
		{
			using (SHA256 sha = SHA256.Create())
				return Path.Combine(Folder, string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(uri.ToString())).Select(b => b.ToString("x2"))));
		}

		public static string DefaultRequestFile(Uri uri, ImageWrapper imageWrapper)
		{
			return DefaultRequestFile(uri, imageWrapper, 0f, 0f);
		}

		/// <summary>
		/// The cached file of the picture, when it is there. Otherwise, with a wrapper, downloads it in the background,
		/// answers null, and once the file is there runs the wrapper's action if its image view still shows that URI
		/// (its Tag); with no wrapper, downloads it at once.
		/// </summary>
		public static string DefaultRequestFile(Uri uri, ImageWrapper imageWrapper, float width, float height)
		{
			string file = FileOf(uri);
			if (File.Exists(file))
				return file;
			if (imageWrapper == null)
				return Download(uri, file) ? file : null;
			lock (waiting)
			{
				List<ImageWrapper> wrappers;
				if (waiting.TryGetValue(file, out wrappers))
				{
					wrappers.Add(imageWrapper);
					return null;
				}
				waiting[file] = new List<ImageWrapper> { imageWrapper };
			}
			ThreadPool.QueueUserWorkItem(_ =>
			{
				bool downloaded = Download(uri, file);
				List<ImageWrapper> wrappers;
				lock (waiting)
				{
					wrappers = waiting[file];
					waiting.Remove(file);
				}
				if (!downloaded)
					return;
				foreach (ImageWrapper wrapper in wrappers)
				{
					ImageWrapper shown = wrapper;
					shown.Activity.RunOnUiThread(() =>
					{
						if (shown.ImageView.Tag != null && shown.ImageView.Tag.ToString() == uri.ToString())
							shown.Action();
					});
				}
			});
			return null;
		}

		/// <summary>Forgets the pictures downloaded: they are downloaded again when next asked for.</summary>
		public static void Purge()
		{
			foreach (string file in Directory.GetFiles(Folder))
				File.Delete(file);
		}

		static bool Download(Uri uri, string file)
		{
			try
			{
				using (HttpClient client = new HttpClient())
				{
					client.Timeout = TimeSpan.FromSeconds(30);
					HttpResponseMessage response = client.GetAsync(uri).Result;
					response.EnsureSuccessStatusCode();
					string part = file + "." + Guid.NewGuid().ToString("N");
					File.WriteAllBytes(part, response.Content.ReadAsByteArrayAsync().Result);
					File.Move(part, file, true);
					return true;
				}
			}
			catch (Exception e)
			{
				Globals.Log(LogTag, "Failed to download " + uri + ": " + (e.InnerException ?? e).Message);
				return false;
			}
		}
	}
}
