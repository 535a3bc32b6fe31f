using Android.Webkit;

namespace Almevia.Framework.Utilities
{
	/// <summary>Lets pages use HTML5 storage: grants the database quota a page asks for.</summary>
	public class CustomWebChromeClient : WebChromeClient
	{
		public override void OnExceededDatabaseQuota(string url, string databaseIdentifier, long quota, long estimatedDatabaseSize,
			long totalQuota, WebStorage.IQuotaUpdater quotaUpdater)
		{
			quotaUpdater.UpdateQuota(estimatedDatabaseSize * 2);
		}
	}
}
