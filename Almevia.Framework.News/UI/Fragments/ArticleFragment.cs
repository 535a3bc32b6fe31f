/*
 * Shows one article page inside the pager. OnCreateView resolves the article, builds an action bar
 * with night, larger-font, smaller-font and share actions, and then calls UpdateWebView.
 * UpdateWebView runs on a pool thread: it logs a reading event, fetches the article, builds HTML
 * and loads it into Globals.ArticleTemplate on the UI thread. Night mode and font size reach the
 * loaded page through javascript: URLs that call changeBackground, changeText and resizeText, so
 * the template must define those functions. Both settings are the static values on
 * ArticleActivity, shared by all pages.
 */
namespace Almevia.Framework.News.UI.Fragments
{
	using System;
	using System.Text;
	using Android.App;
	using Android.Content;
	using Android.Content.PM;
	using Android.OS;
	using Android.Runtime;
	using Android.Support.V4.App;
	using Android.Views;
	using Android.Widget;
	using Android.Webkit;
	using Android.Util;
	using Almevia.Framework.Analytics.Flurry;
	using Almevia.Framework.Images;
	using Almevia.Framework.News.UI.Fragments;
	using Almevia.Framework.Utilities;
	using System.Collections.Generic;
	using Android.Net;
	using Android.Content.Res;
	using Almevia.Framework.News.DAL;
	using System.Threading;
	using System.Linq;
	using Almevia.Framework.News.UI.Widgets;
	using Android.Text.Method;
	using Android.Text;
	using Android.Graphics;
	using Android.Support.V4.View;
	using System.Json;
	using Almevia.Framework.News.Utilities;


	public class ArticleFragment : Android.Support.V4.App.Fragment
	{
		private const string articleRetrieveUrl = "http://lanbevanapi.example/v1/items?t=YOUR_API_TOKEN&fields=id,cat,title,story,published,modified,mmedia/Home/GetArticle?title=";

		public string ArticleTitle;

		public string ArticleVisionID;

		private Bar actionBar;

		private ProgressDialog _progressDialog;

		private static string LogTag = typeof(ArticleFragment).Name;
		private ProgressBar articleProgressBar;
		private WebView webview;
		private Article article;


		const string KEY_CONTENT = "ArticleFragment:Content";
		Almevia.Framework.News.DAL.Article _article;
		public string Title;
		ListView listView;
		Com.Google.Ads.AdView adView;
		
		/// <summary>
		/// Holds the article's VisionID. It is saved under KEY_CONTENT and used to reload the
		/// article when the fragment is rebuilt without the article constructor.
		/// </summary>
		string mContent = "???";
		
		/// <summary>
		/// Needed so the platform can recreate the fragment. The article is then found again
		/// through the mContent value restored from saved state.
		/// </summary>
		public ArticleFragment() {}
		public ArticleFragment(Almevia.Framework.News.DAL.Article article)
		{
			_article = article;

			Title = _article.Title;
			mContent = _article.VisionID;
		}

