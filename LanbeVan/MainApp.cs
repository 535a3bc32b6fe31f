/*
 * Sets up global application state when the Android process starts and runs background loops that
 * drive slideshow and view animations. The static constructor assigns the DataManager news and ad
 * endpoints before any instance exists. The instance constructor publishes the object through
 * Instance and Globals.AppInstance. OnCreate then configures analytics, cookies, animations and a
 * default image, and on a pool thread registers a connectivity receiver and runs a first-run data
 * download. The static queue methods lazily start a background thread stored in the shared
 * _animThread field, and all changes to the slideshow list are made under a lock on
 * TopicAnimationQueue.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Preferences;
using Android.Util;
using Android.Webkit;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;

using Java.Net;
using JavaURI = Java.Net.URI;

using Almevia.Framework;
using Almevia.Framework.Utilities;
using Almevia.Framework.Analytics.Flurry;
using APL;
using Almevia.Framework.News;
using Almevia.Framework.News.DAL;
using APLProxyInfo = APL.ProxyConfiguration;
using Almevia.Framework.Utilities.RateMeMaybe;
using System.Threading;
using com.mobile.lanbevan.NewDesign;
using com.mobile.lanbevan;

namespace com.mobile.lanbevan
{
	[Application]
	public class MainApp : Application
	{
		private int AnimationExpiryTime = 1000;
		public ConnectivityState Connected;
		public bool State;
		
		public static Proxy ApplicationProxySettings = null;
		public static DateTime LastTime;
		
		/// <summary>
		/// Evaluates to "MainApp" and tags every message written through LogDebug and by OnCreate's
		/// error handler.
		/// </summary>
		private static string LogTag = typeof(MainApp).Name;
		
        /// <summary>
        /// Holds view actions that the loop started by QueueUpAnimatedAction drains one at a time.
        /// </summary>
        private static SpecialQueue<AnimAction> AnimationQueue = new SpecialQueue<AnimAction>();
        /// <summary>
        /// Besides listing the registered slideshows, this list is the lock object shared by the
        /// slideshow loop, queue and dequeue calls, and PauseAnimation.
        /// </summary>
        private static List<ITopicSlideShow> TopicAnimationQueue = new List<ITopicSlideShow>();
        /// <summary>
        /// Together with _animThread, this flag decides whether a queue method must create and
        /// start a new background thread.
        /// </summary>
        private static bool animationThreadStarted = false;
        private static Thread _animThread;

        /// <summary>
        /// Runs before MainApp is first used, so the endpoints are already set when OnCreate later
        /// calls DataManager.UpdateData.
        /// </summary>
        static MainApp()
        {
            DataManager.DailyArticlesUrl = "http://api.newsfeed.example/v1/latestnews?t=<API_USERNAME>,<API_PASSWORD>";
            DataManager.CategoryDownloadUrl = "http://api.newsfeed.example/v1/cats?t=<API_USERNAME>,<API_PASSWORD>&fields=id,name";
            DataManager.DailyArticlesUrlCheck = "http://api.newsfeed.example/today/app_updated.txt";

            DataManager.DailyAdsUrl = "http://content.newsfeed.example/ads/app.txt";
            DataManager.ArticleUsername = "<API_USERNAME>";
            DataManager.ArticlePassword = "<API_PASSWORD>";
        }
		
		/// <summary>
		/// Android calls this constructor through the JNI handle, and it stores the instance so
		/// static code can reach the application context.
		/// </summary>
		public MainApp(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
			Instance = this;
			Globals.AppInstance = this;			
		}

		public static MainApp Instance
		{
			get;
			private set;
		}

		/// <summary>
		/// Asks APL which proxy would serve a request to a fixed http URL and returns that proxy's
		/// socket address as text. When there is no proxy, or it is Proxy.NoProxy, it returns an
		/// empty string and sets ApplicationProxySettings to null.
		/// </summary>
		public static String ProxyString
		{
			get
			{
				String Proxystring = string.Empty;
				APLProxyInfo currentProxyInfo = APL.APL.GetCurrentProxyConfiguration(JavaURI.Create("http://www.google.com"));
				Proxy currentHttpProxy = currentProxyInfo.proxy;
				if (currentHttpProxy == null || currentHttpProxy == Proxy.NoProxy)
				{
					ApplicationProxySettings = null;
				}
				else {
					SocketAddress sAddress = currentHttpProxy.Address();
					Proxystring = sAddress.ToString();
				}
				return Proxystring;
			}
        }
        
        /// <summary>
        /// 10 * 1000 = 10000 ms is the minimum gap between slide changes and also the pause between
        /// passes of the slideshow loop.
        /// </summary>
        public static int TransitionTime = 10 * 1000;
        
        /// <summary>
        /// Returns to the caller at once, while a pool thread holds the TopicAnimationQueue lock
        /// for i ms. For that time the slideshow loop and all queue and dequeue calls are blocked.
        /// </summary>
        public static void PauseAnimation(int i)
        {
            ThreadPool.QueueUserWorkItem(y =>
            {
                lock (TopicAnimationQueue)
                {
                    Thread.Sleep(i);
                }
            });
        }
        private void NetworkStatusUpdated()
        {
        }

        public override void OnCreate()
		{
			// Records the moment the application was created and writes it to the debug log.
			LastTime = DateTime.Now;
            Android.Util.Log.Debug("Nu App", "Application OnCreate --------------------------------- @" + LastTime.ToString());
			Globals.FlurryClient = new FlurryClient();
			Globals.FlurryClient.SetLogEnabled(true);
			CookieSyncManager.CreateInstance(this);
			CookieSyncManager.Instance.StartSync();
			CookieManager.Instance.SetAcceptCookie(true);
			base.OnCreate();
			
		    // Any exception thrown during setup is logged with its stack trace and swallowed, so
		    // startup continues but the remaining setup steps are skipped.
		    try
			{
				Almevia.Framework.News.ResourceIdManager.UpdateIdValues();

				APL.APL.Setup(this);
                Globals.FadeInAnimation = AnimationUtils.LoadAnimation(Globals.AppInstance, Resource.Animation.editable_collapse);
                Globals.FadeOutAnimation = AnimationUtils.LoadAnimation(Globals.AppInstance, Resource.Animation.editable_extend);

                Globals.DefaultItemImage = ImageUtils.DecodeSampledBitmapFromResource(Resources, Resource.Drawable.app_icon, 100, 100);

                // Registering the receiver and the possible network download run on the thread
                // pool, off the main thread, and the surrounding try does not catch exceptions
                // thrown inside this lambda.
                ThreadPool.QueueUserWorkItem(y =>
                {
                    RegisterReceiver(new NetworkReceiver(), new IntentFilter("android.net.conn.CONNECTIVITY_CHANGE"));

                    // Downloads data on the first launch or whenever no news categories are
                    // stored, and clears FirstTime only after UpdateData has returned.
                    if (Globals.FirstTime || DataManager.NumberOfNewsCategories == 0)
                    {
                        DataManager.UpdateData(null);
                        RateMeMaybe.ResetData(this);
                        Globals.FirstTime = false;
                    }
                });

			}
			catch (Exception ex)
			{
				Globals.Log(LogTag, ex.Message + ex.StackTrace);
			}
		}
		
		public override void OnTerminate()
		{
            LogDebug("Application OnTerminate ---------------------------------");
			// Only a thread that was actually started by one of the queue methods is aborted.
			if (_animThread != null)
			{
				_animThread.Abort();
			}
			base.OnTerminate();
		}
		
		public override void OnLowMemory()
		{
            LogDebug("Application OnLowMemory ---------------------------------");
			base.OnLowMemory();			
		}
		
		public static void LogDebug(string message)
		{
			Globals.Log(LogTag, message);
		}
		
		#region specialqueue code
		/// <summary>
		/// The view is held through a WeakReference so that a queued action does not keep the view
		/// alive, and Tag and Duration are captured at the time the action is queued.
		/// </summary>
		class AnimAction
        {
            public Action Action;
            public object Tag;
            public WeakReference View;
            public long Duration;
        }
        public static void StopAnimationThread()
        {
        }
            
        /// <summary>
        /// Dequeue the topic animation.
        /// </summary>
        /// <param name="topicFragment">topic to remove.</param>
        public static void DequeueTopicAnimation(ITopicSlideShow topicFragment)
        {
            // Taking the same lock as the slideshow loop prevents removal during its foreach,
            // which would otherwise throw because the collection was modified.
            lock (TopicAnimationQueue)
            {
                try
                {
                    TopicAnimationQueue.Remove(topicFragment);
                }
                catch (Exception e)
                {
                    LogDebug(e.Message + e.StackTrace);                    
                }
            }
            return;
        }
        /// <summary>
        /// Queues up a topic-fragment for animation. Starts the animation thread if not already started.
        /// </summary>
        /// <param name="topicFragment">topicFragment to animate.</param>
        public static void QueueUpTopicAnimation(ITopicSlideShow topicFragment)
        {
            lock (TopicAnimationQueue)
            {
                try
                {
                    // The Contains check keeps a fragment from being added twice, so each fragment
                    // advances at most once per pass.
                    if (!TopicAnimationQueue.Contains(topicFragment))
                    {
                        TopicAnimationQueue.Add(topicFragment);
                    }
                }
                catch (Exception e)
                {
                    LogDebug(e.Message + e.StackTrace);                    
                }
            }
            if (!animationThreadStarted || _animThread == null)
            {
                animationThreadStarted = true;
                _animThread = new Thread(() =>
                    {
                        while (true)
                        {
                            lock (TopicAnimationQueue)
                            {
                                foreach (ITopicSlideShow aTopicAnimationItem in TopicAnimationQueue)
                                {
                                    if (aTopicAnimationItem != null)
                                    {
                                        try
                                        {
                                            // For example, a slide played 12 s ago (12000 >=
                                            // 10000) advances, while one played 4 s ago waits for
                                            // a later pass. Because passes are 10 s apart, a slide
                                            // can stay on screen for nearly 20 s.
                                            if ((DateTime.Now - aTopicAnimationItem.LastPlayedSlide).TotalMilliseconds >= TransitionTime)
                                            {
                                                aTopicAnimationItem.GotoNextView();
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            LogDebug(e.Message + e.StackTrace);
                                        }
                                    }
                                }
                            }
                            // The sleep happens outside the lock, so fragments can be queued or
                            // removed between passes.
                            Thread.Sleep(TransitionTime);
                        }
                    });
                _animThread.Start();
            }
            return;
        }
	
        public static void QueueUpAnimatedAction(Action animationAction, View view, long duration)
        {
            // view.Tag is read immediately, so view must be non-null when this is called.
            AnimAction action = new AnimAction() { View = new WeakReference(view), Tag = view.Tag, Action = animationAction, Duration = duration };
            AnimationQueue.Enqueue(action);
            if (!animationThreadStarted || _animThread == null)
            {
                animationThreadStarted = true;
                _animThread = new Thread(() =>
                    {
                        while (true)
                        {
                            {
                                AnimAction animAction = AnimationQueue.Dequeue();
                                // A null entry, or an action whose view has already been
                                // collected, is dropped without running.
                                if (animAction != null && animAction.View.IsAlive)
                                {
                                    animAction.Action();
                                }
                            }
                            // A 20 ms pause between dequeues limits the loop to about 50 actions
                            // per second.
                            Thread.Sleep(20);
                        }
                    }
                );
                _animThread.Start();
            }
        }
		#endregion	
	}
}
