// Stand-in for the Flurry analytics agent (the app's Almevia.Framework.Analytics.Flurry.FlurryClient binding).
// The analytics service is not rebuilt: with logging enabled, events go to the phone's log.
using System.Collections.Generic;
using System.Linq;

namespace Almevia.Framework.Analytics.Flurry
{
	public class FlurryClient
	{
		bool logEnabled;

		public void SetLogEnabled(bool enabled)
		{
			logEnabled = enabled;
		}

		public void LogEvent(string eventId, IDictionary<string, string> parameters)
		{
			if (logEnabled)
				Android.Util.Log.Info("FlurryAgent", "Logged event: " + eventId + " {" + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) + "}");
		}
	}
}
