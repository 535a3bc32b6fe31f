/*
 * Shows one news category as a page: a two-slot image slideshow in a ViewSwitcher, a list of the
 * category's cached articles, and an ad web view. OnCreateView loads the articles from the shared
 * cache and wires the list adapter and both click handlers. It then sizes the views for the
 * current orientation, fills both slideshow slots, shows the first slide and registers the page
 * with MainApp's animation queue. OnDestroy removes the page from that queue. Each GotoNextView
 * call writes the next article into the slot chosen by _currentViewIndex, flips the switcher and
 * stamps LastPlayedSlide. Articles is one list shared by the adapter, both click handlers and the
 * slideshow, so every index refers to that same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Almevia.Framework;
using Almevia.Framework.Images;
using Almevia.Framework.News;
using Almevia.Framework.News.DAL;
using Almevia.Framework.News.UI;
using Almevia.Framework.Utilities;
using Android.Support.V4.App;
using Android.Webkit;
using Android.Util;
using Android.Graphics.Drawables;
using UrlImageViewHelper; //SetUrlDrawable

namespace com.mobile.lanbevan.NewDesign
{
    /// <summary>
    /// Fragment for one category tab. It implements ITopicSlideShow so MainApp can advance its
    /// slideshow through GotoNextView and read LastPlayedSlide. OnCreateView does all of the view
    /// setup, and OnDestroy takes the page back out of MainApp's animation queue.
    /// </summary>
    public class TopicFragment : Android.Support.V4.App.Fragment, ITopicSlideShow
    {
        /// <summary>
        /// Bundle key under which OnSaveInstanceState stores mContent.
        /// </summary>
        private const string KEY_CONTENT = "TestFragment:Content";
        /// <summary>
        /// Tag that the slideshow's error paths pass to Globals.Log. It is taken from the type name
        /// at class load.
        /// </summary>
        private static string LogTag = typeof(TopicFragment).Name;
        /// <summary>
        /// Category whose articles are shown. Only the category constructor sets it, so an instance
        /// built through the parameterless constructor has it null and OnCreateView's setup throws
        /// on its first statement.
        /// </summary>
        NewsCategory _category;

        /// <summary>
        /// Set to the category's name by the category constructor. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        public string Title;

        /// <summary>
        /// List copied from the article cache in OnCreateView. The adapter holds this same
        /// instance, and the item click handler, the switcher click handler and GotoNextView all
        /// index into it, so positions agree across them.
        /// </summary>
        List<Article> Articles;
        /// <summary>
        /// Two-child switcher that holds the slideshow slots. AdjustViews sizes it, and
        /// GotoNextView flips it with ShowNext.
        /// </summary>
        ViewSwitcher switcher;
        /// <summary>
        /// Article list. Its layout params are replaced on every orientation change so that it sits
        /// beside or below the switcher.
        /// </summary>
        ListView listView;

        /// <summary>
        /// Time the most recent slide was shown. GotoNextView sets it on the UI thread, and
        /// ITopicSlideShow exposes it.
        /// </summary>
        public DateTime LastPlayedSlide { get; set; }
        /// <summary>
        /// Aborted and cleared when the switcher is clicked, if it is set.
        /// </summary>
        private Thread _slideShowThread;
        private RelativeLayout hiddenView;

        /// <summary>
        /// Image views of the two slideshow slots, inflated in SetupViews. Slot one lives in
        /// innerLayout1 and slot two in innerLayout2.
        /// </summary>
        private ImageView _vsImage1;
        private ImageView _vsImage2;

        /// <summary>
        /// Title and subtitle views of the two slots. Slot one's subtitle shows only the author,
        /// while slot two's shows the author, a dash and a formatted creation date.
        /// </summary>
        private TextView _vstextView1;
        private TextView _vstextView2;
        private TextView _vsSubTitle1;
        private TextView _vsSubTitle2;

        /// <summary>
        /// Slot that the next GotoNextView call fills: 0 for slot one, 1 for slot two. It flips
        /// after every successful call and is reset to 0 by SetupViews.
        /// </summary>
        int _currentViewIndex;
        /// <summary>
        /// Count of GotoNextView calls. It only ever increases and is used modulo the list size, so
        /// with 3 articles the values 0, 1, 2, 3, 4 pick articles 0, 1, 2, 0, 1.
        /// </summary>
        int _currentArticleIndex;

        /// <summary>
        /// List adapter over the fragment's article list. It shows each article's title and a small
        /// thumbnail in a LayoutCell row and reuses rows through a ViewHolder kept in the row's
        /// Tag.
        /// </summary>
        public class FeedAdapter : BaseAdapter<Article>
        {
            private readonly FragmentActivity _activity;
            private readonly List<Article> _articleList;
            private LayoutInflater mLayoutInflater;

            /// <summary>
            /// Keeps a reference to the caller's list rather than a copy, and caches the inflater
            /// once so GetView doesn't look it up for every row.
            /// </summary>
            public FeedAdapter(FragmentActivity activity, List<Article> articleList)
            {
                _activity = activity;
                _articleList = articleList;
                mLayoutInflater = LayoutInflater.From(activity);
            }

            /// <summary>
            /// Direct index into the list. A position outside 0..Count-1 throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public override Article this[int position]
            {
                get { return _articleList[position]; }
            }

            /// <summary>
            /// Row count equals the list size, so an empty list shows no rows.
            /// </summary>
            public override int Count
            {
                get { return _articleList.Count; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            /// <summary>
            /// The article's Id becomes the row id, which the list view reports for the row in its
            /// item events.
            /// </summary>
            public override long GetItemId(int position)
            {
                return _articleList[position].Id;
            }

            /// <summary>
            /// Alternative thumbnail loader that fetches the article image through ImageLoader and
            /// decodes it at 100 by 80 into the row's image view. An article without an Image value
            /// gets its image view hidden instead. Any exception thrown in this method empties the
            /// loader's state through ImageLoader.Purge.
            /// </summary>
            void ImageDownload(int position, ViewHolder mVHolder)
            {
                try
                {
                    // The URI is a fixed base followed by the article's Image value. Its string
                    // form is stored in the image view's Tag.
                    var uri = new System.Uri("http://src.sencha.io/100/80/" + _articleList[position].Image);
                    mVHolder.ItemImage.Tag = uri.ToString();

                    // iw is declared with null first because the nested callback below refers to
                    // iw, and C# rejects a lambda that reads a local inside that local's own
                    // initializer.
                    ImageWrapper iw = null;
                    iw = new ImageWrapper(mVHolder.ItemImage, _activity, () =>
                                                                             {
                                                                                 // Each time the loader invokes iw's callback, it
                                                                                 // requests the same URI again with a fresh wrapper.
                                                                                 // That wrapper's callback in turn requests with iw,
                                                                                 // so the callbacks alternate between iw and a new
                                                                                 // wrapper for the same view.
                                                                                 var path = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(mVHolder.ItemImage, _activity, () =>
                                                                                                                                                                                    {
                                                                                                                                                                                        var path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                                                                                                                                                                        try
                                                                                                                                                                                        {
                                                                                                                                                                                            // Decoding happens on the calling thread. Only the
                                                                                                                                                                                            // visibility change and the bitmap swap are posted
                                                                                                                                                                                            // to the UI thread, because Android views may only
                                                                                                                                                                                            // be changed there.
                                                                                                                                                                                            using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 100, 80))
                                                                                                                                                                                            {
                                                                                                                                                                                                _activity.RunOnUiThread(() =>{
                                                                                                                                                                                                                            mVHolder.ItemImage.Visibility = ViewStates.Visible;
                                                                                                                                                                                                                            BitmapHelpers.ReplaceBitmap(mVHolder.ItemImage, bitmap);
                                                                                                                                                                                                                        });
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        catch (Exception e)
                                                                                                                                                                                        {
                                                                                                                                                                                            System.Console.WriteLine(e.Message);
                                                                                                                                                                                        }
                                                                                                                                                                                    }));
                                    try
                                    {
                                        using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 100, 80))
                                        {
                                            _activity.RunOnUiThread(() =>
                                                                        {
                                                                            mVHolder.ItemImage.Visibility = ViewStates.Visible;
                                                                            BitmapHelpers.ReplaceBitmap(mVHolder.ItemImage,
                                                                                                        bitmap);
                                                                        });
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        /* Not much to handle here, maybe we should create a local placeholder for a no picture found */
                                    }
                                });

                    // An empty or null Image value skips the request entirely and hides the view
                    // with Gone, so the row's text takes the freed space.
                    if (!System.String.IsNullOrEmpty(_articleList[position].Image))
                    {
                        string path = ImageLoader.DefaultRequestFile(uri, iw);
                        Log.Debug("Nu App", "image path = " + path);
                        // A null path means no local file came back for this request. The method
                        // returns and leaves the view unchanged.
                        if (path == null)
                        {
                            return;
                        }
                        try
                        {
                            using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 100, 80))
                            {
                                _activity.RunOnUiThread(() =>
                                                            {
                                                                mVHolder.ItemImage.Visibility = ViewStates.Visible;
                                                                BitmapHelpers.ReplaceBitmap(mVHolder.ItemImage, bitmap);
                                                            });
                            }
                        }
                        catch (Exception e)
                        {
                            /* Not much to handle here, maybe we should create a local placeholder for a no picture found */
                        }
                    }
                    else
                    {
                        mVHolder.ItemImage.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception e)
                {
                    // Any failure while building the URI or requesting the file purges the image
                    // loader.
                    ImageLoader.Purge();
                }
            }

            /// <summary>
            /// Builds or recycles a row. New rows are inflated without attaching them to the
            /// parent, and recycled rows reuse the holder found in their Tag. Each call then
            /// rewrites the text and image for the given position, so no content from the previous
            /// use of the row survives.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder mViewHolder;
                // The first use of a row inflates LayoutCell and caches its three child views in a
                // ViewHolder stored in Tag. This avoids FindViewById on every scroll.
                if (convertView == null)
                {
                    convertView = mLayoutInflater.Inflate(Resource.Layout.LayoutCell, parent, false);
                    mViewHolder = new ViewHolder();
                    mViewHolder.Title = (TextView)convertView.FindViewById(Resource.Id.textView);
                    mViewHolder.Text = (TextView)convertView.FindViewById(Resource.Id.textViewBottom);
                    mViewHolder.ItemImage = convertView.FindViewById<ImageView>(Resource.Id.imageView);
                    convertView.Tag = mViewHolder;
                }
                else
                {
                    mViewHolder = (ViewHolder)convertView.Tag;
                }


                // The title is written into both text views, but the top one is hidden with Gone,
                // so only the bottom view shows it.
                mViewHolder.Title.Text = _articleList[position].Title;
                mViewHolder.Title.Visibility = ViewStates.Gone;
                mViewHolder.Text.Text = _articleList[position].Title;

                // Loads the thumbnail from the same fixed base plus Image value that ImageDownload
                // uses. no_photo_icon is the placeholder, and recycled rows are given the URL of
                // their new position.
                UrlImageViewHelper.ExtensionMethods.SetUrlDrawable(mViewHolder.ItemImage, "http://src.sencha.io/100/80/" + _articleList[position].Image, Resource.Drawable.no_photo_icon);


                return convertView;
            }


            /// <summary>
            /// Derives from Java.Lang.Object because in Xamarin.Android a View's Tag can only hold
            /// Java objects.
            /// </summary>
            class ViewHolder : Java.Lang.Object
            {
                public TextView Title;
                public TextView Text;
                public ImageView ItemImage;
            }
        }

        /// <summary>
        /// Android re-creates fragments through a public parameterless constructor. An instance
        /// built this way has no category and no Title.
        /// </summary>
        public TopicFragment()
        {
        }

        /// <summary>
        /// Takes the category whose articles the page shows and copies its name into Title. A null
        /// category throws here.
        /// </summary>
        public TopicFragment(NewsCategory category)
        {
            _category = category;
            Title = _category.Name;
        }
        /// <summary>
        /// Lays out the switcher and list for the given orientation. Any other orientation value
        /// leaves the layout untouched, and exceptions, such as those raised before OnCreateView
        /// has found the views, are swallowed. Sizes come from MainActivity.Width and Height.
        /// </summary>
        void AdjustViews(Android.Content.Res.Configuration newConfig)
        {
            try
            {
                if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    Console.WriteLine("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@landscape");
                    // layout for landscape orientation

                    switcher.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.FillParent;
                    // In landscape the switcher fills the height and takes half the width. With a
                    // Width of 1280 it gets 640 pixels, and the list below gets the other 640.
                    switcher.LayoutParameters.Width = MainActivity.Width / 2;


                    // -1 is MatchParent, so the list is half the width wide and full height. It is
                    // placed right of the switcher by the switcher's Id, which requires the
                    // switcher to have an Id.
                    RelativeLayout.LayoutParams lstPrms = new RelativeLayout.LayoutParams(MainActivity.Width / 2, -1);
                    lstPrms.AddRule(LayoutRules.RightOf, switcher.Id);
                    listView.LayoutParameters = lstPrms;

                }
                else if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    // layout for portrait orientation
                    Console.WriteLine("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@portrait");

                    // In portrait the switcher takes a third of the height with integer division,
                    // across the full width. With a Height of 1280 that is 426 pixels.
                    switcher.LayoutParameters.Height = MainActivity.Height / 3;
                    switcher.LayoutParameters.Width = MainActivity.Width;

                    // The list matches the parent's width and is given a height equal to
                    // MainActivity.Width, for example 720 on a 720-wide screen, placed below the
                    // switcher.
                    RelativeLayout.LayoutParams lstPrms = new RelativeLayout.LayoutParams(-1, MainActivity.Width);
                    lstPrms.AddRule(LayoutRules.Below, switcher.Id);

                    listView.LayoutParameters = lstPrms;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Re-lays out the views when the configuration changes while the fragment stays alive. The
        /// base call comes first.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            AdjustViews(newConfig);
        }
        /// <summary>
        /// Inflates the page and wires it up. Order matters here. Articles must be loaded before
        /// the adapter and the slideshow use them, AdjustViews needs both views found, and
        /// SetupViews must create the slot views before PlaySlide calls GotoNextView. Any exception
        /// skips the rest of the setup, and the inflated view is still returned.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated without a parent, so the container passed in is not used here.
            var view = LayoutInflater.From(Activity).Inflate(Resource.Layout.TestFragment, null);

            
            try
            {
                // ToList copies the cached sequence for this category's VisionID into a list that
                // the page owns.
                Articles = MainFragmentAdapter.ArticleCache.Get(_category.VisionID).ToList();
                listView = view.FindViewById<ListView>(Resource.Id.listViewTopic);
                switcher = view.FindViewById<ViewSwitcher>(Resource.Id.main_viewSwitcher);
                // Initial height of a third of the screen height. AdjustViews overrides it
                // straight away for the current orientation.
                switcher.LayoutParameters.Height = MainActivity.Height / 3;
                listView.Adapter = new FeedAdapter(Activity, Articles);
                // Resources.Configuration supplies the orientation in effect when the view is
                // created.
                AdjustViews(Resources.Configuration);
                // Opens the tapped article in ArticleActivity, passing its title and VisionID as
                // extras. Before starting it, the handler stores the pager's current tab in
                // Globals.CurrentTab. The host activity must be a MainActivity, because the cast
                // throws otherwise.
                listView.ItemClick += (sender, e) =>
                {
                    var title = Articles[e.Position].Title;
                    var intent = new Intent(Activity, typeof(ArticleActivity));
                    intent.PutExtra("title", title);
                    intent.PutExtra("ArticleID", Articles[e.Position].VisionID);

                    //set the index for swipe between articles
                    Globals.CurrentTab = ((MainActivity)Activity).ViewPager.CurrentItem;
                    Activity.StartActivity(intent);

                };
                // Makes the switcher animate even the first view it displays.
                switcher.SetAnimateFirstView(true);
                // Opens the article that the switcher is currently showing, then stops the shared
                // animation so the slideshow stops advancing. Exceptions are swallowed.
                switcher.Click += (sender, e) =>
                {
                    try
                    {
                        // the switcher shows the article loaded two steps back (the first one until then)
                        var index = Math.Max(_currentArticleIndex - 2, 0) % Articles.Count;
                        // The index is never negative and is already reduced modulo Count, so this
                        // check passes whenever the list has items. An empty list throws
                        // DivideByZeroException one line earlier, and the catch absorbs it. As an
                        // example, after five GotoNextView calls the counter is 5, which gives
                        // index 3; with 4 articles and 7 calls the index is 5 % 4 = 1.
                        if (index >= 0 && index < Articles.Count)
                        {
                            var article = Articles[index];
                            var title = article.Title;
                            var intent = new Intent(Activity, typeof(ArticleActivity));
                            intent.PutExtra("title", title);
                            intent.PutExtra("ArticleID", article.VisionID);
                            StartActivity(intent);

                            // Stops MainApp's animation thread as a whole, not just this page's
                            // entry in the queue.
                            MainApp.StopAnimationThread();
                            if (_slideShowThread != null)
                            {
                                _slideShowThread.Abort();
                                _slideShowThread = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                };
                //load the ads
                var webView = view.FindViewById<WebView>(Resource.Id.browser);
                // Ad setup runs in its own try block, so a failure here is logged and the
                // slideshow setup that follows still runs.
                try
                {
                    if (webView != null)
                    {

                        // JavaScript is enabled before the template is loaded so that the ad
                        // scripts run.
                        var html = Globals.GoogleAdsTemplate;
                        webView.Settings.JavaScriptEnabled = true;
                        // The base URL points at the app's asset folder, so relative references in
                        // the template resolve against bundled assets. The last argument is the
                        // history URL.
                        webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "utf-8", "www.google.com");
                        webView.Settings.JavaScriptEnabled = true;
                        //to enable html5 support
                        webView.SetWebChromeClient(new Almevia.Framework.Utilities.CustomWebChromeClient());
                        // DOM storage is enabled, and the web database path is placed under the
                        // app's own data directory, which is built from the package name.
                        webView.Settings.DomStorageEnabled = true;
                        webView.Settings.DatabasePath = "/data/data/" + webView.Context.PackageName + "/databases/";
                    }
                }
                catch (Exception ex)
                {
                    // Logs the message and stack trace under a fixed tag.
                    Almevia.Framework.Globals.Log("Vision App", "Failed to get article...\n\n\n" + ex.Message + ex.StackTrace);
                }

                // The slot views must exist before PlaySlide writes into them. PlaySlide shows the
                // first slide immediately, and StartSlideShow then hands later advances to
                // MainApp's queue.
                SetupViews(switcher);
                //run the animation
                PlaySlide();
                //start the animation
                StartSlideShow();
            }
            catch (Exception ex)
            {
            }
            return view;
        }
        /// <summary>
        /// Shows the next slide only when there is at least one article. A null or empty list does
        /// nothing.
        /// </summary>
        public void PlaySlide()
        {
            if (Articles != null && Articles.Count > 0)
            {
                GotoNextView();
            }
        }
        /// <summary>
        /// Removes this page from MainApp's animation queue. It is the counterpart of
        /// StartSlideShow.
        /// </summary>
        public void StopSlideShow()
        {
            MainApp.DequeueTopicAnimation(this);
        }
        /// <summary>
        /// Adds this page to MainApp's animation queue so that later GotoNextView calls come from
        /// there.
        /// </summary>
        public void StartSlideShow()
        {
            MainApp.QueueUpTopicAnimation(this);
        }
        /// <summary>
        /// Inflates one TestCellView into each slot container inside the switcher and keeps its
        /// image and text views in the slot fields. It then fills both slots with the first
        /// article, so the switcher has content before the first advance. With no articles both
        /// slots keep empty text.
        /// </summary>
        private void SetupViews(ViewSwitcher switcher)
        {

            // The containers are looked up inside the switcher, so they must be descendants of it
            // in the TestFragment layout.
            var innerLayout1 = switcher.FindViewById<LinearLayout>(Resource.Id.innerLayout1);
            var innerLayout2 = switcher.FindViewById<LinearLayout>(Resource.Id.innerLayout2);
            var layout = LayoutInflater.From(Activity).Inflate(Resource.Layout.TestCellView, null);
            _vsImage1 = layout.FindViewById<ImageView>(Resource.Id.test_image);
            _vstextView1 = layout.FindViewById<TextView>(Resource.Id.test_text);
            _vstextView1.Text = "Loading News ...";
            _vstextView1 = layout.FindViewById<TextView>(Resource.Id.test_text);
            _vstextView1.Text = string.Empty;
            _vsSubTitle1 = layout.FindViewById<TextView>(Resource.Id.test_subtitle);
            _vsSubTitle1.Text = string.Empty;

            innerLayout1.AddView(layout);

            layout = LayoutInflater.From(Activity).Inflate(Resource.Layout.TestCellView, null);
            _vsImage2 = layout.FindViewById<ImageView>(Resource.Id.test_image);
            _vstextView2 = layout.FindViewById<TextView>(Resource.Id.test_text);
            _vstextView2.Text = string.Empty;
            _vsSubTitle2 = layout.FindViewById<TextView>(Resource.Id.test_subtitle);
            _vsSubTitle2.Text = string.Empty;

            innerLayout2.AddView(layout);
            // Resetting to 0 makes GotoNextView fill slot one next. The same value is used as the
            // article index, so both slots start with Articles[0].
            _currentViewIndex = 0;
            if (Articles != null && Articles.Count > 0)
            {
                var article = Articles[_currentViewIndex];
                ImageView _articleImage = _vsImage1;


                _vstextView1.Text = article.Title;
                _vsSubTitle1.Text = article.Author;
                try
                {
                    // Slideshow images use a larger fixed base than the list rows and are decoded
                    // at 700 by 150 in this method.
                    var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                    _articleImage.Tag = uri.ToString();

                    // Declared before assignment for the same reason as in ImageDownload: the
                    // nested callback reads iw.
                    ImageWrapper iw = null;
                    iw = new ImageWrapper(_articleImage, Activity, () =>
                                                                       {
                                                                           // Each invocation of the callback requests the URI
                                                                           // again, alternating between a new wrapper and iw,
                                                                           // then decodes the returned path into the view and
                                                                           // makes it visible.
                                                                           var path = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(_articleImage, Activity, () =>
                                                                                                                                                                        {
                                                                                                                                                                            var path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                                                                                                                                                            ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 700, 150).UseAndDispose(bitmap =>
                                                                                                                                                                                                                                                                BitmapHelpers.ReplaceBitmap(
                                                                                                                                                                                                                                                                    _articleImage,
                                                                                                                                                                                                                                                                    bitmap));
                                                                                                                                                                            _articleImage.Visibility =
                                                                                                                                                                                ViewStates.Visible;
                                                                                                                                                                        }));
                                                                           ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 700, 150).UseAndDispose(bitmap =>
                                                                                                                                                              BitmapHelpers.ReplaceBitmap(_articleImage,
                                                                                                                                                                                          bitmap));
                                                                           _articleImage.Visibility = ViewStates.Visible;
                                                                       });


                    // An empty Image value hides slot one's image with Gone and sends no request.
                    if (!System.String.IsNullOrEmpty(article.Image))
                    {

                        string path = ImageLoader.DefaultRequestFile(uri, iw);
                        Log.Debug("Nu App", "image path = " + path);
                        // With no file path, the view is made invisible and shows
                        // Globals.DefaultItemImage. Visibility changes again only if a wrapper
                        // callback runs.
                        if (path == null)
                        {

                            //not found
                            _articleImage.Visibility = ViewStates.Invisible;
                            _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                        }
                        else
                        {
                            // The work item only posts back to the UI thread, so the decode itself
                            // runs on the UI thread. The hop through the thread pool defers it
                            // until after the current UI work.
                            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                                                                              {
                                                                                  Activity.RunOnUiThread(
                                                                                      () => ImageUtils.
                                                                                          DecodeSampledBitmapFromResourceMemOpt(
                                                                                              path,
                                                                                              700,
                                                                                              150).UseAndDispose(
                                                                                                  bitmap =>
                                                                                                  BitmapHelpers.
                                                                                                      ReplaceBitmap(
                                                                                                          _articleImage,
                                                                                                          bitmap)));
                                                                              });
                        }
                    }
                    else
                    {
                        _articleImage.Visibility = ViewStates.Gone;
                    }

                }
                catch (Exception ex)
                {
                    // On any failure the loader is purged and slot one's image is hidden.
                    ImageLoader.Purge();
                    _articleImage.Visibility = ViewStates.Gone;

                }
                // Slot two gets the same first article, but its subtitle adds a formatted creation
                // date after the author.
                ImageView articleImage = _vsImage2;
                _vstextView2.Text = article.Title;
                _vsSubTitle2.Text = article.Author + " - " + Globals.GetPrettyDate(article.DateCreated);
                try
                {
                    var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                    articleImage.Tag = uri.ToString();

                    ImageWrapper iw = null;
                    iw = new ImageWrapper(articleImage, Activity, () =>
                                                                      {
                                                                          var path = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(articleImage, Activity, () =>
                                                                                                                                                                       {
                                                                                                                                                                           var path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                                                                                                                                                           ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 700, 150).UseAndDispose(bitmap =>
                                                                                                                                                                                                                                                               BitmapHelpers.ReplaceBitmap(
                                                                                                                                                                                                                                                                   articleImage,
                                                                                                                                                                                                                                                                   bitmap));
                                                                                                                                                                           articleImage.Visibility =
                                                                                                                                                                               ViewStates.Visible;
                                                                                                                                                                       }));
                                                                          ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 700, 150).UseAndDispose(bitmap =>
                                                                                                                                                             BitmapHelpers.ReplaceBitmap(articleImage,
                                                                                                                                                                                         bitmap));
                                                                          articleImage.Visibility = ViewStates.Visible;
                                                                      });

                    // The same three cases as slot one: no Image value hides the view, a null path
                    // shows the default bitmap invisibly, and otherwise a deferred decode runs on
                    // the UI thread.
                    if (!System.String.IsNullOrEmpty(article.Image))
                    {

                        string path = ImageLoader.DefaultRequestFile(uri, iw);
                        Log.Debug("Nu App", "image path = " + path);
                        if (path == null)
                        {

                            //not found
                            articleImage.Visibility = ViewStates.Invisible;
                            articleImage.SetImageBitmap(Globals.DefaultItemImage);
                        }
                        else
                        {
                            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                                                                              {
                                                                                  Activity.RunOnUiThread(() =>
                                                                                                         ImageUtils.
                                                                                                             DecodeSampledBitmapFromResourceMemOpt(
                                                                                                                 path, 700,
                                                                                                                 150).
                                                                                                             UseAndDispose(
                                                                                                                 bitmap =>
                                                                                                                 BitmapHelpers
                                                                                                                     .
                                                                                                                     ReplaceBitmap(
                                                                                                                         articleImage,
                                                                                                                         bitmap)));
                                                                              });
                        }
                    }
                    else
                    {
                        articleImage.Visibility = ViewStates.Gone;
                    }


                }
                catch (Exception ex)
                {
                    // Only slot two's failure path logs the message before purging and hiding.
                    Globals.Log(LogTag, ex.Message);
                    ImageLoader.Purge();
                    articleImage.Visibility = ViewStates.Gone;
                }

            }
        }
        /// <summary>
        /// Advances the slideshow by one article. It picks the article from the counter modulo the
        /// list size and posts work to the UI thread. That work fills the chosen slot's text and
        /// image, runs the fade animations and calls ShowNext. The counters are updated right after
        /// posting. A null or empty list throws before anything is posted, and the catch makes the
        /// call a no-op without moving either counter.
        /// </summary>
        public void GotoNextView()
        {
            try
            {
                // With 4 articles, counter values 4 and 9 pick articles 0 and 1. A count of 0
                // throws DivideByZeroException here.
                var articleIndex = _currentArticleIndex % (Articles.Count);
                var article = Articles[articleIndex];

                // Slot one is filled when the index is 0, and slot two otherwise. The article is
                // captured before posting, so later counter changes cannot alter what this update
                // shows.
                if (_currentViewIndex == 0)
                {

                    // All view changes run through RunOnUiThread because the method can be called
                    // off the UI thread. On the UI thread, as from PlaySlide, Android runs the
                    // action at once.
                    Activity.RunOnUiThread(() =>
                                               {
                                                   var _articleImage = _vsImage1;
                                                   _vstextView1.Text = article.Title;
                                                   _vsSubTitle1.Text = article.Author;

                                                   try
                                                   {
                                                       // Slot one's image is requested again for the new
                                                       // article, this time decoded at 640 by 480.
                                                       var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                                                       _articleImage.Tag = uri.ToString();

                                                       ImageWrapper iw = null;
                                                       iw = new ImageWrapper(_articleImage, Activity, () =>
                                                                                                          {
                                                                                                              var path = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(_articleImage, Activity, () =>
                                                                                                                                                                                                           {
                                                                                                                                                                                                               var path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                                                                                                                                                                                               ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 640, 480).UseAndDispose(bitmap =>
                                                                                                                                                                                                                                                                                                   BitmapHelpers.ReplaceBitmap(
                                                                                                                                                                                                                                                                                                       _articleImage,
                                                                                                                                                                                                                                                                                                       bitmap));
                                                                                                                                                                                                               _articleImage.Visibility =
                                                                                                                                                                                                                   ViewStates.Visible;
                                                                                                                                                                                                           }));
                                                                                                              ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 640, 480).UseAndDispose(bitmap =>
                                                                                                                                                                                 BitmapHelpers.ReplaceBitmap(_articleImage,
                                                                                                                                                                                                             bitmap));
                                                                                                              _articleImage.Visibility = ViewStates.Visible;
                                                                                                          });


                                                       // The same three cases as in SetupViews: no Image
                                                       // value hides the view, a null path shows the
                                                       // default bitmap invisibly, and otherwise a deferred
                                                       // decode runs on the UI thread.
                                                       if (!System.String.IsNullOrEmpty(article.Image))
                                                       {

                                                           string path = ImageLoader.DefaultRequestFile(uri, iw);
                                                           Log.Debug("Nu App", "image path = " + path);
                                                           if (path == null)
                                                           {

                                                               //not found
                                                               _articleImage.Visibility = ViewStates.Invisible;
                                                               _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                                                           }
                                                           else
                                                           {
                                                               System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                                                                                                                 {
                                                                                                                     Activity.
                                                                                                                         RunOnUiThread
                                                                                                                         (() =>
                                                                                                                          ImageUtils
                                                                                                                              .
                                                                                                                              DecodeSampledBitmapFromResourceMemOpt
                                                                                                                              (
                                                                                                                                  path,
                                                                                                                                  640,
                                                                                                                                  480).
                                                                                                                              UseAndDispose
                                                                                                                              (
                                                                                                                                  bitmap
                                                                                                                                  =>
                                                                                                                                  BitmapHelpers
                                                                                                                                      .
                                                                                                                                      ReplaceBitmap
                                                                                                                                      (
                                                                                                                                          _articleImage,
                                                                                                                                          bitmap)));
                                                                                                                 });
                                                           }
                                                       }
                                                       else
                                                       {
                                                           _articleImage.Visibility = ViewStates.Gone;
                                                       }


                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       // On failure the loader is purged and the image
                                                       // hidden. The fades, timestamp and ShowNext below
                                                       // still run because they sit outside this try.
                                                       ImageLoader.Purge();

                                                       _articleImage.Visibility = ViewStates.Gone;
                                                   }
                                                   // Slot two fades in and slot one fades out, then the
                                                   // switcher moves to its next child. LastPlayedSlide
                                                   // records when the flip happened.
                                                   _vsImage2.StartAnimation(Globals.FadeInAnimation);
                                                   _vsImage1.StartAnimation(Globals.FadeOutAnimation);
                                                   LastPlayedSlide = System.DateTime.Now;
                                                   switcher.ShowNext();

                                               });

                }
                else
                {
                    // Slot two's update mirrors slot one's, with the dated subtitle.
                    Activity.RunOnUiThread(() =>
                                               {
                                                   var articleImage = _vsImage2;
                                                   _vstextView2.Text = article.Title;
                                                   _vsSubTitle2.Text = article.Author + " - " + Globals.GetPrettyDate(article.DateCreated);

                                                   try
                                                   {
                                                       // Slot two's image for the new article, decoded at
                                                       // 640 by 480 like slot one's.
                                                       var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                                                       articleImage.Tag = uri.ToString();

                                                       ImageWrapper iw = null;
                                                       iw = new ImageWrapper(articleImage, Activity, () =>
                                                                                                         {
                                                                                                             var path = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(articleImage, Activity, () =>
                                                                                                                                                                                         {
                                                                                                                                                                                             var path2 = ImageLoader.DefaultRequestFile(uri, iw);
                                                                                                                                                                                             ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path2, 640, 480).UseAndDispose(bitmap =>
                                                                                                                                                                                                                                                                                 BitmapHelpers.ReplaceBitmap(
                                                                                                                                                                                                                                                                                     articleImage,
                                                                                                                                                                                                                                                                                     bitmap));
                                                                                                                                                                                             articleImage.
                                                                                                                                                                                                 Visibility =
                                                                                                                                                                                                 ViewStates.
                                                                                                                                                                                                     Visible;
                                                                                                                                                                                         }));
                                                                                                             ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, 640, 480).UseAndDispose(bitmap =>
                                                                                                                                                                                BitmapHelpers.ReplaceBitmap(articleImage,
                                                                                                                                                                                                            bitmap));
                                                                                                             articleImage.Visibility = ViewStates.Visible;
                                                                                                         });

                                                       // Same three-way handling of the image: hidden with
                                                       // no Image value, default bitmap when the path is
                                                       // null, deferred decode otherwise.
                                                       if (!System.String.IsNullOrEmpty(article.Image))
                                                       {

                                                           string path = ImageLoader.DefaultRequestFile(uri, iw);
                                                           Log.Debug("Nu App", "image path = " + path);
                                                           if (path == null)
                                                           {

                                                               //not found
                                                               articleImage.Visibility = ViewStates.Invisible;
                                                               articleImage.SetImageBitmap(Globals.DefaultItemImage);
                                                           }
                                                           else
                                                           {
                                                               System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                                                                                                                 {
                                                                                                                     Activity.
                                                                                                                         RunOnUiThread
                                                                                                                         (() =>
                                                                                                                          ImageUtils
                                                                                                                              .
                                                                                                                              DecodeSampledBitmapFromResourceMemOpt
                                                                                                                              (
                                                                                                                                  path,
                                                                                                                                  640,
                                                                                                                                  480).
                                                                                                                              UseAndDispose
                                                                                                                              (
                                                                                                                                  bitmap
                                                                                                                                  =>
                                                                                                                                  BitmapHelpers
                                                                                                                                      .
                                                                                                                                      ReplaceBitmap
                                                                                                                                      (
                                                                                                                                          articleImage,
                                                                                                                                          bitmap)));
                                                                                                                 });
                                                           }
                                                       }
                                                       else
                                                       {
                                                           articleImage.Visibility = ViewStates.Gone;
                                                       }
                                                       // The fades run the other way round from slot one's
                                                       // branch: slot two fades out and slot one fades in.
                                                       // In this branch the flip and the timestamp sit
                                                       // inside the try, so an exception above skips them.
                                                       _vsImage2.StartAnimation(Globals.FadeOutAnimation);
                                                       _vsImage1.StartAnimation(Globals.FadeInAnimation);
                                                       switcher.ShowNext();
                                                       LastPlayedSlide = System.DateTime.Now;
                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       // Logs the message, purges the loader and hides slot
                                                       // two's image. The switcher stays on its current
                                                       // child.
                                                       Globals.Log(LogTag, ex.Message);
                                                       ImageLoader.Purge();
                                                       articleImage.Visibility = ViewStates.Gone;
                                                   }


                                               });
                }
                // Slots alternate 0, 1, 0, 1 and the article counter grows by one per call. Both
                // change before the posted UI work runs.
                _currentViewIndex = (_currentViewIndex + 1) % 2;
                _currentArticleIndex++;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Calls the base first, then stores mContent under KEY_CONTENT.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(KEY_CONTENT, mContent);
        }
        /// <summary>
        /// Dequeues the page from MainApp's animation queue when the fragment is destroyed, after
        /// the base call.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            StopSlideShow();
        }

        /// <summary>
        /// Value that OnSaveInstanceState writes under KEY_CONTENT. It starts as the literal shown
        /// here.
        /// </summary>
        private String mContent = "???";
    }
}
