/*
 * Shows a static privacy screen. The window title bar is removed and the Privacy layout becomes
 * the content; there is no other logic, no data loading and no state kept or shared with the other
 * screens.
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
	public class PrivacyActivity : Activity
	{
		
		
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Must run before SetContentView; Android throws if a window feature is requested
			// after the content has been set.
			RequestWindowFeature (WindowFeatures.NoTitle);
			
			
			
			
			SetContentView(Resource.Layout.Privacy);
			
		}
		
	}
}
