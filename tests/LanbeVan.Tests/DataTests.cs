/*
 * Checks that UpdateData fetches the articles again only when the server reports a newer
 * "modified" value.
 */
using Xunit;

namespace LanbeVan.Tests
{
	/// <summary>The data layer's update rule, which every job's news rests on.</summary>
	public class DataTests
	{
		const string DataManager = "Almevia.Framework.News.DAL.DataManager";

		[Fact]
		public void UpdateDataDownloadsOnlyWhenTheNewsChanged ()
		{
			using (NewsServer server = new NewsServer ()) {
				TestPhone phone = TestPhone.OnMainScreen (server);
				// Only the title is changed, so the newest "modified" stays the same and
				// UpdateData keeps the stored title.
				server.Change ("articles.json", "City council opens new market", "City council closes old market");
				phone.Static (DataManager, "UpdateData", (object) null);
				Assert.Equal ("City council opens new market", ((dynamic) phone.Static (DataManager, "GetArticle", "11")).Title);
				// Raising the newest "modified" makes /today/app_updated.txt answer a later value,
				// so the next update downloads the changed title.
				server.Change ("articles.json", "\"modified\": \"2026-12-09 08:00:00\"", "\"modified\": \"2026-12-10 08:00:00\"");
				phone.Static (DataManager, "UpdateData", (object) null);
				Assert.Equal ("City council closes old market", ((dynamic) phone.Static (DataManager, "GetArticle", "11")).Title);
			}
		}
	}
}
