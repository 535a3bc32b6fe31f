/*
 * Shows the web page held in the static Link in a full-window WebView with JavaScript and DOM
 * storage turned on. The progress bar from the layout goes to an ActivityWebViewClient together
 * with the activity. Link is read once in OnCreate, so changing it affects only activities created
 * afterwards.
 */
namespace Almevia.Framework.News.UI
{
	using Android.App;
	using Android.Content;
	using Android.OS;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Webkit;
	using Android.Util;
	using Almevia.Framework.Analytics.Flurry;
	using Almevia.Framework.Images;
	using Almevia.Framework.News.UI.Fragments;
	using Almevia.Framework.Utilities;
	using Android.Net;
	using Android.Content.Res;
	using Almevia.Framework.News.DAL;
	using System.Json;
	using Java.Lang;

	using Android.Provider;



	[Activity (Label = "Daily Lantern", ClearTaskOnLaunch = true, WindowSoftInputMode = SoftInput.StateHidden)]
	public class FacebookActivity : Activity
	{
		private  WebView webview;
		private  ProgressBar articleProgressBar;
		public static string Link = "https://www.facebook.com/thelanbevan";

		protected override void OnCreate(Bundle savedInstanceState)
		{


			base.OnCreate(savedInstanceState);
			// RequestWindowFeature must come before SetContentView; Android throws once content
			// has been set.
			RequestWindowFeature (WindowFeatures.NoTitle);



			SetContentView(Resource.Layout.Webview);


			webview = FindViewById<WebView>(Resource.Id.webView1);
			articleProgressBar = FindViewById<ProgressBar>(Resource.Id.articleProgressBar);

			if (webview != null)
			{
				webview.Settings.JavaScriptEnabled = true;
				webview.LoadUrl(Link);
				webview.Settings.JavaScriptEnabled = true;
				webview.SetWebViewClient(new ActivityWebViewClient(this,articleProgressBar));
				webview.SetWebChromeClient(new CustomWebChromeClient());
				webview.Settings.DomStorageEnabled = true;
				// The database path is built from the app's package name, so the web storage stays
				// under that app's own data folder.
				webview.Settings.DatabasePath = "/data/data/" + webview.Context.PackageName + "/databases/";


				if(webview != null)
				{
					webview.Visibility = ViewStates.Visible;
				}
			}
		}
	}
}
