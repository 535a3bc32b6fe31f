/*
 * Opens the static Link address in a WebView with JavaScript and DOM storage turned on. It hands
 * the layout's progress bar to the page client.
 */
using Android.App;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Almevia.Framework.News.DAL;
using Almevia.Framework.Utilities;

namespace Almevia.Framework.News.UI
{
	[Activity(Label = "Daily Gazette", WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch=true)]
	public class TwitterActivity : Activity
	{
	    
	    WebView webview;
	    /// <summary>
	    /// Where to navigate to
	    /// </summary>
	    public static string Link = "https://twitter.example/dailygazette";
		private ProgressBar articleProgressBar;
		
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			this.RequestWindowFeature(WindowFeatures.NoTitle);
			
			SetContentView(Resource.Layout.Webview);

		
            webview = FindViewById<WebView>(Resource.Id.webView1);
			articleProgressBar = FindViewById<ProgressBar>(Resource.Id.articleProgressBar);
			
			// If the layout has no webView1, nothing is loaded and the bare layout stays on
			// screen.
			if(webview!=null)
            {
	           	webview.Settings.JavaScriptEnabled = true;
	            // Link is static, so assigning it before this activity starts changes the page
	            // shown.
	            webview.LoadUrl(Link);
	
	            webview.Settings.JavaScriptEnabled = true;
	            // The progress bar may be null if the layout lacks articleProgressBar.
	            webview.SetWebViewClient(new ActivityWebViewClient(this, articleProgressBar));
	            webview.SetWebChromeClient(new CustomWebChromeClient());
	            webview.Settings.DomStorageEnabled = true;
				// Builds a per-app path, for example package a.b gives /data/data/a.b/databases/.
				webview.Settings.DatabasePath = "/data/data/"+webview.Context.PackageName+"/databases/";
            	if (webview != null) webview.Visibility = Android.Views.ViewStates.Visible;
			}
		}

		
		
	}
}
