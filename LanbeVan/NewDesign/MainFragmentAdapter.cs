using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Almevia.Framework.News.DAL;
using Almevia.Framework.Utilities;
using Java.Lang;
using String = Java.Lang.String;


namespace com.mobile.lanbevan.NewDesign
{
    public class MainFragmentAdapter : FragmentStatePagerAdapter
    {
        private int _mCount = 0;
        public static NewsCategory[] Content;
        public static LRUCache<long, Article[]> ArticleCache = new LRUCache<long, Article[]>(140);
        public List<string> Titles;
        /// <summary>
        /// Creates a new MainFragmentAdapter, used to give information to the activity
        /// about the pages to show.
        /// </summary>
        /// <param name="fm">The support fragment manager to be used.</param>
        public MainFragmentAdapter(FragmentManager fm) : base(fm)
        {
            InvalidateCache();
        }

        /// <summary>
        /// A count of fragments that will be shown. It is linked to the count attribute of the adapter.
        /// </summary>
        public override int Count
        {
            get { return _mCount; }
        }

        /// <summary>
        /// Invalidates the cache.
        /// </summary>
        public void InvalidateCache()
        {
            DateTime start = DateTime.Now;
            Content = DataManager.NewsCategories.ToArray();
            _mCount = Content.Length;
            Titles = Content.Select(k => k.Name).ToList();
            ArticleCache = new LRUCache<long, Article[]>(140);
            foreach (var category in Content)
            {
                var list = DataManager.GetArticlesForCategory(category.VisionID).ToArray();
                ArticleCache.Put(category.VisionID,list);
            }
            Log.Debug("Nu App", "DB Cache Invalidate and collect took " +(DateTime.Now-start).TotalMilliseconds + "ms");
        }
        public void Update()
        {
            InvalidateCache();
        }

        public override void SetPrimaryItem(View container, int position, Java.Lang.Object @object)
        {
            base.SetPrimaryItem(container, position, @object);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            base.SetPrimaryItem(container, position, @object);

        }

        /// <summary>
        /// Calls the destroy item from the base class
        /// </summary>
        /// <param name="container">the view group</param>
        /// <param name="position">the item that is currently at this position</param>
        /// <param name="object">the internal object representing the data</param>
        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            base.DestroyItem(container, position, @object);
        }

        /// <summary>
        /// Calls the destroy item from the base class
        /// </summary>
        /// <param name="container">the view group</param>
        /// <param name="position">the item that is currently at this position</param>
        /// <param name="object">the internal object representing the data</param>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            base.DestroyItem(container, position, @object);
        }
        /// <summary>
        /// Get the position of the item that needs to be shown, looked up by the fragment's title.
        /// If the title no longer exists, this will prompt the system to re-generate the fragment.
        /// </summary>
        /// <param name="object">The object representing the data for the list</param>
        /// <returns>The position in the ViewPager of the Fragment that represents the list</returns>
        public override int GetItemPosition(Java.Lang.Object @object)
        {
            var item = (TopicFragment)@object;
            var id = item.Title;
            var position = Titles.IndexOf(id);
            if (position >= 0)
                return position;
            else
                return PositionNone;
        }

        /// <summary>
        /// Get a new TopicFragment for a specific position.
        /// </summary>
        /// <param name="position">position to get a TopicFragment for</param>
        /// <returns>a TopicFragment representing such a fragment</returns>
        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return new TopicFragment(Content[position % Content.Length]);
        }

        /// <summary>
        /// Returns the upper-case category name to be used in the title strip
        /// </summary>
        /// <param name="position">position of page to get title for</param>
        /// <returns>the title as an ICharSequence, which can be easily casted to a String in case you need one</returns>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new String(Content[position % Content.Length].Name.ToUpper());
        }

        /// <summary>
        /// Sets the total number of fragments that will be available, within the range [1,10].
        /// </summary>
        /// <param name="count">total number of fragments</param>
        public void SetCount(int count)
        {
            if (count > 0 && count <= 10)
            {
                _mCount = count;
                this.NotifyDataSetChanged();
            }
        }
    }
}
