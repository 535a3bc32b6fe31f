/*
 * Tests the framework's rules directly, without a phone: the key-based distinct and comparer
 * helpers, LRUCache eviction, the wording of GetPrettyDate, sampled bitmap decoding, bitmap
 * replacement on an ImageView, and resource ids shared between the app and its libraries. Unlike
 * the other test classes, these call the framework types in the test's own process rather than
 * through TestPhone. The bitmap tests all read the same picture through the Picture property.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Almevia.Framework;
using Almevia.Framework.News.DAL;
using Almevia.Framework.Utilities;
using Android.Graphics;
using Android.Widget;
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>The rules the jobs rest on, tested on their own.</summary>
	public class RuleTests
	{
		[Fact]
		public void DistinctByKeepsTheFirstOfEqualKeysInOrder ()
		{
			// The lengths are 2, 1, 2, 1, 3, so "cc" and "d" repeat earlier keys and are dropped,
			// while the rest keep their first-seen order.
			string[] words = { "bb", "a", "cc", "d", "eee" };
			Assert.Equal (new [] { "bb", "a", "eee" }, Compare.DistinctBy (words, w => w.Length).ToArray ());
			IEqualityComparer<string> byLength = Compare.By<string, int> (w => w.Length);
			Assert.True (byLength.Equals ("ab", "cd"));
			Assert.False (byLength.Equals ("ab", "c"));
			// Equal keys must hash alike, or the comparer would split equal strings in hash-based
			// sets and dictionaries.
			Assert.Equal (byLength.GetHashCode ("ab"), byLength.GetHashCode ("cd"));
		}

		[Fact]
		public void LruCacheEvictsTheLeastRecentlyUsed ()
		{
			LRUCache<long, string> cache = new LRUCache<long, string> (2);
			cache.Put (1, "one");
			cache.Put (2, "two");
			// This read marks key 1 as used, so with room for two the next Put evicts key 2, not
			// key 1.
			Assert.Equal ("one", cache.Get (1));
			cache.Put (3, "three");
			Assert.Null (cache.Get (2));
			Assert.Equal ("one", cache.Get (1));
			Assert.Equal ("three", cache.Get (3));
			// Putting an existing key replaces its value and counts as a use, so key 3 (last used
			// on the line above) becomes the oldest and is evicted by key 4.
			cache.Put (1, "uno");
			cache.Put (4, "four");
			Assert.Equal ("uno", cache.Get (1));
			Assert.Null (cache.Get (3));
		}

		[Theory]
		[InlineData (0, 30, "just now")]
		[InlineData (0, 90, "1 minute ago")]
		[InlineData (0, 45 * 60, "45 minutes ago")]
		[InlineData (0, 90 * 60, "1 hour ago")]
		[InlineData (0, 5 * 3600, "5 hours ago")]
		[InlineData (1, 0, "yesterday")]
		[InlineData (3, 0, "3 days ago")]
		[InlineData (8, 0, "1 week ago")]
		[InlineData (20, 0, "2 weeks ago")]
		public void PrettyDateSaysHowOld (int days, int seconds, string expected)
		{
			// The extra second puts each age just past its boundary, e.g. days 1 and seconds 0
			// give one day and one second, which must read "yesterday"; the other rows show ages
			// counted down to whole units, such as 90 minutes reading "1 hour ago".
			Assert.Equal (expected, Globals.GetPrettyDate (DateTime.Now.AddDays (-days).AddSeconds (-seconds - 1)));
		}

		[Fact]
		public void PrettyDateOfAnOldOrFutureDateIsTheDate ()
		{
			// Both a date far in the past and one two days ahead fall out of the relative wording
			// and are printed as "d MMMM yyyy".
			Assert.Equal ("1 March 2026", Globals.GetPrettyDate (new DateTime (2026, 3, 1)));
			Assert.Equal (DateTime.Now.AddDays (2).ToString ("d MMMM yyyy"), Globals.GetPrettyDate (DateTime.Now.AddDays (2)));
		}

		/// <summary>
		/// The last row decodes at full size, so the picture is 400x300. For 100x80, halving twice
		/// would give 100x75, under the asked height, so the sample is 2 and the result is 200x150.
		/// For 90x70, 100x75 still covers the request, so the sample is 4.
		/// </summary>
		[Theory]
		[InlineData (100, 80, 200, 150)]
		[InlineData (90, 70, 100, 75)]
		[InlineData (400, 300, 400, 300)]
		public void PicturesAreDecodedAtThePowerOfTwoSampleForTheAskedSize (int width, int height, int decodedWidth, int decodedHeight)
		{
			using (Bitmap bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt (Picture, width, height)) {
				Assert.Equal (decodedWidth, bitmap.Width);
				Assert.Equal (decodedHeight, bitmap.Height);
			}
		}

		[Fact]
		public void ReplaceBitmapRecyclesTheBitmapItReplacesButNotTheDefaultImage ()
		{
			ImageView view = new ImageView (null);
			Bitmap first = BitmapFactory.DecodeFile (Picture, null);
			Bitmap second = BitmapFactory.DecodeFile (Picture, null);
			view.SetImageBitmap (first);
			// ReplaceBitmap must recycle the bitmap the view showed and leave the new one
			// unrecycled and shown.
			view.ReplaceBitmap (second);
			Assert.True (first.IsRecycled);
			Assert.False (second.IsRecycled);
			Assert.Same (second, ((Android.Graphics.Drawables.BitmapDrawable) view.Drawable).Bitmap);

			// The default image is shared by many views, so replacing it on one view must leave it
			// usable.
			Globals.DefaultItemImage = BitmapFactory.DecodeFile (Picture, null);
			view.SetImageBitmap (Globals.DefaultItemImage);
			view.ReplaceBitmap (BitmapFactory.DecodeFile (Picture, null));
			Assert.False (Globals.DefaultItemImage.IsRecycled);
		}

		[Fact]
		public void LibraryDesignersHoldTheAppsIdsWhicheverIsTouchedFirst ()
		{
			// The library's Resource classes must report the app's ids for layouts, ids,
			// styleables and the APL string. The non-zero check stops both sides from passing by
			// merely being unset.
			Assert.Equal (com.mobile.lanbevan.Resource.Layout.ArticleFragment, Almevia.Framework.News.Resource.Layout.ArticleFragment);
			Assert.Equal (com.mobile.lanbevan.Resource.Id.webView, Almevia.Framework.News.Resource.Id.webView);
			Assert.Equal (com.mobile.lanbevan.Resource.Styleable.TimeRulerView, Almevia.Framework.News.Resource.Styleable.TimeRulerView);
			Assert.Equal (com.mobile.lanbevan.Resource.String.proxy, APL.Resource.String.proxy);
			Assert.NotEqual (0, APL.Resource.String.proxy);
		}

		/// <summary>
		/// The picture sits in the data folder beside the test build.
		/// </summary>
		static string Picture {
			get { return Path.Combine (AppContext.BaseDirectory, "data", "picture.png"); }
		}
	}
}
