// Stand-in for Android's android.webkit. The WebView renders nothing and runs no JavaScript: it records what it
// was told to load (a URL, an HTML page, javascript: calls) and, as a real one does once a page has loaded,
// calls its client's page callbacks on the UI thread.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public string DatabasePath { get; set; }
	}

	public class WebView : AbsoluteLayout
	{
		WebViewClient client;
		internal string Url;
		internal string Html;
		internal readonly List<string> Scripts = new List<string> ();

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings ();

		public void SetWebViewClient (WebViewClient client)
		{
			this.client = client;
		}

		/// <summary>
		/// The chrome client is dropped, so none of its callbacks, such as the quota request, is
		/// ever called.
		/// </summary>
		public void SetWebChromeClient (WebChromeClient client)
		{
		}

		public void LoadUrl (string url)
		{
			if (url.StartsWith ("javascript:", StringComparison.Ordinal)) {
				Scripts.Add (url.Substring ("javascript:".Length));
				return;
			}
			Url = url;
			Html = null;
			Loaded (url);
		}

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl;
			Html = data;
			Loaded (historyUrl ?? baseUrl);
		}

		void Loaded (string url)
		{
			Phone.Device.Post (() => {
				if (client == null)
					return;
				client.OnPageStarted (this, url, null);
				client.OnPageFinished (this, url);
			});
		}
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}
	}

	public class WebChromeClient : Java.Lang.Object
	{
		public virtual void OnExceededDatabaseQuota (string url, string databaseIdentifier, long quota, long estimatedDatabaseSize,
			long totalQuota, WebStorage.IQuotaUpdater quotaUpdater)
		{
			quotaUpdater.UpdateQuota (quota);
		}
	}

	public class WebStorage : Java.Lang.Object
	{
		public interface IQuotaUpdater : Android.Runtime.IJavaObject
		{
			void UpdateQuota (long newQuota);
		}
	}

	public class CookieManager : Java.Lang.Object
	{
		public static CookieManager Instance { get; } = new CookieManager ();

		public bool AcceptCookie { get; private set; }

		public void SetAcceptCookie (bool accept)
		{
			AcceptCookie = accept;
		}
	}

	public class CookieSyncManager : Java.Lang.Object
	{
		public static CookieSyncManager Instance { get; private set; }

		public static CookieSyncManager CreateInstance (Context context)
		{
			if (Instance == null)
				Instance = new CookieSyncManager ();
			return Instance;
		}

		public void StartSync ()
		{
		}
	}
}
