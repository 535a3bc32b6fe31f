/*
 * Each test drives the app through TestPhone against its own NewsServer process. The first test
 * opens the first story in the topic list and checks the pager, the dot indicator, the bar title,
 * the web page's text, its image and pop-overs, and the ad calls, then swipes to the next story.
 * The second test runs the bar and menu tools under a decimal-comma culture, then checks the
 * JavaScript the page receives and the share intents.
 */
using System.Globalization;
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Jobs 5 and 6: reading a story, and the article page's tools.</summary>
	public class ArticleTests
	{
		[Fact]
		public void AStoryOpensInItsCategorysPagerWithItsImageBodyPopOversAndABannerAd ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.Run ("item listViewTopic 0");
				string screen = phone.WaitFor ("WebView #webView page");
				// The pager shows the category's stories, here three, and gives the title in
				// capitals, while the bar title at 422 keeps the story's own case.
				Assert.Contains ("ViewPager #pager page 1 of 3 \"CITY COUNCIL OPENS NEW MARKET\"", screen);
				// The stub indicator describes itself with one dot per adapter page, filled for
				// the current one.
				Assert.Contains ("CirclePageIndicator #indicator (● ○ ○)", screen);
				Assert.Contains ("TextView #actionbar_title \"City council opens new market\"", screen);
				string page = phone.Run ("html webView");
				Assert.Contains ("City council opens new market\nJane Akello - ", page);
				// The story's image is served from a file in the app's cache/images folder, not
				// from the server URL.
				Assert.Matches ("\\[image file:///.*/cache/images/\\w+\\]", page);
				Assert.Contains ("The [KCCA -> javascript:showPopOver('pop3');] opened a new market in [Kampala -> javascript:showPopOver('pop1');]", page);
				Assert.Contains ("Kampala is the capital city of Uganda", page);
				// The banner ad is checked through the logged JNI calls, so the test waits until
				// they appear.
				phone.WaitForLog ("JNI: AdRequest.setTesting");
				phone.WaitForLog ("JNI: AdView.loadAd");

				// Swiping to index 1 opens the second story, so the filled dot moves to the
				// middle.
				phone.Run ("swipe pager 1");
				screen = phone.WaitFor ("WebView #webView page \"Rains delay the harvest");
				Assert.Contains ("CirclePageIndicator #indicator (○ ● ○)", screen);
				Assert.Contains ("Farmers say the late rains", phone.Run ("html webView"));
			}
		}

		[Fact]
		public void NightModeTextSizeAndShareWorkFromTheBarAndTheMenuInAnyLanguage ()
		{
			// A phone whose language writes decimal commas: the page is still given 1.1, not 1,1.
			CultureInfo culture = CultureInfo.DefaultThreadCurrentCulture;
			// This is set process-wide for new threads, so the finally block at 463 puts back the
			// previous culture for other tests.
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo ("fr-FR");
			try {
				using (NewsServer server = new NewsServer ()) {
					TestPhone phone = TestPhone.OnMainScreen (server);
					phone.Run ("item listViewTopic 0");
					phone.WaitFor ("WebView #webView page");
					// Bar item 0 turns on night mode (black background, white text) and item 1
					// enlarges the text to 1.1. The menu's A- returns the size to 1, and Night
					// switches back to white and black. EndsWith skips the page content that comes
					// before these calls.
					phone.Run ("click actionbar_item 0");
					phone.Run ("click actionbar_item 1");
					phone.Run ("menu A-");
					phone.Run ("menu Night");
					Assert.EndsWith ("javascript: changeBackground('black');\njavascript: changeText('white');\njavascript: resizeText('1.1');\n" +
						"javascript: resizeText('1');\njavascript: changeBackground('white');\njavascript: changeText('black');", phone.Run ("html webView"));

					// Bar item 3 shares the article: the chooser carries the article link and its
					// plain story text.
					phone.Run ("click actionbar_item 3");
					string screen = phone.Run ("screen");
					Assert.Contains ("opened: chooser \"Share Article\"\n  SEND com.android.email text/plain SUBJECT=share TEXT=http://www.lanbevan.example/news/648513-mobile\n\n" +
						"The KCCA opened a new market in Kampala on Monday. President Museveni attended the opening.", screen);
					Assert.Contains ("SEND com.facebook.katana text/plain", screen);
				}
			} finally {
				CultureInfo.DefaultThreadCurrentCulture = culture;
			}
		}
	}
}
