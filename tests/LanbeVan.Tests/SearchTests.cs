/*
 * Drives the search screen through a TestPhone against a NewsServer. An empty query lists no rows,
 * even after an earlier search found stories. A word finds stories whatever its case, and a tap
 * opens the found story. A result whose story leaves the news in a refresh leads back to the
 * results.
 */
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>Job 7: search.</summary>
	public class SearchTests
	{
		[Fact]
		public void SearchFindsNothingForNoTextEvenAfterResultsAndStoriesByAWordInAnyCase ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.Run ("click buttonSearch");
				phone.Run ("click buttonFindArticles");
				Assert.Contains ("ListView #listViewResults 0 rows", phone.Run ("screen"));

				// The query is in capitals, so finding the one story shows that matching ignores
				// case.
				phone.Run ("type SearchText KAMPALA");
				phone.Run ("click buttonFindArticles");
				string screen = phone.WaitFor ("ListView #listViewResults 1 rows");
				Assert.Contains ("TextView #articleTitle \"City council opens new market\"", screen);
				phone.Run ("item listViewResults 0");
				phone.WaitFor ("ViewPager #pager page 1 of 3 \"CITY COUNCIL OPENS NEW MARKET\"");

				phone.Run ("back");
				// Typing with no text empties the field, and that search must list nothing rather
				// than keep the earlier results.
				phone.Run ("type SearchText");
				phone.Run ("click buttonFindArticles");
				Assert.Contains ("ListView #listViewResults 0 rows", phone.Run ("screen"));
			}
		}

		[Fact]
		public void AResultWhoseStoryLeftTheNewsInARefreshLeadsBackToTheResults ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				phone.Run ("click buttonSearch");
				phone.Run ("type SearchText market");
				phone.Run ("click buttonFindArticles");
				phone.WaitFor ("TextView #articleTitle \"City council opens new market\"");
				// Changing the story's id and modified time on the server makes the refresh below
				// drop the listed result's story from the news.
				server.Change ("articles.json", "{\"id\": 11,", "{\"id\": 14,");
				server.Change ("articles.json", "\"modified\": \"2026-12-09 08:00:00\"", "\"modified\": \"2026-12-10 08:00:00\"");
				phone.Static ("Almevia.Framework.News.DAL.DataManager", "UpdateData", (object) null);
				phone.Run ("item listViewResults 0");
				// The pause lets the app react to the tap before the screen is checked.
				phone.Run ("wait 1");
				Assert.StartsWith ("SearchActivity", phone.Run ("screen"));
			}
		}
	}
}
