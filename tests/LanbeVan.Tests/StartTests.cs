/*
 * Covers the app's start and main screen. The first start downloads the news into a data folder,
 * and a later phone reusing that folder shows the stored news when the server answers 401. The
 * loading page gives way to one page per category. Back on the main screen ends the app, checked
 * by running the device as a separate dotnet process so its exit can be seen.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Jobs 1 and 2: the start, and the main screen.</summary>
	public class StartTests
	{
		[Fact]
		public void FirstStartDownloadsTheNewsAndTheNextStartHasThemWhenTheServerRefuses ()
		{
			string data;
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = new TestPhone (server);
				// The data folder is kept so the second phone starts on the news this one stored.
				data = phone.Data;
				string screen = phone.WaitFor ("City council opens new market");
				Assert.Contains ("TitlePageIndicator #titles ([TOP STORIES] | SPORTS)", screen);
				Assert.False ((bool) phone.Static ("Almevia.Framework.Globals", "FirstTime"));
				phone.Run ("quit");
			}
			// Other credentials make this server answer 401, so the changed headline and time
			// would appear only if the update had succeeded.
			using (NewsServer refusing = new NewsServer ("someone", "else")) {
				refusing.Change ("articles.json", "Cranes win the derby", "Cranes lose the derby");
				refusing.Change ("articles.json", "2026-12-09 18:30:00", "2026-12-09 19:30:00");
				TestPhone phone = new TestPhone (refusing, data);
				phone.WaitForLog ("Failed to update the news: Response status code does not indicate success: 401");
				string screen = phone.WaitFor ("City council opens new market");
				Assert.Contains ("ViewPager #viewpager page 1 of 2 \"TOP STORIES\"", screen);
			}
		}

		[Fact]
		public void OnTheFirstStartTheUpdatingStripGoesOnceTheNewsAreIn ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				// The Report button followed directly by the title strip means nothing, such as an
				// updating strip, is left between them.
				phone.WaitFor ("Button #buttonReport \"Report\"\n    TitlePageIndicator #titles");
			}
		}

		[Fact]
		public void MainScreenShowsTheLoadingPageThenAPageACategory ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = new TestPhone (server);
				Assert.Contains ("TextView \"Loading the news...\"", phone.Run ("screen"));
				phone.WaitFor ("ViewPager #viewpager page 1 of 2 \"TOP STORIES\"");
				// Swiping to index 1 shows the second page, Sports, and must set CurrentTab to 1.
				phone.Run ("swipe viewpager 1");
				string screen = phone.WaitFor ("TextView #textViewBottom \"Cranes win the derby\"");
				Assert.Contains ("ViewPager #viewpager page 2 of 2 \"SPORTS\"", screen);
				Assert.Contains ("(TOP STORIES | [SPORTS])", screen);
				Assert.DoesNotContain ("City council opens new market", screen);
				Assert.Equal (1, (int) phone.Static ("Almevia.Framework.Globals", "CurrentTab"));
			}
		}

		[Fact]
		public void BackOnTheMainScreenEndsTheApp ()
		{
			using (NewsServer server = new NewsServer ()) {
				// The device program is found under the same build configuration as the tests.
				string device = Path.Combine (Folders.Repository, "stubs", "Device", "bin", Folders.Configuration, "net10.0", "Device.dll");
				ProcessStartInfo start = new ProcessStartInfo ("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
				foreach (string arg in new [] { device, "--proxy", server.Proxy, "--data", Folders.New () })
					start.ArgumentList.Add (arg);
				using (Process phone = Process.Start (start)) {
					phone.StandardInput.WriteLine ("wait 2");
					phone.StandardInput.WriteLine ("screen");
					phone.StandardInput.WriteLine ("back");
					phone.StandardInput.Flush ();
					// The app has 30 seconds to end after "back" before the test fails.
					Assert.True (phone.WaitForExit (30000), "the app is still running");
					Assert.Contains ("MainActivity", phone.StandardOutput.ReadToEnd ());
					Assert.Equal (0, phone.ExitCode);
				}
			}
		}
	}
}
