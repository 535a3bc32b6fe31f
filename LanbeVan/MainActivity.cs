// ReSharper disable UnusedVariable
// ReSharper disable AccessToModifiedClosure
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Google.Ads;
using com.mobile.lanbevan.NewDesign;
using Almevia.Framework;
using Almevia.Framework.Images;
using Almevia.Framework.News.DAL;
using Almevia.Framework.News.UI;
using Almevia.Framework.Utilities;
using ViewPagerIndicator;
using Color = Android.Graphics.Color;
using Uri = System.Uri;

namespace com.mobile.lanbevan
{
    [Activity(Label = "Nu", Icon = "@drawable/icon", LaunchMode = LaunchMode.SingleTop,
        Theme = "@android:style/Theme.NoTitleBar", MainLauncher = true)]
    public class MainActivity : FragmentActivity
    {
        /// <summary>
        /// Listens to the pager's page changes: a scroll-state change pauses the app-wide
        /// animation, and a page selection records the tab and starts that page's slide show.
        /// </summary>
        public class PageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            /// <summary>
            /// Kept so that OnPageSelected can reach the activity's FragmentAdapter.
            /// </summary>
            private readonly MainActivity activity;

            public PageChangeListener(MainActivity activity)
            {
                this.activity = activity;
            }

            #region IOnPageChangeListener Members

            public void OnPageScrollStateChanged(int state)
            {
                // Runs on every scroll-state change (drag start, settle, idle), so the pause is
                // renewed again and again while the user swipes between pages.
                MainApp.PauseAnimation(200);
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                //Nothing required
            }

            /// <summary>
            /// Globals.CurrentTab is what DownloadTopics reads to restore this page when the pager
            /// is rebuilt, so it must be updated before anything here can throw.
            /// </summary>
            public void OnPageSelected(int position)
            {
                //store the current tab.
                Globals.CurrentTab = position;
                // The item is cast straight to TopicFragment, so the adapter is expected to return
                // only that fragment type; any other type throws InvalidCastException here.
                if (activity != null && activity.FragmentAdapter.GetItem(position) != null)
                    ((TopicFragment) activity.FragmentAdapter.GetItem(position)).PlaySlide();
            }

            #endregion
        }

        /// <summary>
        /// Maps popup menu choices to activities by comparing each item's displayed title text.
        /// </summary>
        public class PopupListener : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private readonly MainActivity newMainActivity;

            public PopupListener(MainActivity newMainActivity)
            {
                this.newMainActivity = newMainActivity;
            }

            #region IOnMenuItemClickListener Members

            /// <summary>
            /// Matching is by exact, case-sensitive title, so a title renamed in the menu resource
            /// or translated silently stops opening its screen.
            /// </summary>
            public bool OnMenuItemClick(IMenuItem item)
            {
                // The checks are separate ifs rather than else-ifs, but titles are distinct, so at
                // most one activity starts per click.
                if (item.TitleFormatted.ToString() == "Privacy")
                {
                    var intent = new Intent(newMainActivity, typeof (PrivacyActivity));
                    newMainActivity.StartActivity(intent);
                }
                if (item.TitleFormatted.ToString() == "Report")
                {
                    var intent = new Intent(newMainActivity, typeof (ReportActivity));
                    newMainActivity.StartActivity(intent);
                }
                if (item.TitleFormatted.ToString() == "Twitter")
                {
                    var intent = new Intent(newMainActivity, typeof (TwitterActivity));
                    newMainActivity.StartActivity(intent);
                }
                if (item.TitleFormatted.ToString() == "Facebook")
                {
                    var intent = new Intent(newMainActivity, typeof (FacebookActivity));
                    newMainActivity.StartActivity(intent);
                }
                if (item.TitleFormatted.ToString() == "Terms Of Use")
                {
                    var intent = new Intent(newMainActivity, typeof (TermsActivity));
                    newMainActivity.StartActivity(intent);
                }
                if (item.TitleFormatted.ToString() == "Help")
                {
                    var intent = new Intent(newMainActivity, typeof (HelpActivity));
                    newMainActivity.StartActivity(intent);
                }

                // Returning true marks the click as handled for every item, including titles that
                // matched nothing.
                return true;
            }

