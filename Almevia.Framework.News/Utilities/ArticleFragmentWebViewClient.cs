using System;

using Android.Webkit;
using Almevia.Framework.News.DAL;
using Almevia.Framework.News.UI;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.App;
using Android.Views;
using Almevia.Framework.News.UI.Fragments;

namespace Almevia.Framework.News.Utilities 
{
    /// <summary>
    /// Platform specific webview client, for rendering responses from ASP.Net MVC
    /// </summary>
    public class ArticleFragmentWebViewClient : WebViewClient
    {
        private readonly ArticleFragment _fragment;
		 private readonly ProgressBar _progress;
		 
        /// <summary>
        /// Set to 1 when a page finishes and back to 0 when the delayed reveal has run on the UI
        /// thread.
        /// </summary>
        int mode;
        public ArticleFragmentWebViewClient(ArticleFragment fragment, ProgressBar progress)
             {
             	_fragment = fragment;
             	_progress = progress;
             }

        /// <summary>
        /// Returning true in every path, even when LoadUrl throws, keeps the WebView from handling
        /// navigation itself; the three Done addresses load nothing, so the current page stays as
        /// it is.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
        	try{
        	if(url=="file:///changeBackgroundDone"){
        		return true;
        	}
        	if(url=="file:///changeTextDone" )
        	{
        		return true;
        	}
        	if(url=="file:///resizeTextDone")
        	{
        		return true;
        	}
        	view.LoadUrl(url);
        	}catch(Exception ex){
        		
        	}
            return true;
        }

        public override void OnPageFinished(WebView view, string url)
        {
        	try{
            base.OnPageFinished(view, url);
            mode = 1;
            // Applied again on every finished load, including later pages loaded into this same
            // view.
            _fragment.SetNightMode(ArticleActivity.NightMode);
            _fragment.SetFontSize(ArticleActivity.TextSize);
            
            //##Keep web view non-visible while loading
            System.Threading.ThreadPool.QueueUserWorkItem((g) => {
            	System.Threading.Thread.Sleep(200);
            	try{
            	_fragment.Activity.RunOnUiThread(() => {
            		if(view !=null){
            			view.Visibility=ViewStates.Visible;
            		}
					if(_progress !=null){
						_progress.Visibility = ViewStates.Gone;
					}
					mode=0;
            	});
            	}
            	catch(Exception ex){
            		
            	}
            });
        	}catch(Exception ex){
        		
        	}
			

        }
    }
}