		private void UpdateWebView(WebView webview)
		{

			ThreadPool.QueueUserWorkItem((o)=>{
				try{
					
					// The analytics event goes on its own work item, so it runs apart from the
					// article load.
					ThreadPool.QueueUserWorkItem((u)=>{
						
						Globals.FlurryClient.LogEvent("Reading", new Dictionary<string,string>{{"Article",ArticleTitle }});
					});
					
					Activity.RunOnUiThread(()=>{
						articleProgressBar.Visibility = ViewStates.Visible;
						webview.Visibility = ViewStates.Invisible;
					});
                    try
                    {
						// Uses ArticleVisionID, which OnCreateView sets before calling this
						// method. The result also feeds the share action, which uses this field.
						article = DataManager.GetArticle(ArticleVisionID);
						string body = article.Body;
						JsonValue jv = article.Author;
						string image = "http://src.sencha.io/640/480/" + article.Image;

						// The prefixed address is used only when Image is non-empty. ImageLoader
						// is then asked for a local copy, and if it returns a path, the page
						// points at that file instead.
						if(!string.IsNullOrEmpty(article.Image))
						{
							if(System.Uri.IsWellFormedUriString(image, UriKind.Absolute))
							{
								string localfile = ImageLoader.DefaultRequestFile(new System.Uri(image),null, 0,0);
								if(!string.IsNullOrEmpty(localfile))
								{
									image = "file:///" + localfile;
								}
							}
						}

						Android.Views.Display screen = Activity.WindowManager.DefaultDisplay;
						int x = screen.Width;
						int y = screen.Height;

						string articleDate = Globals.GetPrettyDate(article.DateCreated);
						string html =  "<br/><h2>" + ArticleTitle  + "</h2>"; 
						// With TextSize 1 the attribute reads 3em, and with 1.1 it reads 3.1em.
						// The author line comes from the article's JSON value cast to string.
						html += "<font size=\"" + (2 + ArticleActivity.TextSize)  + "em\" color=\"Gray\"> " + (string)jv + "   - " +articleDate + "</font>" ;
						
						// The image tag depends on whether Image itself is absolute, not the
						// prefixed form. A relative Image such as "photos/a.jpg" therefore shows
						// no picture.
						html += string.Empty + (System.Uri.IsWellFormedUriString(article.Image,UriKind.Absolute) == true ? ( "<img  width=\"" + 100 + "%\" src=\"" + image + "\"            alt=\"\"/>") : string.Empty) + string.Empty;
						
						// Each Replace runs over the whole body in turn and is case-sensitive.
						// Three fixed terms become links that call showPopOver with pop1, pop3 and
						// pop2. Relative CMS image sources get the site prefix, newlines become
						// line breaks, and iframe tags become divs.
						html += "<p style=\"width:100%\">" + body.Replace("Kampala", "<a href=\"javascript:showPopOver('pop1');\"><b>Kampala</b></a>").Replace("KCCA","<a href=\"javascript:showPopOver('pop3');\"><b>KCCA</b></a>").Replace("Museveni","<a href=\"javascript:showPopOver('pop2');\"><b>Museveni</b></a>").Replace("src=\"/lanbevan_cms/","src=\"http://www.lanbevan.example/lanbevan_cms/").Replace("\n","<br/>").Replace("<iframe","<div").Replace("iframe>","div>")+"</p>" + "<br/><br/><br/><br/><br/>" ;
						
						// The div ids here must match the showPopOver arguments used in the body
						// links, or the links open nothing.
						html += @"   
<div id=""pop1"" class=""popover"" align=""center"">
			Kampala is the capital city of Uganda
			<br><br>
			<a href=""javascript:closePopOver('pop1');"">CLOSE ME</a>
		</div>
    <div id=""pop2"" class=""popover"" align=""center"">
			Yoweri Kaguta Museveni is the President of Uganda
			<br><br>
			<a href=""javascript:closePopOver('pop2');"">CLOSE ME</a>
		</div>

 <div id=""pop3"" class=""popover"" align=""center"">
			KCCA is Kampala Capital City's Authority
			<br><br>
			<a href=""javascript:closePopOver('pop3');"">CLOSE ME</a>
		</div>

";
					
						Activity.RunOnUiThread(()=>{
							try{
							if (webview != null)
							{
								string fulltext = Globals.ArticleTemplate.Replace("ARTICLE_TEXT", html);
								webview.Settings.JavaScriptEnabled = true;
								webview.LoadDataWithBaseURL("file:///android_asset/", fulltext, "text/html","utf-8", "www.google.com");
								webview.Settings.JavaScriptEnabled = true;
								webview.SetWebViewClient(new ArticleFragmentWebViewClient(this,articleProgressBar));
								webview.SetWebChromeClient(new CustomWebChromeClient());
								webview.Settings.DomStorageEnabled = true;
								webview.Settings.DatabasePath = "/data/data/" + webview.Context.PackageName + "/databases/";
								
								articleProgressBar.Visibility = ViewStates.Visible;
								// Re-enables the action bar that OnCreateView disabled, so the
								// buttons work only after the page has been handed to the WebView.
								actionBar.Enabled = true;
							}
							}catch(System.Exception txtex)
							{
								Globals.Log(LogTag, "Failed to get article...\n\n\n" + txtex.Message + txtex.StackTrace);
							}
						});
					
                   
                    }
                    catch (System.Exception ex)
                    {
						// If the article cannot be fetched or built, the error is logged and a
						// plain message is shown instead. A failure while showing that message is
						// only logged.
						Globals.Log(LogTag, "Failed to get article...\n\n\n" + ex.Message + ex.StackTrace);
							try{
								
                        if (webview != null)
                        {
                            webview.LoadDataWithBaseURL("file:///android_asset/", "Failed To Load Article, Please Check your internet connection ...", "text/html", "utf-8", "www.google.com");
                        }
							}catch(System.Exception ex2)
							{
								Globals.Log(LogTag, "Failed to get article...\n\n\n"  + ex2.Message + ex2.StackTrace);
							}

                    }
				}
				catch(System.Exception x)
				{
					// Catches anything else raised on the pool thread, so no exception escapes the
					// work item.
					Globals.Log(LogTag, "Failed to get article...\n\n\n" + x.Message + x.StackTrace);
				}
			});

		}



		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
		}

