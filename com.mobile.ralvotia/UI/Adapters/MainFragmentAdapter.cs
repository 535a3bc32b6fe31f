using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Almevia.Framework;
using Almevia.Framework.News;
using Almevia.Framework.News.DAL;
using Almevia.Framework.Utilities;
using Java.Lang;
using com.mobile.ralvotia.UI.Fragments;

namespace com.mobile.ralvotia.UI.Adapters
{

    public class MainFragmentAdapter : FragmentStatePagerAdapter
    {
        #region Static Variables

        private int _mCount;
        public static NewsCategory[] Content;
        public static LRUCache<long, Article[]> ArticleCache = new LRUCache<long, Article[]>(140);
        public List<string> Titles;
        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new FragmentStatePagerAdapter that supports lazy-loading and
        /// is capable of invalidating its cache.
        /// </summary>
        /// <param name="fm">Current Fragment Manager instance</param>
        public MainFragmentAdapter(FragmentManager fm)
            : base(fm)
        {
            this.InvalidateCache();
        }

        #endregion

        #region MainFragmentAdapter Members

        /// <summary>
        /// Invalidates all cache stores associated with current Main Fragment instance
        /// and re-instantiates them with new values.
        /// </summary>
        public void InvalidateCache()
        {
            DateTime start = DateTime.Now;
            // Set new _Cache values
            Content = DataManager.NewsCategories.ToArray();

            // Set count
            this._mCount = Content.Length;

            this.Titles = (from k in Content
                           select k.Name).ToList();

            ArticleCache = new LRUCache<long, Article[]>(140);

            foreach (NewsCategory category in Content)
            {
                Article[] articles = DataManager.GetArticlesForCategory(category.VisionID).ToArray();
                
                ArticleCache.Put(category.VisionID, articles);
            }

            DateTime end = DateTime.Now;
            Log.Debug("Nu App", "DB Cache Invalidate and collect took " + (end - start).TotalMilliseconds + "ms");
        }

        /// <summary>
        /// Refreshes all cache stores associated with current Main Fragment instance.
        /// </summary>
        public void Update()
        {
            this.InvalidateCache();
        }
        #endregion

        #region FragmentStatePagerAdapter Members
        public override void SetPrimaryItem(View container, int position, Java.Lang.Object @object)
        {
            base.SetPrimaryItem(container, position, @object);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            base.SetPrimaryItem(container, position, @object);
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            base.DestroyItem(container, position, @object);
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            base.DestroyItem(container, position, @object);
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            var fragment = (TopicFragment)@object;
            var title = fragment.Title;
            var index = this.Titles.IndexOf(title);

            if (index >= 0)
            {
                return index;
            }
            else
            {
                return PagerAdapter.PositionNone;
            }
        }

        /// <summary>
        /// Gets the Fragment.instance at the currently specified position within the adapter.
        /// </summary>
        /// <param name="position">Position of Fragment to return within the adapter</param>
        /// <returns>Fragment.instance requested</returns>
        public override Fragment GetItem(int position)
        {
            // Return Fragment with applied NewsCategory metadata at specified position
            return new TopicFragment(Content[position % Content.Length]);
        }
        #endregion

        #region Slate2 Members

        /// <summary>
        /// Gets the title requested for the Fragment.instance at that position.
        /// </summary>
        /// <param name="position">The position of the title to be returned</param>
        /// <returns>Formatted string requested, as an instance of Java.Lang.ICharSequence</returns>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(Content[position % Content.Length].Name.ToUpper());
        }

        #endregion
        /// <summary>
        /// Sets the count.
        /// </summary>
        /// <param name='count'>
        /// The count of Fragments to hold
        /// </param>
        public void SetCount(int count)
        {
            if (count <= 0 || count > 10)
            {
                return;
            }

            this._mCount = count;

            this.NotifyDataSetChanged();
        }

        public override int Count
        {
            get
            {
                return this._mCount;
            }
        }
    }
}
