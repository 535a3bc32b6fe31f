using Android.Content;

namespace Almevia.Framework.Utilities.RateMeMaybe
{
	/// <summary>The "rate this app" prompt's memory: its preferences.</summary>
	public class RateMeMaybe
	{
		const string Preferences = "rate_me_maybe";

		/// <summary>Forgets what the prompt knew (launches counted, whether the user answered).</summary>
		public static void ResetData(Context context)
		{
			context.GetSharedPreferences(Preferences, FileCreationMode.Private).Edit().Clear().Commit();
		}
	}
}
