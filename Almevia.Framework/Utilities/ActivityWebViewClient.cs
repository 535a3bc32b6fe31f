using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Almevia.Framework.Utilities
{
	/// <summary>Keeps links in the same web view; once a page has finished, hides the progress bar and shows the page.</summary>
	public class ActivityWebViewClient : WebViewClient
	{
		readonly Activity activity;
		readonly ProgressBar progress;

		public ActivityWebViewClient(Activity activity, ProgressBar progress)
		{
			this.activity = activity;
			this.progress = progress;
		}

		public override bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			view.LoadUrl(url);
			return true;
		}

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);
			activity.RunOnUiThread(() =>
			{
				view.Visibility = ViewStates.Visible;
				if (progress != null)
					progress.Visibility = ViewStates.Gone;
			});
		}
	}
}