		public override void OnDestroy()
		{
			// Releases the ad view created in OnCreateView before the base teardown runs.
			adView.Dispose();
			base.OnDestroy();
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{

			if(savedInstanceState != null)
			{
				mContent = savedInstanceState.GetString(KEY_CONTENT);
			}
			
			View view = LayoutInflater.From(Activity).Inflate(Resource.Layout.ArticleFragment, null);
			SetHasOptionsMenu(true);
			
			adView = view.FindViewById<Com.Google.Ads.AdView>(Resource.Id.ad);
			Com.Google.Ads.AdRequest request = new Com.Google.Ads.AdRequest();
			request.SetTesting(true);
			request.AddTestDevice(Com.Google.Ads.AdRequest.TestEmulator);
			
			// Start loading the ad in the background.
			adView.LoadAd(request);
			webview = view.FindViewById<WebView>(Resource.Id.webView);
			webview.Visibility = ViewStates.Gone;
			// _article is null when the parameterless constructor was used. The article is then
			// fetched by mContent, which defaults to "???" when nothing was saved.
			if(_article == null )
			   _article = DataManager.GetArticle(mContent);
			ArticleTitle = _article.Title;
			ArticleVisionID = _article.VisionID;
			Title = ArticleTitle;
			actionBar = (Bar)view.FindViewById(Resource.Id.actionbar);
			actionBar.setTitle(Title);
			
			Bar.DelegateAction delegateAction;
			// Flips the shared NightMode, whose setter updates the neighbouring pages. It then
			// recolours this web view and the tapped button, and runs the page scripts through
			// SetNightMode.
			delegateAction = new Bar.DelegateAction(Activity, (v) =>
			                                        {
				if(ArticleActivity.NightMode)
				{
					ArticleActivity.NightMode = false;
					webview.SetBackgroundColor(Color.White);
					v.SetBackgroundColor(Color.Black); 
				}else{
					ArticleActivity.NightMode = true;
					webview.SetBackgroundColor(Color.Black);
					v.SetBackgroundColor(Color.Blue); 
				}
				SetNightMode(ArticleActivity.NightMode);
				
			}, Resource.Drawable.tab_nightmode);
			actionBar.AddAction(delegateAction);
			
			delegateAction = new Bar.DelegateAction(Activity, (v) =>
			                                        {
				// The setter pushes the new size to the neighbouring pages. SetFontSize then sees
				// an equal value and only resizes this page, for example from 1 to 1.1.
				ArticleActivity.TextSize += 0.1f;
				SetFontSize(ArticleActivity.TextSize);
			}, Resource.Drawable.tab_increasefont);
			actionBar.AddAction(delegateAction);
			
			
			delegateAction = new Bar.DelegateAction(Activity, (v) =>
			                                        {
				ArticleActivity.TextSize -= 0.1f;
				SetFontSize(ArticleActivity.TextSize);
			}, Resource.Drawable.tab_decreasefont);
			actionBar.AddAction(delegateAction);
			
			delegateAction = new Bar.DelegateAction(Activity, (v) =>
			                                        {
				 try{
					// If tapped before UpdateWebView has assigned article, IntentBrancher gets
					// null, and the exception is logged here.
					IntentBrancher(article);
					}catch(System.Exception ex)
					{
						Globals.Log(LogTag, ex.Message + ex.StackTrace);
					}
			}, Resource.Drawable.tab_share);
			actionBar.AddAction(delegateAction);
			// Stays disabled until UpdateWebView has built and loaded the page.
			actionBar.Enabled = false;
			
			
			TextView  sample = view.FindViewById<TextView>(Resource.Id.textView1);
			sample.MovementMethod = new ScrollingMovementMethod();
			sample.Visibility = ViewStates.Invisible;
			articleProgressBar = view.FindViewById<ProgressBar>(Resource.Id.articleProgressBar);
			
			// Called last because the worker uses articleProgressBar, which must already be
			// assigned.
			UpdateWebView(webview);
			
			
			return view;
		}

		/// <summary>
		/// Builds one ACTION_SEND text intent for each app that can handle plain-text sends, each
		/// bound to that app's package. The first one opens the chooser, and all of them are
		/// offered as initial intents. With no matching app, indexing the empty list throws, and
		/// the share action's catch logs it.
		/// </summary>
		public void IntentBrancher(Article  article)
		{
			Intent sharingIntent = new Intent (Intent.ActionSend);
			sharingIntent.SetType ("text/plain");
			string sharingText = "app string text " + article.PlainText.Substring(0, Math.Min(100, article.PlainText.Length)) +" more text! Get the app at https://play.google.com/store/apps/details?id=com.mobile.lanbevan";
			
			IList<ResolveInfo> resInfo = Activity.BaseContext.PackageManager.QueryIntentActivities (sharingIntent, 0);
			
			List<Intent> targetedShareIntents = new List<Intent>();



			foreach (ResolveInfo resolveInfo in resInfo)
			{
				Log.Info ("Daily Lantern App", "app.actinfo.name: " + resolveInfo.ActivityInfo.Name);
				
				
				string packageName = resolveInfo.ActivityInfo.PackageName;
				Intent targetedShareIntent = new Intent(Android.Content.Intent.ActionSend);
				targetedShareIntent.SetType ("text/plain");
				targetedShareIntent.PutExtra (Intent.ExtraSubject, "share");
				// A package name containing the Facebook app id gets only the store link; every
				// other app also gets the article link and synopsis.
				if(packageName.Contains("com.facebook.katana"))
				{
					targetedShareIntent.PutExtra (Intent.ExtraText, "https://play.google.com/store/apps/details?id=com.mobile.lanbevan");
				}else{
					targetedShareIntent.PutExtra (Intent.ExtraText, "http://www.lanbevan.example/news/648513-mobile" + 
					                              					"\n\n" +
					                              					article.Synopsis +
					                              					"\n\nDownload the Daily Lantern App: \n https://play.google.com/store/apps/details?id=com.mobile.lanbevan");
				}
				targetedShareIntent.SetPackage(packageName);
				targetedShareIntents.Add(targetedShareIntent);
				
				
				
			}
			
			
			Intent chooserIntent = Intent.CreateChooser(targetedShareIntents[0], "Share Article");
			chooserIntent.PutExtra (Intent.ExtraInitialIntents, targetedShareIntents.ToArray ());
			StartActivity(chooserIntent);
		}
		
		
		/// <summary>
		/// Items are added by caption only, so OnOptionsItemSelected must match these exact
		/// strings.
		/// </summary>
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			menu.Add("Night");
			
			menu.Add("A+");
			menu.Add("A-");
			base.OnCreateOptionsMenu(menu, inflater);
		}
		
		
		public void SetNightMode(bool on)
		{
			// An exception here, for example when the fragment has no Activity, is swallowed.
			try{
				if(on)
				{
					Activity.RunOnUiThread(()=>{
						webview.LoadUrl("javascript:changeBackground('black');");
						webview.LoadUrl("javascript:changeText('white');");
					});
				}else{
					Activity.RunOnUiThread(()=>{
						webview.LoadUrl("javascript:changeBackground('white');");
						webview.LoadUrl("javascript:changeText('black');");
					});
				}
			}catch(Exception)
			{
				
			}
		}
		public void SetFontSize(float size)
		{
			// The shared value is updated only when it differs. Callers that already changed
			// TextSize therefore resize just this page.
			if(size != ArticleActivity.TextSize)
				ArticleActivity.TextSize = size;
			Activity.RunOnUiThread(()=>{
				// InvariantCulture keeps the decimal point, so 1.1 reaches the script as '1.1' in
				// every locale.
				webview.LoadUrl(string.Format(System.Globalization.CultureInfo.InvariantCulture, "javascript:resizeText('{0}');",size));
			});
		}
		
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			string itemcaption = item.TitleFormatted.ToString();
			switch( itemcaption)
			{
			case "Night":
				if(ArticleActivity.NightMode)
				{
					ArticleActivity.NightMode = false;
					webview.SetBackgroundColor(Color.White);
				}else{
					ArticleActivity.NightMode = true;
					webview.SetBackgroundColor(Color.Black);
					
				}
				SetNightMode(ArticleActivity.NightMode);
				break;
			case "A+":
				ArticleActivity.TextSize += 0.1f;
				SetFontSize(ArticleActivity.TextSize);
				break;
			case "A-":
				ArticleActivity.TextSize -= 0.1f;
				SetFontSize(ArticleActivity.TextSize);
				break;
				
				
				
				
			}
			
			// Returns the base result after handling the item, rather than reporting it as
			// handled.
			return base.OnOptionsItemSelected(item);
		}
		
		public override void OnSaveInstanceState(Bundle outState)
		{
			
			base.OnSaveInstanceState(outState);
			// Stores the VisionID so a recreated fragment can load the same article.
			outState.PutString(KEY_CONTENT, mContent);
		}
	}
}
