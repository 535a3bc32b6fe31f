/*
 * Shows the splash layout in a full-screen, translucent activity with no title bar. SingleTask
 * launch mode keeps one instance per task. OnCreate only inflates the layout; nothing here starts
 * another activity.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Almevia.Framework.News;
using Almevia.Framework.News.DAL;
using Android.Support.V4.App;

namespace Almevia.Framework.News.UI
{
    /// <summary>
    /// SplashScreen Activity
    /// </summary>
     [Activity(Theme="@android:style/Theme.Translucent.NoTitleBar.Fullscreen",Label="Daily Gazette", WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch = true, LaunchMode=Android.Content.PM.LaunchMode.SingleTask)]
    public class SplashScreenActivity : FragmentActivity
    {
         protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout must be set after base.OnCreate so the activity's window exists.
            SetContentView(Resource.Layout.splash);
            
        }
    }
}
