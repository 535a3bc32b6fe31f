using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Views.Animations;
using Almevia.Framework.Analytics.Flurry;

namespace Almevia.Framework
{
	/// <summary>
	/// What the whole app shares: the application, analytics, animations, the default image, the HTML templates
	/// (assets of the app) and the few settings kept across starts.
	/// </summary>
	public static class Globals
	{
		static string articleTemplate;
		static string googleAdsTemplate;

		public static Application AppInstance { get; set; }
		public static FlurryClient FlurryClient { get; set; }
		public static Animation FadeInAnimation { get; set; }
		public static Animation FadeOutAnimation { get; set; }
		public static Bitmap DefaultItemImage { get; set; }

		/// <summary>The tab (category page) the reader chose last; -1 until one is chosen.</summary>
		public static int CurrentTab { get; set; } = -1;

		/// <summary>True until the app has downloaded the news once.</summary>
		public static bool FirstTime
		{
			get { return PreferenceManager.GetDefaultSharedPreferences(AppInstance).GetBoolean("FirstTime", true); }
			set { PreferenceManager.GetDefaultSharedPreferences(AppInstance).Edit().PutBoolean("FirstTime", value).Commit(); }
		}

		/// <summary>The page an article is written into: ARTICLE_TEXT is replaced by the article.</summary>
		public static string ArticleTemplate
		{
			get { return articleTemplate ?? (articleTemplate = Asset("ArticleTemplate.html")); }
		}

		/// <summary>The page of the ad web view on the topic pages.</summary>
		public static string GoogleAdsTemplate
		{
			get { return googleAdsTemplate ?? (googleAdsTemplate = Asset("GoogleAdsTemplate.html")); }
		}

		static string Asset(string name)
		{
			using (StreamReader reader = new StreamReader(AppInstance.Assets.Open(name)))
				return reader.ReadToEnd();
		}

		public static void Log(string tag, string message)
		{
			Android.Util.Log.Debug(tag, message);
		}

		/// <summary>How old something is, in words: "just now", "5 minutes ago", "yesterday", "3 weeks ago"; older than a month, its date.</summary>
		public static string GetPrettyDate(DateTime date)
		{
			TimeSpan age = DateTime.Now - date;
			int days = (int)age.TotalDays;
			int seconds = (int)age.TotalSeconds;
			if (seconds < 0 || days >= 31)
				return date.ToString("d MMMM yyyy");
			if (days == 0)
			{
				if (seconds < 60)
					return "just now";
				if (seconds < 120)
					return "1 minute ago";
				if (seconds < 3600)
					return seconds / 60 + " minutes ago";
				if (seconds < 7200)
					return "1 hour ago";
				return seconds / 3600 + " hours ago";
			}
			if (days == 1)
				return "yesterday";
			if (days < 7)
				return days + " days ago";
			if (days < 14)
				return "1 week ago";
			return days / 7 + " weeks ago";
		}
	}
}
