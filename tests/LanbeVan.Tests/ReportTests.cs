/*
 * Submitting a report without a comment keeps ReportActivity open and shows a toast. A camera
 * picture is then shown in the addPhoto view at 100x75. With a comment, submit opens a chooser
 * that sends the text and a JPEG file, then returns to MainActivity.
 */
using System.IO;
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Job 8: a reader's report.</summary>
	public class ReportTests
	{
		[Fact]
		public void AReportNeedsACommentShowsThePhotoAndSendsBoth ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.Run ("click buttonReport");
				phone.Run ("click buttonSubmit");
				string screen = phone.Run ("screen");
				Assert.StartsWith ("ReportActivity", screen);
				Assert.Contains ("toast: \"Comment is required\"", screen);

				phone.Run ("camera " + Path.Combine (System.AppContext.BaseDirectory, "data", "picture.png"));
				phone.Run ("click addPhoto");
				Assert.Contains ("ImageView #addPhoto bitmap 100x75", phone.Run ("screen"));

				phone.Run ("type editTextComment Water on the road at the market");
				phone.Run ("click buttonSubmit");
				screen = phone.Run ("screen");
				Assert.StartsWith ("MainActivity", screen);
				Assert.Matches ("opened: chooser \"Send Report\"\n  SEND image/jpeg SUBJECT=Daily Gazette report TEXT=Water on the road at the market STREAM=file:///.*/external/Pictures/VisionListings/photo.*\\.jpg", screen);
				Assert.Contains ("toast: \"Report sent\"", screen);
			}
		}
	}
}
