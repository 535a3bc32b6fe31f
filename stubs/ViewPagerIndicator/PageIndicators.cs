// Stand-in for the ViewPagerIndicator library's views (Jake Wharton's CirclePageIndicator and TitlePageIndicator),
// which the 005 binding names. They follow the pager they are given, show its pages (titles or dots) as their
// content description, and pass page changes on to the listener set on them. They draw nothing.
using System;
using System.Linq;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace ViewPagerIndicator
{
	public abstract class PageIndicatorView : View, IPageIndicator
	{
		ViewPager.IOnPageChangeListener listener;

		protected PageIndicatorView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected ViewPager Pager { get; private set; }

		/// <summary>What the indicator shows of the pager's pages.</summary>
		public override string ContentDescription
		{
			get { return Pager == null || Pager.Adapter == null ? null : Describe(Pager.Adapter, Pager.CurrentItem); }
			set { }
		}

		protected abstract string Describe(PagerAdapter adapter, int current);

		public void SetViewPager(ViewPager view)
		{
			Pager = view;
			view.SetOnPageChangeListener(this);
		}

		public void SetViewPager(ViewPager view, int initialPosition)
		{
			SetViewPager(view);
			SetCurrentItem(initialPosition);
		}

		public void SetCurrentItem(int item)
		{
			if (Pager == null)
				throw new InvalidOperationException("ViewPager has not been bound.");
			Pager.SetCurrentItem(item);
		}

		public void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener)
		{
			this.listener = listener;
		}

		public void NotifyDataSetChanged()
		{
		}

		public void OnPageScrollStateChanged(int state)
		{
			if (listener != null)
				listener.OnPageScrollStateChanged(state);
		}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
			if (listener != null)
				listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected(int position)
		{
			if (listener != null)
				listener.OnPageSelected(position);
		}
	}

	public class CirclePageIndicator : PageIndicatorView
	{
		public CirclePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected override string Describe(PagerAdapter adapter, int current)
		{
			return string.Join(" ", Enumerable.Range(0, adapter.Count).Select(i => i == current ? "●" : "○"));
		}
	}

	public class TitlePageIndicator : PageIndicatorView
	{
		public TitlePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected override string Describe(PagerAdapter adapter, int current)
		{
			return string.Join(" | ", Enumerable.Range(0, adapter.Count).Select(i => i == current ? "[" + adapter.GetPageTitleFormatted(i) + "]" : adapter.GetPageTitleFormatted(i).ToString()));
		}
	}
}
