/*
 * Pages through one category's articles, one ArticleFragment per page. The constructor and Update
 * load them from DataManager into the static Content array and rebuild the page count and titles
 * from it; GetItem and the page titles read that array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;

using Almevia.Framework.News.DAL;
using Almevia.Framework.News.UI.Fragments;

namespace Almevia.Framework.News.UI
{	
	public class ArticleFragmentAdapter : FragmentStatePagerAdapter {
		/// <summary>
		/// Static, so a newer adapter's load replaces the articles every instance shows.
		/// </summary>
		public static Article[] Content;

		int _mCount;
		long _categoryID = -1;

		public List<string> Titles { get; set; }

		public ArticleFragmentAdapter(FragmentManager fm, long categoryID) : 
			base(fm) {
			_categoryID = categoryID;
			Content = DataManager.GetArticlesForCategory (this._categoryID).ToArray();
			_mCount = Content.Length;
			Titles = Content.Select (k => k.Title).ToList();
		}

		public override int Count{
			get { return _mCount; }
		}
	    public void Update()
	    {
			Content = DataManager.GetArticlesForCategory(this._categoryID).ToArray();
			_mCount = Content.Length;
			Titles = Content.Select(k => k.Title).ToList();
	    }

		/// <summary>
		/// Finds a fragment's page by its title in Titles, first match winning; PositionNone makes
		/// the pager drop it.
		/// </summary>
		public override int GetItemPosition(Java.Lang.Object @object) {
			var f = (ArticleFragment)@object;
			var title = f.Title;
			var index = this.Titles.IndexOf(title);

			if(index >= 0)
				return index;
			return PositionNone;
		}

		/**
         * Return the Fragment associated with a specified position.
         */
		public override Android.Support.V4.App.Fragment GetItem(int position) {
			// The modulo wraps positions past the article count: with 3 articles and a count of 5,
			// position 4 shows article 1.
			return new ArticleFragment(ArticleFragmentAdapter.Content[position % Content.Length]);
		}

		/**
         * Return the upper-cased title of the article at {@code position}.
         */
		public override ICharSequence GetPageTitleFormatted(int position) {
			return new Java.Lang.String(ArticleFragmentAdapter.Content[position % Content.Length].Title.ToUpper());
		}

		public void SetCount(int count) {
			// Counts outside 1 to 10 are ignored, leaving the count unchanged.
			if (count > 0 && count <= 10) {
				_mCount = count;
				NotifyDataSetChanged();
			}
		}
	}
}
