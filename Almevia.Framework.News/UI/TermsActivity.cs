/*
 * Shows the terms layout in an activity with the window title removed; OnCreate just prepares the
 * window and inflates the layout.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Almevia.Framework.News;
using Almevia.Framework.News.DAL;
using Almevia.Framework.News.Utilities;

namespace Almevia.Framework.News.UI
{
    /// <summary>
    /// About
    /// </summary>
    [Activity(Label = "Daily Gazette", WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch=true)]
    public class TermsActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Must come before SetContentView; Android rejects window feature requests once
            // content has been added.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.Terms);
        }
       
    }
}
