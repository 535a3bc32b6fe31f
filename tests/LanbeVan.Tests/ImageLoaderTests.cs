/*
 * Two views carry the same image URI and request it while nothing is cached, so both calls return
 * null and a download starts. One view's Tag is then changed before the download finishes, and its
 * callback must not run. A later request for the same URI returns the cached file path at once,
 * and that file holds the same bytes the server serves.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Almevia.Framework;
using Almevia.Framework.Images;
using Android.App;
using Android.Widget;
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>The image loader's rules, which the slideshow, the ads, search results and articles rest on.</summary>
	public class ImageLoaderTests
	{
		[Fact]
		public void TheCallbackRunsOnlyForAViewStillShowingTheUriAndTheCachedFileIsAnsweredAtOnce ()
		{
			using (NewsServer server = new NewsServer ()) {
				HttpClient.DefaultProxy = new WebProxy ("http://" + server.Proxy);
				// The loader caches into the folder that CacheApplication hands out.
				Globals.AppInstance = new CacheApplication ();
				Uri picture = new Uri ("http://www.lanbevan.example/images/11.png");
				Activity activity = new Activity ();
				ImageView moved = new ImageView (null) { Tag = picture.ToString () };
				ImageView kept = new ImageView (null) { Tag = picture.ToString () };
				bool movedCalledBack = false;
				ManualResetEventSlim keptCalledBack = new ManualResetEventSlim ();

				Assert.Null (ImageLoader.DefaultRequestFile (picture, new ImageWrapper (moved, activity, () => movedCalledBack = true)));
				Assert.Null (ImageLoader.DefaultRequestFile (picture, new ImageWrapper (kept, activity, keptCalledBack.Set)));
				moved.Tag = "http://www.lanbevan.example/images/12.png";
				// This waits up to ten seconds for the kept view's callback.
				Assert.True (keptCalledBack.Wait (10000));
				Assert.False (movedCalledBack);

				string file = ImageLoader.DefaultRequestFile (picture, new ImageWrapper (kept, activity, () => movedCalledBack = true));
				Assert.Equal (File.ReadAllBytes (Path.Combine (server.Data, "www", "images", "11.png")), File.ReadAllBytes (file));
			}
		}

		/// <summary>
		/// Overrides CacheDir so the image cache lives in a folder made by Folders.New.
		/// </summary>
		class CacheApplication : Application
		{
			readonly string folder = Folders.New ();

			public override Java.IO.File CacheDir {
				get { return new Java.IO.File (folder); }
			}
		}
	}
}
