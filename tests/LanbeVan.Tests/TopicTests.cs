/*
 * Drives the topic list, the slideshow and the image ads through a TestPhone. The list is checked
 * against the screen dump in both orientations, and tapping a list row or the slideshow opens the
 * matching story in the pager. Setting MainApp.TransitionTime right after start makes the
 * slideshow either move on quickly or hold its first story. Ad tests wait for each image ad in
 * turn and check that tapping the switcher opens the shown ad's link, also when ads.txt holds only
 * one ad.
 */
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Jobs 3 and 4: the topic page and the image ads.</summary>
	public class TopicTests
	{
		[Fact]
		public void TopicPageListsTheStoriesNewestFirstWithThumbnailsRotatesAndATapOpensOne ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				// The text must match the screen dump exactly, indentation included. It shows
				// three rows newest first, each with a 100x75 thumbnail in a 100x80 view.
				string screen = phone.WaitFor ("ListView #listViewTopic 3 rows size fillx480 below #main_viewSwitcher\n" +
					"          [0] LinearLayout\n            ImageView #imageView bitmap 100x75 size 100x80\n            TextView #textViewBottom \"City council opens new market\"\n" +
					"          [1] LinearLayout\n            ImageView #imageView bitmap 100x75 size 100x80\n            TextView #textViewBottom \"Rains delay the harvest\"\n" +
					"          [2] LinearLayout\n            ImageView #imageView bitmap 100x75 size 100x80\n            TextView #textViewBottom \"New bridge links two districts\"");
				Assert.Contains ("ViewSwitcher #main_viewSwitcher size 480x266", screen);
				Assert.Contains ("WebView #browser page \"Advertisement\"", screen);

				// In landscape the switcher is 400 wide and the list moves to its right. The test
				// turns back to portrait before tapping a row.
				phone.Run ("rotate landscape");
				screen = phone.Run ("screen");
				Assert.Contains ("ViewSwitcher #main_viewSwitcher size 400xfill", screen);
				Assert.Contains ("ListView #listViewTopic 3 rows size 400xfill right of #main_viewSwitcher", screen);
				phone.Run ("rotate portrait");

				// Row 2 opens the third of three stories in the pager.
				phone.Run ("item listViewTopic 2");
				phone.WaitFor ("ViewPager #pager page 3 of 3 \"NEW BRIDGE LINKS TWO DISTRICTS\"");
			}
		}

		[Fact]
		public void TheSlideshowMovesOnAndATapOpensTheStoryItShows ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = new TestPhone (server);
				// A short transition time lets the slideshow reach the second story within the
				// wait, and tapping then opens that story.
				phone.SetStatic ("com.mobile.lanbevan.MainApp", "TransitionTime", 2000);
				string screen = phone.WaitFor ("ScrollingTextView #test_text \"Rains delay the harvest\"");
				Assert.Contains ("TextView #test_subtitle \"Peter Okello", screen);
				phone.Run ("click main_viewSwitcher");
				phone.WaitFor ("ViewPager #pager page 2 of 3 \"RAINS DELAY THE HARVEST\"");
			}
		}

		[Fact]
		public void ATapOnTheSlideshowBeforeItMovesOnOpensTheFirstStoryItShows ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = new TestPhone (server);
				// A large transition time keeps the slideshow on its first story, so the tap must
				// open story 1.
				phone.SetStatic ("com.mobile.lanbevan.MainApp", "TransitionTime", 600000);
				phone.WaitFor ("ScrollingTextView #test_text \"City council opens new market\"");
				phone.Run ("click main_viewSwitcher");
				phone.WaitFor ("ViewPager #pager page 1 of 3 \"CITY COUNCIL OPENS NEW MARKET\"");
			}
		}

		[Fact]
		public void ImageAdsRotateAndATapOpensTheShownAdsLink ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				// The longer 25-second wait covers the ad rotation. The first ad is a 320x50 image
				// in llViewSwitcherAd1, and the later one a 300x50 image in llViewSwitcherAd2.
				phone.WaitFor ("ViewSwitcher #viewSwitcherAd1 size fillx50\n      LinearLayout #llViewSwitcherAd1\n        ImageView bitmap 320x50", 25);
				phone.Run ("click viewSwitcherAd1");
				Assert.Contains ("opened: VIEW http://www.lanbevan.example/offers/1", phone.Run ("screen"));
				phone.WaitFor ("ViewSwitcher #viewSwitcherAd1 size fillx50\n      LinearLayout #llViewSwitcherAd2\n        ImageView bitmap 300x50", 25);
				phone.Run ("click viewSwitcherAd1");
				Assert.Contains ("opened: VIEW http://www.lanbevan.example/offers/2", phone.Run ("screen"));
			}
		}

		[Fact]
		public void ATapOnTheOnlyImageAdOpensItsLink ()
		{
			using (NewsServer server = new NewsServer ()) {
				// Removing the second ad's line leaves a single ad, whose link the tap must still
				// open.
				server.Change ("ads.txt", "http://www.lanbevan.example/ads/2.png http://www.lanbevan.example/offers/2", "");
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.WaitFor ("ViewSwitcher #viewSwitcherAd1 size fillx50\n      LinearLayout #llViewSwitcherAd1\n        ImageView bitmap 320x50", 25);
				phone.Run ("click viewSwitcherAd1");
				Assert.Contains ("opened: VIEW http://www.lanbevan.example/offers/1", phone.Run ("screen"));
			}
		}
	}
}
