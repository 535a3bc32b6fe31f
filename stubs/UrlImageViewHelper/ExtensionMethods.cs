// Stand-in for the UrlImageViewHelper library: sets an image view's picture from a URL.
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.Graphics;
using Android.Widget;

namespace UrlImageViewHelper
{
	public static class ExtensionMethods
	{
		static readonly ConditionalWeakTable<ImageView, string> wanted = new ConditionalWeakTable<ImageView, string>();

		/// <summary>Shows the default drawable, downloads the URL, and shows the picture when it arrives if the view still wants that URL.</summary>
		public static void SetUrlDrawable(this ImageView imageView, string url, int defaultResource)
		{
			wanted.AddOrUpdate(imageView, url);
			imageView.SetImageResource(defaultResource);
			ThreadPool.QueueUserWorkItem(_ =>
			{
				Bitmap bitmap;
				try
				{
					using (HttpClient client = new HttpClient())
					using (Stream picture = new MemoryStream(client.GetByteArrayAsync(url).Result))
						bitmap = BitmapFactory.DecodeStream(picture, null, null);
				}
				catch (Exception e)
				{
					Android.Util.Log.Warn("UrlImageViewHelper", "Failed to download " + url + ": " + (e.InnerException ?? e).Message);
					return;
				}
				imageView.Post(() =>
				{
					string still;
					if (bitmap != null && wanted.TryGetValue(imageView, out still) && still == url)
						imageView.SetImageBitmap(bitmap);
				});
			});
		}
	}
}