            #endregion
        }

        /// <summary>
        /// Static, so it is shared by every instance of the activity; OnCreate sets it back to true
        /// so that a new instance builds its own main layout.
        /// </summary>
        private static bool firstTime = true;
        private int prev_orientation;

        /// <summary>
        /// Reads the static Instance, so it can only be used after OnCreate has assigned it; before
        /// that it throws NullReferenceException.
        /// </summary>
        public static int Height
        {
            get
            {
                var display = Instance.WindowManager.DefaultDisplay;
                return display.Height;
            }
        }

        public static int Width
        {
            get
            {
                var display = Instance.WindowManager.DefaultDisplay;
                return display.Width;
            }
        }

        /// <summary>
        /// Filled by SetupAds from DataManager and indexed modulo its count by GotoNextView and the
        /// click handler.
        /// </summary>
        private List<ImageAd> Ads = new List<ImageAd>();
        /// <summary>
        /// Taken by the slide-show thread around each GotoNextView call, so two switches never run
        /// at the same time.
        /// </summary>
        private readonly object AdLock = new object();

        /// <summary>
        /// Set in OnCreate; Height, Width and other code reach the activity through it, and the
        /// latest created instance replaces any earlier one.
        /// </summary>
        public static MainActivity Instance;
        public MainFragmentAdapter FragmentAdapter;
        private ProgressBar loadingProgressBar;
        public IPageIndicator PageIndicator;
        private TextView textProgress;
        private ViewSwitcher ad1;

        private ImageView _vsImage1;


        private ImageView _vsImage2;

        /// <summary>
        /// Which of the two switcher images receives the next ad: 0 for _vsImage1, 1 for _vsImage2.
        /// </summary>
        private int _currentViewIndex;
        /// <summary>
        /// Counts the switches made so far; it only grows, and the ad shown is this value modulo
        /// Ads.Count.
        /// </summary>
        private int _currentAdIndex;

        private bool animationThreadStarted;
        private Thread _animThread;

        public ViewPager ViewPager;
        private Com.Google.Ads.AdView adView;
        private RelativeLayout relativeLayout2;

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // Called when screen orientation changes
            base.OnConfigurationChanged(newConfig);


            // Only logs the new orientation; orientations other than landscape and portrait log
            // nothing.
            if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
                Console.WriteLine("landscape");
            else if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
                Console.WriteLine("portrait");


        }


        /// <summary>
        /// Utility to write to a file name at somehwere in the file. This is for DEBUGGING only.
        /// </summary>
        /// <param name="filename">the name of the file to write</param>
        /// <param name="text">the context to write</param>
        /// <returns></returns>
        private static string WriteFile(string filename, string text)
        {
            // The Logs folder is created on first use under the app's base directory, and
            // WriteAllText replaces any earlier content of the file instead of appending.
            var directory = new DirectoryInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"));
            if (!directory.Exists)
                directory.Create();
            string path = System.IO.Path.Combine(directory.FullName, filename);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Called from a thread-pool item, so the image views are created off the UI thread and
        /// only attached to the switcher's two layouts through RunOnUiThread.
        /// </summary>
        private void SetupAds(ViewSwitcher ad1)
        {
            // Replaces the whole ad list; GotoNextView and the click handler read whatever list
            // this assigned.
            Ads = DataManager.GetAds();
            var viewvs1 = ad1.FindViewById<LinearLayout>(Resource.Id.llViewSwitcherAd1);
            var viewvs2 = ad1.FindViewById<LinearLayout>(Resource.Id.llViewSwitcherAd2);
            _vsImage1 = new ImageView(this);
            // Both slots start with the ad_bkg drawable, so the switcher shows a background until
            // the first ad image is decoded.
            _vsImage1.SetImageResource(Resource.Drawable.ad_bkg);
            _vsImage1.SetScaleType(ImageView.ScaleType.FitCenter);
            _vsImage1.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.MatchParent);
            RunOnUiThread(() => { viewvs1.AddView(_vsImage1); });

            _vsImage2 = new ImageView(this);
            _vsImage2.SetScaleType(ImageView.ScaleType.FitCenter);
            _vsImage2.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.MatchParent);
            _vsImage2.SetImageResource(Resource.Drawable.ad_bkg);
            RunOnUiThread(() => { viewvs2.AddView(_vsImage2); });
            // Starts at slot 0, so the first GotoNextView call loads _vsImage1.
            _currentViewIndex = 0;
            // A tap opens the ad's LinkUrl through an ACTION_VIEW intent, so the system picks the
            // app that handles the link.
            ad1.Click += (sender, e) =>
            {
                // The empty catch covers an empty ad list, where the modulo throws
                // DivideByZeroException, and a LinkUrl that no installed app can open; in both
                // cases the tap does nothing.
                try
                {
                    // the switcher shows the ad loaded two steps back
                    var index = Math.Max(_currentAdIndex - 2, 0)%Ads.Count;
                    // Example: with 3 ads and _currentAdIndex at 5, Math.Max(3, 0) % 3 gives index
                    // 0; the Max keeps the index at 0 during the first two switches.
                    if (index >= 0 && index < Ads.Count)
                    {
                        ImageAd ad = Ads[index];
                        var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(ad.LinkUrl));
                        StartActivity(intent);
                    }
                }
                catch (Exception)
                {
                }
            };
        }

        /// <summary>
        /// Picks the next ad, loads its image into the current slot on the UI thread, fades the two
        /// slots and advances the switcher, then moves both counters on.
        /// </summary>
        public void GotoNextView()
        {
            try
            {
                // The ad is chosen here on the calling thread and captured by the lambda, so the
                // counters can be advanced below before the UI work runs.
                ImageAd ad = Ads[_currentAdIndex%Ads.Count];
                if (_currentViewIndex == 0)
                    RunOnUiThread(() =>
                    {
                        // Slot 0 branch: the ad is loaded into _vsImage1, then _vsImage2 fades in,
                        // _vsImage1 fades out and the switcher moves to its next child.
                        ImageView _articleImage = _vsImage1;
                        try
                        {
                            var uri = new Uri(ad.ImageUrl);
                            // The image's Tag holds the URL it was asked to show.
                            _articleImage.Tag = uri.ToString();
                            ImageWrapper iw = null;
                            // iw is declared first and assigned afterwards so the inner wrapper's
                            // callback can hand iw back to the loader; the callback requests the
                            // file again and decodes it into the view when the loader runs it.
                            iw = new ImageWrapper(_articleImage, this, () =>
                            {
                                string path = ImageLoader.DefaultRequestFile(uri,
                                    new ImageWrapper(_articleImage, this, () =>
                                    {
                                        string path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                        using (Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 150,
                                            50))
                                        {
                                            _articleImage.ReplaceBitmap(b);
                                            _articleImage.Visibility = ViewStates.Visible;
                                        }
                                    }));
                                using (
                                    Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 150, 50))
                                {
                                    _articleImage.ReplaceBitmap(b);
                                    _articleImage.Visibility = ViewStates.Visible;
                                }
                            });

                            // An empty ImageUrl would already have thrown in the Uri constructor,
                            // so in practice this branch is reached only with a parsed URL.
                            if (!String.IsNullOrEmpty(ad.ImageUrl))
                            {
                                string path = ImageLoader.DefaultRequestFile(uri, iw);
                                Log.Debug("Nu App", "image path = " + path);
                                // A null path shows Globals.DefaultItemImage but keeps the view
                                // invisible.
                                if (path == null)
                                {
                                    _articleImage.Visibility = ViewStates.Invisible;
                                    _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                                }
                                else
                                {
                                    // The pool item only posts back to the UI thread, so the
                                    // bitmap is still decoded on the UI thread, but after the
                                    // current switch has finished.
                                    ThreadPool.QueueUserWorkItem(delegate
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            // The decoded bitmap goes through ReplaceBitmap inside
                                            // a using block, so the Bitmap wrapper is disposed
                                            // once it has been handed to the view.
                                            using (
                                                Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 150,
                                                    50))
                                            {
                                                _articleImage.ReplaceBitmap(b);
                                            }
                                        });
                                    });
                                }
                            }
                            else
                            {
                                _articleImage.Visibility = ViewStates.Gone;
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure in loading purges the ImageLoader and hides this slot;
                            // the fade and ShowNext below still run, so the switcher keeps moving.
                            ImageLoader.Purge();
                            _articleImage.Visibility = ViewStates.Gone;
                        }
                        // These run after the try/catch, so in this branch the switch happens
                        // whether or not the image loaded.
                        _vsImage2.StartAnimation(Globals.FadeInAnimation);
                        _vsImage1.StartAnimation(Globals.FadeOutAnimation);
                        ad1.ShowNext();
                    });
                else
                    RunOnUiThread(() =>
                    {
                        // Slot 1 branch: same loading steps as slot 0, but into _vsImage2, with
                        // the fade directions swapped.
                        ImageView articleImage = _vsImage2;
                        try
                        {
                            var uri = new Uri(ad.ImageUrl);
                            articleImage.Tag = uri.ToString();
                            ImageWrapper iw = null;
                            iw = new ImageWrapper(articleImage, this, () =>
                            {
                                string path = ImageLoader.DefaultRequestFile(uri,
                                    new ImageWrapper(articleImage, this, () =>
                                    {
                                        string path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                        using (Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 150,
                                            50))
                                        {
                                            articleImage.ReplaceBitmap(b);
                                            articleImage.Visibility = ViewStates.Visible;
                                        }
                                    }));
                                using (
                                    Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 150, 50))
                                {
                                    articleImage.ReplaceBitmap(b);
                                    articleImage.Visibility = ViewStates.Visible;
                                }
                            });

                            if (!String.IsNullOrEmpty(ad.ImageUrl))
                            {
                                string path = ImageLoader.DefaultRequestFile(uri, iw);
                                Log.Debug("Nu App", "image path = " + path);
                                if (path == null)
                                {
                                    articleImage.Visibility = ViewStates.Invisible;
                                    articleImage.SetImageBitmap(Globals.DefaultItemImage);
                                }
                                else
                                {
                                    ThreadPool.QueueUserWorkItem(delegate
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            using (
                                                Bitmap b = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 150,
                                                    50))
                                            {
                                                articleImage.ReplaceBitmap(b);
                                            }
                                        });
                                    });
                                }
                            }
                            else
                            {
                                articleImage.Visibility = ViewStates.Gone;
                            }
                            // Here the animations and ShowNext are inside the try, so an exception
                            // in loading leaves the switcher on its current view for this round.
                            _vsImage2.StartAnimation(Globals.FadeOutAnimation);
                            _vsImage1.StartAnimation(Globals.FadeInAnimation);
                            ad1.ShowNext();
                        }
                        catch (Exception)
                        {
                            ImageLoader.Purge();
                            articleImage.Visibility = ViewStates.Gone;
                        }
                    });
                // Alternates 0 and 1; example with 3 ads: successive calls show ads 0, 1, 2, 0 in
                // slots 1, 2, 1, 2.
                _currentViewIndex = (_currentViewIndex + 1)%2;
                _currentAdIndex++;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts at most one endless background loop for this activity; the flag and thread field
        /// stop a second start from the same instance.
        /// </summary>
        private void StartAdShow()
        {
            if (!animationThreadStarted || _animThread == null)
            {
                animationThreadStarted = true;
                _animThread = new Thread(() =>
                {
                    // Every ten seconds, GotoNextView runs under AdLock; the loop has no exit, so
                    // it lasts as long as the process.
                    while (true)
                    {
                        lock (AdLock)
                        {
                            try
                            {
                                GotoNextView();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        Thread.Sleep(10000);
                    }
                });
                _animThread.Start();
            }
        }

        /// <summary>
        /// Back ends the whole process instead of finishing the activity, which also stops the ad
        /// and download loops.
        /// </summary>
        public override void OnBackPressed()
        {
            System.Environment.Exit(0);
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Timing log: MainApp.LastTime is subtracted from the current time and then reset, so
            // each log shows the gap since the previous checkpoint.
            Log.Debug("Nu App", "OnCreate NewMain took: " + (MainApp.LastTime - DateTime.Now).TotalMilliseconds + " ms");
            MainApp.LastTime = DateTime.Now;

            // Must be set before anything reads Height, Width or Instance.
            Instance = this;

            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            // The loading page is shown first; the real layout is set later by UpdateUI once
            // articles exist.
            SetContentView(Resource.Layout.LoadingPage);

            firstTime = true;
            // DownloadTopics may fetch data synchronously, so it runs on a pool thread to keep
            // OnCreate from blocking the UI.
            ThreadPool.QueueUserWorkItem(_ => DownloadTopics());
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Builds the UpdateUI callback, runs it once now, and then starts a loop that refreshes
        /// data every ten minutes and calls UpdateUI after each refresh.
        /// </summary>
        private void DownloadTopics()
        {
            // UpdateUI always posts to the UI thread, so it can be passed to DataManager and
            // called from any thread.
            UpdateUI = () => RunOnUiThread(() =>
            {
                try
                {
                    // With no articles yet the callback does nothing, and the loading page stays
                    // up.
                    if (DataManager.NumberOfArticles > 0)
                    {
                        // Later calls only hide the progress indicators and fade out the loading
                        // strip; the layout built on the first call is reused.
                        if (!firstTime)
                        {
                            textProgress.Visibility = ViewStates.Gone;
                            loadingProgressBar.Visibility = ViewStates.Gone;

                            //remove loading.
                            relativeLayout2.StartAnimation(Globals.FadeOutAnimation);
                            relativeLayout2.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            Log.Debug("Nu App",
                                "DownloadTopics New Setup NewMain reach: " +
                                (MainApp.LastTime - DateTime.Now).TotalMilliseconds + " ms");
                            MainApp.LastTime = DateTime.Now;
                            firstTime = false;
                            // Replaces the loading page, so every FindViewById below must run
                            // after this call.
                            SetContentView(Resource.Layout.NewMain);

                            //create the viewpager.
                            ViewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
                            PageIndicator = FindViewById<TitlePageIndicator>(Resource.Id.titles);
                            // The adapter and indicator are wired in a callback posted behind the
                            // current one, so they exist only once this pass has finished.
                            ThreadPool.QueueUserWorkItem(_ => RunOnUiThread(() =>
                            {
                                FragmentAdapter = new MainFragmentAdapter(SupportFragmentManager);
                                ViewPager.Adapter = FragmentAdapter;
                                PageIndicator.SetViewPager(ViewPager);
                                PageIndicator.SetOnPageChangeListener(new PageChangeListener(this));
                                // A tab of -1 means none has been stored yet, and the pager stays
                                // on its first page.
                                if (Globals.CurrentTab != -1)
                                    ViewPager.SetCurrentItem(Globals.CurrentTab, false);
                            }));

                            adView = FindViewById<AdView>(Resource.Id.adView);
                            //buttons
                            relativeLayout2 = FindViewById<RelativeLayout>(Resource.Id.relativeLayout2);

                            var searchButton = FindViewById<Button>(Resource.Id.buttonSearch);
                            loadingProgressBar = FindViewById<ProgressBar>(Resource.Id.loadingProgressBar); 
                            textProgress = FindViewById<TextView>(Resource.Id.textProgress);

                            searchButton.Click += (s, e) => { 
                                var uri = new Intent(this, typeof (SearchActivity));
                                StartActivity(uri);
                            };

                            var MenuButton = FindViewById<Button>(Resource.Id.buttonMenu);
                            MenuButton.Click += (s, e) => {
                                // A new PopupMenu is built on each click, anchored to the menu
                                // button, and its item clicks go to PopupListener.
                                var menu = new PopupMenu(this, MenuButton);
                                menu.MenuInflater.Inflate(Resource.Menu.main_menu, menu.Menu);
                                menu.SetOnMenuItemClickListener(new PopupListener(this));
                                menu.Show();
                            };


                            var reportButton = FindViewById<Button>(Resource.Id.buttonReport);
                            reportButton.Click += (s, e) => {
                                var uri = new Intent(this, typeof (ReportActivity));
                                StartActivity(uri);
                            };

                            ad1 = FindViewById<ViewSwitcher>(Resource.Id.viewSwitcherAd1);
                            // Ad setup runs off the UI thread, and StartAdShow follows only after
                            // SetupAds has filled the list and created the image slots.
                            ThreadPool.QueueUserWorkItem((h) =>
                            {
                                SetupAds(ad1);
                                StartAdShow();
                            });
                            Log.Debug("Nu App",
                                "First Time Create and display took : " +
                                (MainApp.LastTime - DateTime.Now).TotalMilliseconds + " ms");
                            MainApp.LastTime = DateTime.Now;
                        }

                        //update the cache.
                        int t = ViewPager.CurrentItem;

                        FragmentAdapter.Update();
                        FragmentAdapter.NotifyDataSetChanged();

                        ViewPager.Adapter = FragmentAdapter;
                        FragmentAdapter.NotifyDataSetChanged();

                        ViewPager.SetCurrentItem(t, false);
                    }
                }
                catch (Exception e)
                {
                    // Any failure is only printed, so a bad refresh leaves the screen as it was
                    // until the next update.
                    Console.WriteLine(e.Message + e.StackTrace);
                }
            });

            // with no news yet, fetch them first, so that the refresh below hides the "Updating" strip, as on later starts
            if (DataManager.NumberOfArticles == 0)
                DataManager.UpdateData(null);
            // Runs once now, with or without data; when the fetch above left no articles, the
            // loading page stays until a later update finds some.
            UpdateUI();

            // The flag is per instance; it stops a second loop only when DownloadTopics is called
            // again on the same activity.
            if (!startDownloadThread) {
                startDownloadThread = true;
                ThreadPool.QueueUserWorkItem(t => {
                        while(true) {
                           // UpdateUI is passed as the callback, so after each fetch the UI is
                           // refreshed with the new data.
                           DataManager.UpdateData(UpdateUI);
                           // Ten minutes pass between fetches, and the loop never ends.
                           Thread.Sleep(TimeSpan.FromMinutes(10));

                        }
                });
            }
        }

        public bool startDownloadThread = false; 

        /// <summary>
        /// Assigned at the start of DownloadTopics; it is null until then, so DataManager receives
        /// it only after it has been built.
        /// </summary>
        private Action UpdateUI;
    }
}
