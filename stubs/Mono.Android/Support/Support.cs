// Stand-in for the Android Support library v4 (fragments, ViewPager, pager adapters). The ViewPager shows
// the current page's fragment, replaces it on a page change and re-asks GetItemPosition on NotifyDataSetChanged.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		public FragmentActivity Activity { get; internal set; }
		public Android.Views.View View { get; internal set; }
		public bool HasOptionsMenu { get; private set; }

		public Android.Content.Res.Resources Resources {
			// Reading this before the fragment is attached fails with a NullReferenceException in
			// this stub, unlike the support library, which throws IllegalStateException.
			get { return Activity.Resources; }
		}

		public void SetHasOptionsMenu (bool hasMenu)
		{
			// This only stores the flag, while the support library also invalidates the options
			// menu when the fragment is added and not hidden.
			HasOptionsMenu = hasMenu;
		}

		public void StartActivity (Intent intent)
		{
			Activity.StartActivity (intent);
		}

		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return null;
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}

		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return false;
		}
	}

	/// <summary>Holds an activity's added fragments and drives their lifecycle.</summary>
	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		internal readonly List<Fragment> Added = new List<Fragment> ();

		internal FragmentManager (FragmentActivity activity)
		{
			this.activity = activity;
		}

		internal void Add (Fragment fragment, ViewGroup container)
		{
			fragment.Activity = activity;
			Added.Add (fragment);
			fragment.View = fragment.OnCreateView (LayoutInflater.From (activity), container, null);
		}

		internal void Remove (Fragment fragment)
		{
			if (!Added.Remove (fragment))
				return;
			fragment.OnSaveInstanceState (new Bundle ());
			fragment.OnDestroy ();
		}
	}

	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager fragments;

		public FragmentManager SupportFragmentManager {
			get { return fragments ?? (fragments = new FragmentManager (this)); }
		}

		public override void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);
			foreach (Fragment fragment in SupportFragmentManager.Added.ToList ())
				fragment.OnConfigurationChanged (newConfig);
		}

		internal override void CreateOptionsMenu (IMenu menu)
		{
			base.CreateOptionsMenu (menu);
			foreach (Fragment fragment in SupportFragmentManager.Added.Where (f => f.HasOptionsMenu).ToList ())
				fragment.OnCreateOptionsMenu (menu, MenuInflater);
		}

		internal override bool OptionsItemSelected (IMenuItem item)
		{
			return base.OptionsItemSelected (item) ||
				SupportFragmentManager.Added.Where (f => f.HasOptionsMenu).ToList ().Any (f => f.OnOptionsItemSelected (item));
		}
	}

	public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;

		protected FragmentStatePagerAdapter (FragmentManager fm)
		{
			manager = fm;
		}

		public abstract Fragment GetItem (int position);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			// Every call asks GetItem for a new fragment and creates its view at once, while the
			// support library reuses a fragment it still holds for that position, restores its
			// saved state and commits the add in a transaction at FinishUpdate.
			Fragment fragment = GetItem (position);
			manager.Add (fragment, container);
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			manager.Remove ((Fragment) @object);
		}

		internal override Android.Views.View ViewOf (Java.Lang.Object @object)
		{
			return ((Fragment) @object).View;
		}
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		internal event Action Changed;

		public abstract int Count { get; }

		public virtual int GetItemPosition (Java.Lang.Object @object)
		{
			return PositionUnchanged;
		}

		public virtual ICharSequence GetPageTitleFormatted (int position)
		{
			return null;
		}

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			// This returns null here, while the support library's default throws
			// UnsupportedOperationException unless a subclass overrides it.
			return null;
		}

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			DestroyItem ((Android.Views.View) container, position, @object);
		}

		public virtual void DestroyItem (Android.Views.View container, int position, Java.Lang.Object @object)
		{
		}

		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			SetPrimaryItem ((Android.Views.View) container, position, @object);
		}

		public virtual void SetPrimaryItem (Android.Views.View container, int position, Java.Lang.Object @object)
		{
		}

		public virtual void NotifyDataSetChanged ()
		{
			if (Changed != null)
				Changed ();
		}

		internal virtual Android.Views.View ViewOf (Java.Lang.Object @object)
		{
			return @object as Android.Views.View;
		}
	}

	[Register ("android/support/v4/view/ViewPager")]
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		Java.Lang.Object page;
		int pagePosition = -1;
		bool populatePending;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int CurrentItem { get; private set; }

		public PagerAdapter Adapter {
			get { return adapter; }
			set {
				if (adapter != null) {
					adapter.Changed -= DataSetChanged;
					DestroyPage ();
				}
				adapter = value;
				CurrentItem = 0;
				if (adapter != null)
					adapter.Changed += DataSetChanged;
				RequestPopulate ();
			}
		}

		public void SetOnPageChangeListener (IOnPageChangeListener listener)
		{
			listeners.Clear ();
			if (listener != null)
				listeners.Add (listener);
		}

		public void SetCurrentItem (int item)
		{
			SetCurrentItem (item, true);
		}

		/// <summary>
		/// smoothScroll is ignored, and the page is built on a later post rather than within this
		/// call.
		/// </summary>
		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			item = System.Math.Max (0, System.Math.Min (item, adapter.Count - 1));
			bool changed = item != CurrentItem;
			if (!changed && page != null)
				return;
			CurrentItem = item;
			if (changed)
				foreach (IOnPageChangeListener listener in listeners.ToList ())
					listener.OnPageSelected (item);
			RequestPopulate ();
		}

		/// <summary>What a finger does: drag, let the page settle, and land on the new page.</summary>
		internal void Swipe (int item)
		{
			foreach (IOnPageChangeListener listener in listeners.ToList ())
				listener.OnPageScrollStateChanged (1);
			SetCurrentItem (item, true);
			foreach (IOnPageChangeListener listener in listeners.ToList ())
				listener.OnPageScrollStateChanged (0);
		}

		void DataSetChanged ()
		{
			if (page != null) {
				int position = adapter.GetItemPosition (page);
				if (position == PagerAdapter.PositionNone)
					DestroyPage ();
				else if (position >= 0)
					pagePosition = CurrentItem = position;
			}
			RequestPopulate ();
		}

		void RequestPopulate ()
		{
			if (populatePending)
				return;
			populatePending = true;
			Phone.Device.Post (Populate);
		}

		void DestroyPage ()
		{
			if (page == null)
				return;
			RemoveAllViews ();
			adapter.DestroyItem (this, pagePosition, page);
			page = null;
			pagePosition = -1;
		}

		void Populate ()
		{
			populatePending = false;
			if (adapter == null || adapter.Count == 0) {
				if (adapter != null)
					DestroyPage ();
				return;
			}
			CurrentItem = System.Math.Min (CurrentItem, adapter.Count - 1);
			if (page != null && pagePosition == CurrentItem)
				return;
			DestroyPage ();
			// Only the current page is instantiated, while the support library by default also
			// keeps one page on each side.
			page = adapter.InstantiateItem (this, CurrentItem);
			pagePosition = CurrentItem;
			Android.Views.View view = adapter.ViewOf (page);
			if (view != null)
				AddView (view);
			adapter.SetPrimaryItem (this, CurrentItem, page);
		}

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}
}

namespace Android.Support.V4.Content
{
	public class CursorLoader : Java.Lang.Object
	{
		public CursorLoader (Context context, Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
		}

		/// <summary>The phone has no media content provider: there is no cursor to give.</summary>
		public Java.Lang.Object LoadInBackground ()
		{
			return null;
		}
	}
}
