/*
 * The theory opens each popup menu item and checks the activity that appears, its content, and
 * that no progress bar remains. The splash test needs no server.
 */
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Jobs 9 and 10: the menu's screens and what they show.</summary>
	public class MenuTests
	{
		[Theory]
		[InlineData ("Privacy", "PrivacyActivity", "TextView \"Privacy Policy\"")]
		[InlineData ("Report", "ReportActivity", "Button #buttonSubmit \"Submit\"")]
		[InlineData ("Twitter", "TwitterActivity", "WebView #webView1 url https://twitter.example/dailygazette")]
		[InlineData ("Facebook", "FacebookActivity", "WebView #webView1 url https://www.facebook.com/thelanbevan")]
		[InlineData ("Terms Of Use", "TermsActivity", "TextView \"Terms Of Use\"")]
		[InlineData ("Help", "HelpActivity", "TextView \"Help\"")]
		public void EachMenuItemOpensItsScreen (string item, string activity, string content)
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.Run ("click buttonMenu");
				// The popup lists six items in this order.
				Assert.Contains ("popup: Privacy | Report | Twitter | Facebook | Terms Of Use | Help", phone.Run ("screen"));
				phone.Run ("popup " + item);
				string screen = phone.WaitFor (content);
				// The screen dump starts with the name of the activity now shown.
				Assert.StartsWith (activity, screen);
				Assert.DoesNotContain ("ProgressBar", screen);
			}
		}

		[Fact]
		public void SplashShowsItsPicture ()
		{
			// The splash screen makes no requests, so the phone is made with no server.
			TestPhone phone = new TestPhone (null);
			phone.Run ("start SplashScreenActivity");
			Assert.Equal ("SplashScreenActivity\n  LinearLayout\n    ImageView drawable splash", phone.Run ("screen"));
		}
	}
}
