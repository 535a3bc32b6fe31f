/*
 * Shows a swipeable pager of article pages and opens it on the article whose id comes in the
 * launching intent's "ArticleID" extra. OnCreate loads that article on a pool thread and builds
 * the fragment adapter from its category. It then attaches the adapter and a circle indicator on
 * the UI thread. The static TextSize and NightMode values are shared with every ArticleFragment.
 * Their setters use the static Instance to push a change to the pages on either side of the
 * current one, and the page that made the change updates itself.
 */
namespace Almevia.Framework.News.UI
{
	using System;
	using Android.App;
	using Android.Content;
	using Android.OS;
	using Android.Views;
	using Android.Widget;
	using Android.Webkit;
	using Android.Support.V4.App;
	using Android.Support.V4.View;
	using Almevia.Framework.Analytics.Flurry;
	using Almevia.Framework.News.UI.Fragments;
	using Almevia.Framework.Utilities;
	using Android.Content.Res;
	using Almevia.Framework.News.DAL;
	using System.Threading;
	using ViewPagerIndicator;
	using Android.Graphics;
	using Android.Views.Animations;
	
	[Activity (Label = "Daily Lantern", ClearTaskOnLaunch = true, WindowSoftInputMode = SoftInput.StateHidden)]
	public class ArticleActivity : FragmentActivity
	{
		private const string articleRetrieveUrl = "http://lanbevanapi.example/v1/items?t=YOUR_API_TOKEN&fields=id,cat,title,story,published,modified,mmedia/Home/GetArticle?title=";

		public string ArticleTitle;


		public string ArticleVisionID;

		private Article article;

		private CirclePageIndicator PageIndicator;
		private ArticleFragmentAdapter FragmentAdapter;
		private ViewPager ViewPager;

		private static string LogTag = typeof(ArticleActivity).Name;
		/// <summary>
		/// Font scale shared by all article pages. ArticleFragment steps it by 0.1 per tap and
		/// writes it into the page as 2 + TextSize em.
		/// </summary>
		private static float textSize = 1;
		private static bool nightMode = false;
		public static float TextSize
		{
			get
			{
				return textSize;
			}
			set
			{
				
				// A value equal to the current one does nothing. Otherwise the value is stored
				// first, then the pages at CurrentItem + 1 and CurrentItem - 1 get the new size,
				// and any exception from the lookup or the calls is swallowed.
				if(textSize != value )
				{
					textSize = value;
					if(Instance!= null)
					{
						try
						{			
							Fragments.ArticleFragment articlefragmentforward = (ArticleFragment)Instance.FindFragmentByPosition(Instance.ViewPager.CurrentItem+1);
							Fragments.ArticleFragment articlefragmentbackword = (ArticleFragment)Instance.FindFragmentByPosition(Instance.ViewPager.CurrentItem-1);
							if(articlefragmentforward != null)
								articlefragmentforward.SetFontSize(textSize);
							if(articlefragmentbackword != null)
								articlefragmentbackword.SetFontSize(textSize);
						}catch(Exception)
						{

						}
					}
				}
			}
		}

		public static bool NightMode
		{
			get
			{
				return nightMode;
			}
			set
			{ 
				// Same pattern as TextSize: store the value, then tell both neighbouring pages to
				// switch colours, ignoring failures.
				if(nightMode != value )
				{
					nightMode = value;
					if(Instance!= null)
					{
						try
						{			
							Fragments.ArticleFragment articlefragmentforward = (ArticleFragment)Instance.FindFragmentByPosition(Instance.ViewPager.CurrentItem+1);
							Fragments.ArticleFragment articlefragmentbackword = (ArticleFragment)Instance.FindFragmentByPosition(Instance.ViewPager.CurrentItem-1);
							if(articlefragmentforward != null)
								articlefragmentforward.SetNightMode(nightMode);
							if(articlefragmentbackword != null)
								articlefragmentbackword.SetNightMode(nightMode);
						}catch(Exception)
						{
							
						}
					}
				}
			}
		}


		/// <summary>
		/// Set at the end of OnCreate and read by the static setters. If a setter runs before the
		/// background work has assigned ViewPager, its lookup throws and the setter's catch absorbs
		/// it.
		/// </summary>
		public static ArticleActivity Instance
		{get;set;}
		public override void OnBackPressed()
		{
			base.OnBackPressed();
			this.Finish();
		}
		
		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			// The orientation is only logged; the pager is left unchanged.
			if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
			{
				Console.WriteLine("landscape");
			}
			else if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
			{
				Console.WriteLine("portrait");
			}
		}
		
		protected override void OnStart()
		{
			base.OnStart();
		}
		
		protected override void OnStop()
		{
			base.OnStop();
		}
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			this.SetContentView(Resource.Layout.ArticleView);
			// The article lookup runs off the UI thread, and the views are changed only inside
			// RunOnUiThread.
			ThreadPool.QueueUserWorkItem((h)=>{
				string ArticleVisionId = Intent.GetStringExtra("ArticleID");
				Article article = DataManager.GetArticle(ArticleVisionId);
				if(article == null)
				{
					// the story left the news in a refresh after it was listed: back to the list
					RunOnUiThread(Finish);
					return;
				}
				
				// The adapter receives the article's CategoryID, and the starting page is found by
				// looking up the article's title in the adapter's Titles list.
				FragmentAdapter = new ArticleFragmentAdapter(this.SupportFragmentManager,article.CategoryID);
				
				ViewPager = FindViewById<ViewPager>(Resource.Id.pager);
				RunOnUiThread(()=>{
					ViewPager.Adapter = FragmentAdapter;
					// For example, with Titles [A, B, C] and title B, the pager and the indicator
					// both start at index 1, and the pager scrolls there with animation. IndexOf
					// returns -1 for a title not in the list.
					ViewPager.SetCurrentItem(FragmentAdapter.Titles.IndexOf(article.Title), true);
					
					PageIndicator = FindViewById<CirclePageIndicator>(Resource.Id.indicator);
					PageIndicator.SetBackgroundColor(new Color(55,55,55));
					PageIndicator.SetViewPager(ViewPager);
					PageIndicator.SetCurrentItem(FragmentAdapter.Titles.IndexOf(article.Title));
				});
			});
			Instance = this;
			
		}
		/// <summary>
		/// Returns whatever the adapter's GetItem gives for that position. FragmentAdapter stays
		/// null until OnCreate's background work assigns it.
		/// </summary>
		public Android.Support.V4.App.Fragment FindFragmentByPosition(int position)
		{
			Android.Support.V4.App.Fragment tnf = FragmentAdapter.GetItem(position);
			return tnf;
		}

	}
}
