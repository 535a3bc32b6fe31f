/*
 * Keeps the news categories and articles in a static in-memory copy backed by news.json in the
 * app's files folder. Every reader goes through Held, which loads that file on first use.
 * UpdateData fetches a change marker from DailyArticlesUrlCheck. Only when that marker differs
 * from the held one does it download the categories and articles, turn each article's JSON into an
 * Article, write the file and then replace the copy. All requests go through Download, so the URL
 * and credential properties must be set before UpdateData or GetAds run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Almevia.Framework.News.DAL
{
	/// <summary>
	/// The news the app shows: downloaded from the news API and kept in the app's files folder, so that the
	/// next start has them before the network answers.
	/// </summary>
	public static class DataManager
	{
		const string LogTag = "DataManager";
		const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		/// <summary>
		/// Serializes UpdateData calls so two refreshes cannot download and write news.json at the
		/// same time.
		/// </summary>
		static readonly object updateLock = new object();
		/// <summary>
		/// The in-memory copy: null until Held first reads it, then replaced whole by each
		/// successful UpdateData.
		/// </summary>
		static News held;

		public static string DailyArticlesUrl { get; set; }
		public static string CategoryDownloadUrl { get; set; }
		public static string DailyArticlesUrlCheck { get; set; }
		public static string DailyAdsUrl { get; set; }
		public static string ArticleUsername { get; set; }
		public static string ArticlePassword { get; set; }

		/// <summary>
		/// The shape written to and read from news.json; Updated holds the last marker read from
		/// DailyArticlesUrlCheck.
		/// </summary>
		class News
		{
			public string Updated { get; set; }
			public List<NewsCategory> Categories { get; set; }
			public List<Article> Articles { get; set; }
		}

		static string HeldFile
		{
			get { return Path.Combine(Globals.AppInstance.FilesDir.AbsolutePath, "news.json"); }
		}

		static News Held
		{
			get
			{
				// Loaded once, from news.json when it exists. Otherwise it starts with empty lists
				// and a null Updated, which any downloaded marker differs from, so the next
				// UpdateData downloads everything.
				News news = held;
				if (news == null)
				{
					news = File.Exists(HeldFile) ? JsonSerializer.Deserialize<News>(File.ReadAllText(HeldFile))
						: new News { Categories = new List<NewsCategory>(), Articles = new List<Article>() };
					held = news;
				}
				return news;
			}
		}

		public static IEnumerable<NewsCategory> NewsCategories
		{
			get { return Held.Categories; }
		}

		public static int NumberOfNewsCategories
		{
			get { return Held.Categories.Count; }
		}

		public static int NumberOfArticles
		{
			get { return Held.Articles.Count; }
		}

		public static IEnumerable<Article> GetArticlesForCategory(long categoryID)
		{
			return Held.Articles.Where(a => a.CategoryID == categoryID).OrderByDescending(a => a.DateCreated);
		}

		public static Article GetArticle(string visionID)
		{
			// Returns the first article with that VisionID, or null when there is none.
			return Held.Articles.FirstOrDefault(a => a.VisionID == visionID);
		}

		public static IEnumerable<Article> FindArticles(string text)
		{
			if (string.IsNullOrEmpty(text))
				return Enumerable.Empty<Article>();
			// Case-insensitive substring match on the title or the tag-free text, in held order.
			return Held.Articles.Where(a => a.Title.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
				|| a.PlainText.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
		}

		/// <summary>The image ads: one a line of DailyAdsUrl, the image URL and the link URL.</summary>
		public static List<ImageAd> GetAds()
		{
			try
			{
				// Each line is trimmed and split on single spaces, and only lines giving exactly
				// two parts become ads, so a line with three words is dropped. Any failure yields
				// an empty list.
				return Download(DailyAdsUrl).Split('\n').Select(l => l.Trim().Split(' '))
					.Where(p => p.Length == 2).Select(p => new ImageAd { ImageUrl = p[0], LinkUrl = p[1] }).ToList();
			}
			catch (Exception e)
			{
				Globals.Log(LogTag, "Failed to get the ads: " + e.Message);
				return new List<ImageAd>();
			}
		}

		/// <summary>
		/// Downloads the categories and the latest news when DailyArticlesUrlCheck says they changed since the copy
		/// held, keeps them, then calls done. A failed download leaves the held news as they were.
		/// </summary>
		public static void UpdateData(Action done)
		{
			lock (updateLock)
			{
				try
				{
					// The marker is compared as trimmed text, so any difference, not only a newer
					// one, triggers a full download.
					string updated = Download(DailyArticlesUrlCheck).Trim();
					if (updated != Held.Updated)
					{
						News news = new News { Updated = updated };
						news.Categories = Parse(Download(CategoryDownloadUrl)).Select(c => new NewsCategory
						{
							VisionID = c.GetProperty("id").GetInt64(),
							Name = c.GetProperty("name").GetString()
						}).DistinctBy(c => c.VisionID).ToList();
						// DistinctBy keeps the first item for each id, both here and for the
						// categories above.
						news.Articles = Parse(Download(DailyArticlesUrl)).Select(ToArticle).DistinctBy(a => a.VisionID).ToList();
						// The file is written before held is swapped, so a failed write leaves the
						// in-memory copy unchanged.
						File.WriteAllText(HeldFile, JsonSerializer.Serialize(news));
						held = news;
						Globals.Log(LogTag, "Downloaded " + news.Articles.Count + " articles in " + news.Categories.Count + " categories");
					}
				}
				catch (Exception e)
				{
					Globals.Log(LogTag, "Failed to update the news: " + e.Message);
				}
			}
			// Runs outside the lock, after success and failure alike.
			if (done != null)
				done();
		}

		static IEnumerable<JsonElement> Parse(string json)
		{
			// Throws unless the root is a JSON array; UpdateData catches this.
			return JsonDocument.Parse(json).RootElement.EnumerateArray().ToList();
		}

		static Article ToArticle(JsonElement item)
		{
			string story = item.GetProperty("story").GetString();
			// Tags become spaces, entities are decoded and whitespace runs collapse to one space,
			// so "<p>A&amp;B</p>" gives "A&B".
			string plainText = Regex.Replace(System.Net.WebUtility.HtmlDecode(Regex.Replace(story, "<[^>]+>", " ")), "\\s+", " ").Trim();
			// For text over 200 characters, the Synopsis is cut at the last space at or before
			// index 200, but never shorter than 100 characters. A last space at 180 gives the
			// first 180 characters plus " ...", and no space in range gives the first 100. The
			// published time is read as UTC in DateFormat and converted to local time.
			return new Article
			{
				Id = item.GetProperty("id").GetInt64(),
				VisionID = item.GetProperty("id").GetInt64().ToString(),
				CategoryID = item.GetProperty("cat").GetInt64(),
				Title = item.GetProperty("title").GetString(),
				Body = story,
				PlainText = plainText,
				Synopsis = plainText.Length > 200 ? plainText.Substring(0, Math.Max(plainText.LastIndexOf(' ', 200), 100)) + " ..." : plainText,
				Author = item.GetProperty("author").GetString(),
				Image = item.GetProperty("mmedia").GetString(),
				DateCreated = DateTime.SpecifyKind(DateTime.ParseExact(item.GetProperty("published").GetString(), DateFormat,
					CultureInfo.InvariantCulture), DateTimeKind.Utc).ToLocalTime()
			};
		}

		/// <summary>
		/// Blocks the calling thread for the whole request, up to 30 seconds. It sends Basic
		/// credentials made from the UTF-8 bytes of "username:password" in Base64, and a
		/// non-success status throws.
		/// </summary>
		static string Download(string url)
		{
			using (HttpClient client = new HttpClient())
			{
				client.Timeout = TimeSpan.FromSeconds(30);
				HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
				request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(Encoding.UTF8.GetBytes(ArticleUsername + ":" + ArticlePassword)));
				HttpResponseMessage response = client.Send(request);
				response.EnsureSuccessStatusCode();
				return response.Content.ReadAsStringAsync().Result;
			}
		}
	}
}
