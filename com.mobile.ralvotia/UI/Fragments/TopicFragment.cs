/*
 * Shows one news category as a page: a grid of its articles plus a two-panel slideshow above or
 * beside it. Both are fed by one article list taken from MainFragmentAdapter.ArticleCache when the
 * view is created. OnCreateView builds the views, lays them out for the current orientation
 * through AdjustViews, fills both slideshow panels with the first article in SetupViews, advances
 * once with PlaySlide and then hands the fragment to MainApp's topic animation queue. GotoNextView
 * writes the next article into the panel picked by _currentViewIndex and flips the ViewSwitcher.
 * Tapping a grid cell or the slideshow opens ArticleActivity with the chosen article's title and
 * VisionID, while the nested FeedAdapter binds grid cells and loads thumbnails through ImageLoader
 * and ImageWrapper callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.mobile.lanbevan;
using Almevia.Framework;
using Almevia.Framework.Images;
using Almevia.Framework.News.DAL;
using Almevia.Framework.News.UI;
using Almevia.Framework.Utilities;
using com.mobile.ralvotia.UI.Adapters;

namespace com.mobile.ralvotia.UI.Fragments
{
    /// <summary>
    /// Holds the state shared by the grid and the slideshow: the Articles list, the views of the
    /// two slideshow panels and the two counters that GotoNextView advances.
    /// </summary>
    public class TopicFragment : Android.Support.V4.App.Fragment, ITopicSlideShow
    {
        public string Title { get; set; }
        /// <summary>
        /// Bundle key under which OnSaveInstanceState stores mContent.
        /// </summary>
        private const string KEY_CONTENT = "TestFragment:Content";
        /// <summary>
        /// Set only by the category constructor; OnCreateView reads its VisionID for the cache
        /// lookup and its Name for the title text.
        /// </summary>
        private NewsCategory _category;
        /// <summary>
        /// Filled in OnCreateView and passed by reference to FeedAdapter, so grid positions and
        /// slideshow indexes refer to the same list.
        /// </summary>
        private List<Article> Articles;
        /// <summary>
        /// Uses MainActivity's type name, so log lines written from here appear under that
        /// activity's tag.
        /// </summary>
        private static string LogTag = typeof(MainActivity).Name;
        private string mContent = "???";

        private ViewSwitcher switcher;
        private GridView gridView;
        private LinearLayout listParent;
        private TextView topicTitle;

        /// <summary>
        /// Set to DateTime.Now by GotoNextView when it flips the switcher.
        /// </summary>
        public DateTime LastPlayedSlide { get; set; }

        private Thread _slideShowThread;

        public TopicFragment() { }

        /// <summary>
        /// OnCreateView needs _category to look up cached articles and set the title; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public TopicFragment(NewsCategory category)
        {
            this._category = category;
        }

        /// <summary>
        /// Resizes the slideshow and the grid container from MainActivity's screen size. For
        /// example, with Width 1080, landscape gives the switcher full height and 540 pixels of
        /// width, and puts a 540-wide list to its right under the title. Portrait gives the
        /// switcher the full 1080 width and a third of Height, with the list below it. Orientations
        /// other than these two leave the layout as it is.
        /// </summary>
        void AdjustViews(Android.Content.Res.Configuration newConfig)
        {
            if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                Console.WriteLine("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@landscape");
                // The switcher's existing LayoutParameters are edited in place; they come from its
                // parent in the inflated layout.
                switcher.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
                switcher.LayoutParameters.Width = MainActivity.Width / 2;

                // New RelativeLayout params replace the old ones; the RightOf and Below rules
                // refer to the switcher's and title's ids and act only inside a RelativeLayout
                // parent.
                var p = new RelativeLayout.LayoutParams(MainActivity.Width / 2, ViewGroup.LayoutParams.MatchParent);
                p.AddRule(LayoutRules.RightOf, switcher.Id);
                p.AddRule(LayoutRules.Below, topicTitle.Id);
                listParent.LayoutParameters = p;
            }
            else if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                Console.WriteLine("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@portrait");
                switcher.LayoutParameters.Height = MainActivity.Height / 3;
                switcher.LayoutParameters.Width = MainActivity.Width;

                // In portrait the list spans the full width under the switcher, with its height
                // taken from MainActivity.Width.
                var p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, MainActivity.Width);
                p.AddRule(LayoutRules.Below, switcher.Id);
                listParent.LayoutParameters = p;
            }
        }

        /// <summary>
        /// Android calls this instead of recreating the fragment only when the host activity
        /// declares that it handles the change itself. The layout is then redone for the new
        /// orientation.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            AdjustViews(newConfig);
        }

        RelativeLayout hiddenView;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // ToList copies the cached sequence into a list owned by this fragment; if Get
            // returned null, ToList would throw here.
            Articles = MainFragmentAdapter.ArticleCache.Get(_category.VisionID).ToList();
            // Inflated without a root, so the returned view has no layout params of its own until
            // the fragment manager attaches it.
            var view = Android.Views.LayoutInflater.From(Activity).Inflate(Resource.Layout.news_list_screen, null);
            listParent = view.FindViewById<LinearLayout>(Resource.Id.topicGridviewParent);
            gridView = view.FindViewById<GridView>(Resource.Id.feedItemGrid);
            switcher = view.FindViewById<ViewSwitcher>(Resource.Id.viewSwitcher);
            topicTitle = view.FindViewById<TextView>(Resource.Id.topicTitle);
            topicTitle.Text = _category.Name;

            // A third of the screen height as a starting value; AdjustViews just below overwrites
            // it in landscape and sets the same value in portrait.
            switcher.LayoutParameters.Height = MainActivity.Height / 3;

            gridView.Adapter = new FeedAdapter(Activity, Articles);

            // Resources.Configuration holds the orientation at creation time, so the first layout
            // matches the screen before any configuration change arrives.
            AdjustViews(Resources.Configuration);

            // Grid positions index Articles directly because FeedAdapter was built on the same
            // list.
            gridView.ItemClick += (sender, e) =>
            {
                var title = Articles[e.Position].Title;

                var intent = new Intent(Activity, typeof(ArticleActivity));

                intent.PutExtra("title", title);
                intent.PutExtra("ArticleID", Articles[e.Position].VisionID);
                // The pager's current page is saved in Globals.CurrentTab before leaving; the cast
                // requires the fragment to be hosted by MainActivity.
                Globals.CurrentTab = ((MainActivity)Activity).ViewPager.CurrentItem;
                Activity.StartActivity(intent);
            };

            var hidden = Android.Views.LayoutInflater.From(Activity).Inflate(Resource.Layout.feed_item_scoller, null);
           
            ImageView articleImage = hidden.FindViewById<ImageView>(Resource.Id.recipeImage);
            articleImage.SetBackgroundColor(Android.Graphics.Color.Green);
            TextView artileTextView = hidden.FindViewById<TextView>(Resource.Id.textView1);

            // Makes the ViewSwitcher run its in-animation for the first child when it first
            // appears.
            switcher.SetAnimateFirstView(true);
            
            // A tap on the slideshow opens an article chosen from _currentArticleIndex; exceptions
            // from the lookup or the launch are caught here.
            switcher.Click += (sender, e) =>
            {
                try
                {
                    // The % binds before the minus, so this is (_currentArticleIndex % Count) - 2,
                    // wrapped by adding Count when negative. With 5 articles and the counter at 3
                    // it picks index 1; at 1 it gives -1, then 4. With one article it gives -2,
                    // then -1, which the range check rejects, so nothing opens. With no articles
                    // the % throws and the catch absorbs it.
                    var index = _currentArticleIndex % Articles.Count - 2;
                    if (index < 0) index = Articles.Count + index;
                    if (index >= 0 && index < Articles.Count)
                    {
                        var article = Articles[index];
                        var title = article.Title;
                        var intent = new Intent(Activity, typeof(ArticleActivity));

                        intent.PutExtra("title", title);
                        intent.PutExtra("ArticleID", article.VisionID);
                        Globals.CurrentTab = ((MainActivity)Activity).ViewPager.CurrentItem;
                        Activity.StartActivity(intent);
                    }
                }
                catch (Exception c) { }
            };

            // Order matters: SetupViews creates the panel views that GotoNextView writes to,
            // PlaySlide advances once, and only then is the fragment queued for animation. An
            // exception skips the remaining steps, but the view is still returned.
            try
            {
                SetupViews(switcher);
                PlaySlide();
                StartSlideShow();
            }
            catch (Exception x) { }
            return view;
        }
        
        /// <summary>
        /// Advances the slideshow once; the Count check keeps GotoNextView from taking a modulo by
        /// zero.
        /// </summary>
        public void PlaySlide()
        {
            if (Articles != null && Articles.Count > 0)
            {
                GotoNextView();
                
            }
        }

        /// <summary>
        /// Removes this fragment from the MainApp topic animation queue that StartSlideShow adds it
        /// to.
        /// </summary>
        public void StopSlideShow()
        {
            MainApp.DequeueTopicAnimation(this);   
        }

        public void StartSlideShow()
        {
            MainApp.QueueUpTopicAnimation(this);
        }

        /// <summary>
        /// Builds the two slideshow panels by inflating feed_item_scoller into the switcher's l1
        /// and l2 containers, keeps their image and text views in the _vs fields, then fills both
        /// with Articles[0]. The first panel's subtitle is the author alone; the second adds the
        /// pretty-printed creation date. Image loading follows the same steps as GotoNextView, but
        /// it uses Image as the whole address and decodes at 700 by 150.
        /// </summary>
        private void SetupViews(ViewSwitcher switcher)
        {
            var switcherParent = switcher.FindViewById<LinearLayout>(Resource.Id.l1);
            var switcherParent2 = switcher.FindViewById<LinearLayout>(Resource.Id.l2);

            // Each panel gets its own inflated item, so the two panels hold separate view
            // instances.
            var hidden = Android.Views.LayoutInflater.From(Activity).Inflate(Resource.Layout.feed_item_scoller, null);
            _vsImage1 = hidden.FindViewById<ImageView>(Resource.Id.recipeImage);
            _vstextView1 = hidden.FindViewById<TextView>(Resource.Id.textView1);
            _vstextView1.Text = "Loading News ...";
            _vstextView1 = hidden.FindViewById<TextView>(Resource.Id.textView1);
            _vstextView1.Text = string.Empty;
            _vsSubTitle1 = hidden.FindViewById<TextView>(Resource.Id.subTitle);
            _vsSubTitle1.Text = string.Empty;
            switcherParent.AddView(hidden);

            hidden = Android.Views.LayoutInflater.From(Activity).Inflate(Resource.Layout.feed_item_scoller, null);
            _vsImage2 = hidden.FindViewById<ImageView>(Resource.Id.recipeImage);
            _vstextView2 = hidden.FindViewById<TextView>(Resource.Id.textView1);
            _vstextView2.Text = string.Empty;
            _vsSubTitle2 = hidden.FindViewById<TextView>(Resource.Id.subTitle);
            _vsSubTitle2.Text = string.Empty;
            switcherParent2.AddView(hidden);

            // Resets the panel selector, so the next GotoNextView call writes into the first
            // panel.
            _currentViewIndex = 0;
            if (Articles != null && Articles.Count > 0)
            {
                var currentArticle = Articles[_currentViewIndex];
                var _articleImage = _vsImage1;
                _vstextView1.Text = currentArticle.Title;
                _vsSubTitle1.Text = currentArticle.Author;

                try
                {
                    // Image is used as the whole URI here. A null, empty or relative value makes
                    // the Uri constructor throw, which lands in the catch that calls Purge and
                    // hides the image.
                    var uri = new System.Uri(currentArticle.Image);
                    // The URI string in Tag marks which image the view expects, the same tagging
                    // FeedAdapter uses.
                    _articleImage.Tag = uri.ToString();
                    // iw is declared before it is assigned, so the nested callback can capture the
                    // variable and pass iw back to ImageLoader.
                    ImageWrapper iw = null;
                    iw = new ImageWrapper(_articleImage, Activity, () =>
                    {
                        // The outer callback requests the same URI with a fresh wrapper, whose own
                        // callback requests it again with iw. Each callback decodes the path it
                        // gets, swaps it into the view and makes the view visible.
                        var fp = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(_articleImage, Activity, () =>
                        {
                            var innerPath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                            using (var innerBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(innerPath, 700, 150))
                            {
                                BitmapHelpers.ReplaceBitmap(_articleImage, innerBitmap);
                                _articleImage.Visibility = ViewStates.Visible;
                            }
                        }, 0, 0), 0, 0);

                        using (var secondBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(fp, 700, 150))
                        {
                            BitmapHelpers.ReplaceBitmap(_articleImage, secondBitmap);
                            _articleImage.Visibility = ViewStates.Visible;
                        }
                    }, 0, 0);

                    if (!string.IsNullOrEmpty(currentArticle.Image))
                    {
                        // A null path hides the image behind the default bitmap; a non-null path
                        // is decoded through the steps below.
                        var imagePath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                        Log.Debug("Nu App", "image path = " + imagePath);
                        if (imagePath == null)
                        {
                            _articleImage.Visibility = ViewStates.Invisible;
                            _articleImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                        }
                        else
                        {
                            // Going through the thread pool and back with RunOnUiThread posts the
                            // decode to a later turn of the UI loop. It still runs on the UI
                            // thread, but after the current setup has finished.
                            ThreadPool.QueueUserWorkItem(o =>
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 700, 150))
                                    {
                                        BitmapHelpers.ReplaceBitmap(_articleImage, bitmap);
                                    }
                                });
                            });
                        }
                    }
                    else
                    {
                        _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                        _articleImage.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception) 
                {
                    // Any failure above, including a bad URI, calls ImageLoader.Purge and hides
                    // the image behind the default bitmap.
                    ImageLoader.Purge();
                    _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                    _articleImage.Visibility = ViewStates.Gone;
                }

                var articleImage = _vsImage2;
                _vstextView2.Text = currentArticle.Title;
                _vsSubTitle2.Text = currentArticle.Author + " - " + Globals.GetPrettyDate(currentArticle.DateCreated);

                try
                {
                    var uri = new System.Uri(currentArticle.Image);
                    articleImage.Tag = uri.ToString();
                    ImageWrapper iw = null;
                    iw = new ImageWrapper(articleImage, Activity, () =>
                    {
                        var fp = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(articleImage, Activity, () =>
                        {
                            var innerPath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                            using (var innerBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(innerPath, 700, 150))
                            {
                                BitmapHelpers.ReplaceBitmap(articleImage, innerBitmap);
                                articleImage.Visibility = ViewStates.Visible;
                            }
                        }, 0, 0), 0, 0);

                        using (var secondBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(fp, 700, 150))
                        {
                            BitmapHelpers.ReplaceBitmap(articleImage, secondBitmap);
                            articleImage.Visibility = ViewStates.Visible;
                        }
                    }, 0, 0);

                    if (!string.IsNullOrEmpty(currentArticle.Image))
                    {
                        var imagePath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                        Log.Debug("Nu App", "image path = " + imagePath);
                        if (imagePath == null)
                        {
                            articleImage.Visibility = ViewStates.Invisible;
                            articleImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                        }
                        else
                        {
                            ThreadPool.QueueUserWorkItem(o =>
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 700, 150))
                                    {
                                        BitmapHelpers.ReplaceBitmap(articleImage, bitmap);
                                    }
                                });
                            });
                        }
                    }
                    else
                    {
                        _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                        articleImage.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception e)
                {
                    // The exception message is logged under LogTag before the same Purge-and-hide
                    // fallback.
                    Globals.Log(LogTag, e.Message);
                    ImageLoader.Purge();
                    _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                    articleImage.Visibility = ViewStates.Gone;
                }
            }
        }
        
        /// <summary>
        /// Views of the two slideshow panels, set once by SetupViews. The 1 fields belong to the
        /// panel in l1 and the 2 fields to the panel in l2.
        /// </summary>
        ImageView _vsImage1;
        ImageView _vsImage2;
        TextView _vstextView1;
        TextView _vstextView2;
        TextView _vsSubTitle1;
        TextView _vsSubTitle2;

        /// <summary>
        /// Which panel the next GotoNextView call fills, alternating between 0 and 1.
        /// </summary>
        private int _currentViewIndex;
        /// <summary>
        /// Counts slides shown. It only grows, and readers take it modulo Articles.Count.
        /// </summary>
        private int _currentArticleIndex;
        /// <summary>
        /// Reads Articles[_currentArticleIndex % Count], fills the panel chosen by
        /// _currentViewIndex on the UI thread, then advances both counters. With three articles and
        /// both counters at 0, successive calls show articles 0, 1, 2, 0 in panels 1, 2, 1, 2. The
        /// article is picked before the counters move, so a UI action that runs later still shows
        /// the right one. An empty list makes the % throw; the exception is caught and the counters
        /// stay unchanged.
        /// </summary>
        public void GotoNextView()
        {
            try
            {
                var article = Articles[_currentArticleIndex % Articles.Count];
                
                if (_currentViewIndex == 0)
                {
                    // RunOnUiThread lets callers on any thread update the views; when already on
                    // the UI thread, Android runs the action at once.
                    Activity.RunOnUiThread(() =>
                    {
                        var _articleImage = _vsImage1;
                        _vstextView1.Text = article.Title;
                        _vsSubTitle1.Text = article.Author;
                        // The default bitmap goes in first, so the panel does not keep the
                        // previous slide's picture while the new one loads.
                        _articleImage.SetImageBitmap(Globals.DefaultItemImage);

                        if (!string.IsNullOrEmpty(article.Image))
                        {
                            try
                            {
                                // Unlike SetupViews, the image value is appended to a fixed
                                // service prefix whose size segments match the 640 by 480 decode
                                // size used below.
                                var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                                _articleImage.Tag = uri.ToString();
                                ImageWrapper iw = null;
                                iw = new ImageWrapper(_articleImage, Activity, () =>
                                {
                                    var fp = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(_articleImage, Activity, () =>
                                    {
                                        var innerPath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                                        using (var innerBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(innerPath, 640, 480))
                                        {
                                            BitmapHelpers.ReplaceBitmap(_articleImage, innerBitmap);
                                            _articleImage.Visibility = ViewStates.Visible;
                                        }
                                    }, 0, 0), 0, 0);

                                    using (var secondBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(fp, 640, 480))
                                    {
                                        BitmapHelpers.ReplaceBitmap(_articleImage, secondBitmap);
                                        _articleImage.Visibility = ViewStates.Visible;
                                    }
                                }, 0, 0);

                                if (!string.IsNullOrEmpty(article.Image))
                                {
                                    var imagePath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                                    Log.Debug("Nu App", "image path = " + imagePath);
                                    if (imagePath == null)
                                    {
                                        _articleImage.Visibility = ViewStates.Invisible;
                                        _articleImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                                    }
                                    else
                                    {
                                        // As in SetupViews, the decode is posted back to the UI
                                        // thread through the thread pool.
                                        ThreadPool.QueueUserWorkItem(o =>
                                        {
                                            Activity.RunOnUiThread(() =>
                                            {
                                                using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 640, 480))
                                                {
                                                    BitmapHelpers.ReplaceBitmap(_articleImage, bitmap);                                                    
                                                }
                                            });
                                        });
                                    }
                                }
                                else
                                {                                    
                                    _articleImage.SetImageBitmap(Globals.DefaultItemImage);
                                }
                            }
                            catch (Exception c)
                            {
                                // A failure calls ImageLoader.Purge and hides the image, but the
                                // fades, flip and timestamp below still run.
                                ImageLoader.Purge();
                                _articleImage.Visibility = ViewStates.Gone;
                            }
                        }

                        // Fades the second panel's image in and the first panel's out; ShowNext
                        // then flips the two-child switcher to the other panel.
                        _vsImage2.StartAnimation(Globals.FadeInAnimation);
                        _vsImage1.StartAnimation(Globals.FadeOutAnimation);

                        LastPlayedSlide = DateTime.Now;
                        switcher.ShowNext();
                    });
                }
                else
                {
                    Activity.RunOnUiThread(() =>
                    {
                        var articleImage = _vsImage2;
                        _vstextView2.Text = article.Title;
                        // The second panel's subtitle adds the pretty-printed creation date after
                        // the author.
                        _vsSubTitle2.Text = article.Author + " - " + Globals.GetPrettyDate(article.DateCreated);
                        articleImage.SetImageBitmap(Globals.DefaultItemImage);

                        if (!string.IsNullOrEmpty(article.Image))
                        {
                            try
                            {
                                var uri = new System.Uri("http://src.sencha.io/640/480/" + article.Image);
                                articleImage.Tag = uri.ToString();
                                ImageWrapper iw = null;
                                iw = new ImageWrapper(articleImage, Activity, () =>
                                {
                                    var fp = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(articleImage, Activity, () =>
                                    {
                                        var innerPath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                                        using (var innerBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(innerPath, 640, 480))
                                        {
                                            BitmapHelpers.ReplaceBitmap(articleImage, innerBitmap);
                                            articleImage.Visibility = ViewStates.Visible;
                                        }
                                    }, 0, 0), 0, 0);

                                    using (var secondBitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(fp, 640, 480))
                                    {
                                        BitmapHelpers.ReplaceBitmap(articleImage, secondBitmap);
                                        articleImage.Visibility = ViewStates.Visible;
                                    }
                                }, 0, 0);

                                if (!string.IsNullOrEmpty(article.Image))
                                {
                                    var imagePath = ImageLoader.DefaultRequestFile(uri, iw, 0, 0);
                                    Log.Debug("Nu App", "image path = " + imagePath);
                                    if (imagePath == null)
                                    {
                                        articleImage.Visibility = ViewStates.Invisible;
                                        articleImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                                    }
                                    else
                                    {
                                        ThreadPool.QueueUserWorkItem(o =>
                                        {
                                            Activity.RunOnUiThread(() =>
                                            {
                                                using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 640, 480))
                                                {
                                                    BitmapHelpers.ReplaceBitmap(articleImage, bitmap);
                                                }
                                            });
                                        });
                                    }
                                }
                                else
                                {                                    
                                    articleImage.Visibility = ViewStates.Gone;
                                }

                                // The fade directions are the reverse of the first-panel branch.
                                _vsImage2.StartAnimation(Globals.FadeOutAnimation);
                                _vsImage1.StartAnimation(Globals.FadeInAnimation);

                                switcher.ShowNext();
                                LastPlayedSlide = DateTime.Now;
                            }
                            catch (Exception e)
                            {
                                // Logs under LogTag, calls Purge and falls back to the default
                                // bitmap.
                                Globals.Log(LogTag, e.Message);
                                ImageLoader.Purge();
                                articleImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                            }
                        }
                    });
                        
                }
                // The counters move right after the UI work is scheduled, even if that work has
                // not run yet.
                _currentViewIndex = (_currentViewIndex + 1) % 2;
                _currentArticleIndex += 1;
            }
            catch(Exception c) { }
        }
               
        /// <summary>
        /// Stores mContent in the bundle under KEY_CONTENT.
        /// </summary>
        public override void OnSaveInstanceState(Android.OS.Bundle outState)
        {
            base.OnSaveInstanceState(outState);           
            outState.PutString(KEY_CONTENT, mContent);
        }

        /// <summary>
        /// Binds each article to a grid cell, reusing recycled cells through a ViewHolder, and
        /// loads each thumbnail at imageWidth by imageHeight.
        /// </summary>
        public class FeedAdapter : BaseAdapter<Article>
        {
            /// <summary>
            /// Thumbnail size, used both in the request URI and when decoding the cached file, so
            /// changing it changes what is fetched as well as how it is scaled.
            /// </summary>
            static int imageWidth = 240;
            static int imageHeight = 160;

            readonly Android.Support.V4.App.FragmentActivity _activity;
            /// <summary>
            /// The fragment's own Articles list, kept by reference, which is why grid positions
            /// match the fragment's indexes.
            /// </summary>
            readonly List<Article> _articleList;
            LayoutInflater mLayoutInflater;

            public FeedAdapter(Android.Support.V4.App.FragmentActivity activity, List<Article> articleList)
            {
                _activity = activity;
                _articleList = articleList;
                mLayoutInflater = LayoutInflater.From(activity);
            }

            public override Article this[int position]
            {
                get { return _articleList[position]; }
            }

            public override int Count
            {
                get { return _articleList.Count; }
            }

            /// <summary>
            /// The article's VisionID converted to long; Convert.ToInt64 throws when the value
            /// cannot be converted.
            /// </summary>
            public override long GetItemId(int position)
            {
                return Convert.ToInt64(_articleList[position].VisionID);
            }

            /// <summary>
            /// Inflates feed_item only when no recycled view is given and stores a ViewHolder in
            /// Tag, so later calls skip the FindViewById lookups.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder holder;
                if (convertView == null)
                {
                    // Passing parent with attachToRoot false gives the cell the GridView's layout
                    // params without adding it, because the GridView adds the returned view
                    // itself.
                    convertView = mLayoutInflater.Inflate(Resource.Layout.feed_item, parent, false);

                    holder = new ViewHolder();
                    holder.Title = (TextView)convertView.FindViewById(Resource.Id.textView);                   
                    holder.ItemImage = (ImageView)convertView.FindViewById(Resource.Id.item_image);

                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }

                holder.Title.Text = _articleList[position].Title;                

                ImageDownload(position, holder);

                return convertView;
            }

            /// <summary>
            /// Sets the default bitmap, builds a sized URI from the article's Image, tags the view
            /// with it and asks ImageLoader for a file. The wrapper callback requests and decodes
            /// again. A null path keeps the default; a real path is decoded and applied on the UI
            /// thread. Any exception, such as from building the URI, shows the default and calls
            /// Purge.
            /// </summary>
            private void ImageDownload(int position, ViewHolder mVHolder)
            {
                try
                {
                    // Tag image with uri, to make sure it is the same as the selected item in each
                    // callback of ImageReady.
                    mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);

                    if (!String.IsNullOrEmpty(_articleList[position].Image))
                    {
                        // The image value is appended to a fixed service prefix carrying the
                        // thumbnail size, which gives an absolute URI.
                        var uri = new System.Uri("http://src.sencha.io/" + imageWidth + "/" + imageHeight + "/" + _articleList[position].Image);
                        mVHolder.ItemImage.Tag = uri.ToString();

                        
                        // Declared before assignment so the nested wrapper's callback can pass iw
                        // back to DefaultRequestFile.
                        ImageWrapper iw = null;
                        iw = new ImageWrapper(mVHolder.ItemImage, _activity, () =>
                        {
                            string callbackPath = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(mVHolder.ItemImage, _activity, () =>
                            {
                                string firstPath = ImageLoader.DefaultRequestFile(uri, iw);
                                try
                                {
                                    // Create a smaller version of the original cached image
                                    using (Bitmap bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(firstPath, imageWidth, imageHeight))
                                    {
                                        // RunOnUiThread keeps the view changes on the UI thread,
                                        // whichever thread runs this callback.
                                        _activity.RunOnUiThread(() =>
                                        {
                                            mVHolder.ItemImage.Visibility = ViewStates.Visible;
                                            BitmapHelpers.ReplaceBitmap(mVHolder.ItemImage, bitmap);
                                        });
                                    }
                                }
                                catch (Exception e)
                                {
                                    mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                                    Console.WriteLine(e.Message);
                                }
                            }, 0, 0), 0, 0);
                            try
                            {
                                using (Bitmap bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(callbackPath, imageWidth, imageHeight))
                                {
                                    _activity.RunOnUiThread(() =>
                                    {
                                        mVHolder.ItemImage.Visibility = ViewStates.Visible;
                                        BitmapHelpers.ReplaceBitmap(mVHolder.ItemImage, bitmap);
                                    });
                                }
                            }
                            catch (Exception)
                            {
                                mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                            }
                        }, 0, 0);

                        if (!String.IsNullOrEmpty(_articleList[position].Image))
                        {
                            string path = ImageLoader.DefaultRequestFile(uri, iw);
                            Android.Util.Log.Debug("Nu App", "image path = " + path);

                            if (path == null)
                            {
                                // Whoa... null
                                mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                            }
                            else
                            {
                                try
                                {
                                    // Create a smaller version of the original cached image
                                    using (Bitmap bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(path, imageWidth, imageHeight))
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
                                    mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                                }
                            }
                        }
                        else
                        {
                            mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                            mVHolder.ItemImage.Visibility = ViewStates.Gone;
                        }
                    }
                }
                catch (Exception c)
                {
                    mVHolder.ItemImage.SetImageBitmap(Almevia.Framework.Globals.DefaultItemImage);
                    ImageLoader.Purge();
                }
            }

            /// <summary>
            /// Derives from Java.Lang.Object because View.Tag holds Java objects; that lets GetView
            /// store the holder in convertView.Tag.
            /// </summary>
            class ViewHolder : Java.Lang.Object
            {
                public TextView Title;
                public TextView Text;
                public ImageView ItemImage;
            }
        }
    }
}
