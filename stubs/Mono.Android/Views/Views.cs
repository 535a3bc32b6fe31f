// Stand-in for Android's android.view: the view tree, inflation, menus and the display of a 480x800 phone.
// It renders no pixels: the stand-in phone prints the visible tree (see Phone/Screen.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public enum WindowFeatures
	{
		NoTitle = 1
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateHidden = 2
	}

	public enum FocusSearchDirection
	{
		Backward = 1,
		Forward = 2
	}

	public class View : Java.Lang.Object
	{
		Context context;
		internal ViewGroup ParentGroup;

		public View (Context context)
		{
			this.context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyle) : this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context {
			get { return context; }
			internal set { context = value; }
		}

		public virtual int Id { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual string ContentDescription { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public virtual bool IsFocused {
			// This is always false here, while Android reports whether the view holds focus.
			get { return false; }
		}

		public event EventHandler Click;

		public bool PerformClick ()
		{
			// A disabled view ignores the click here, while Android's performClick calls the
			// listener whether the view is enabled or not.
			if (Click == null || !Enabled)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		protected virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
		}

		public virtual void OnWindowFocusChanged (bool hasWindowFocus)
		{
		}

		/// <summary>
		/// Nothing is drawn, so the colour is dropped.
		/// </summary>
		public virtual void SetBackgroundColor (Color color)
		{
		}

		public void StartAnimation (Animation animation)
		{
		}

		public bool Post (Action action)
		{
			Phone.Device.Post (action);
			return true;
		}

		public View FindViewById (int id)
		{
			return Find (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Find (id);
		}

		internal virtual View Find (int id)
		{
			return Id == id && id != 0 ? this : null;
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount {
			get { return children.Count; }
		}

		internal IEnumerable<View> Children {
			get { return children; }
		}

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public virtual void AddView (View child)
		{
			if (child.ParentGroup != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.ParentGroup = this;
			children.Add (child);
		}

		public virtual void RemoveAllViews ()
		{
			foreach (View child in children)
				child.ParentGroup = null;
			children.Clear ();
		}

		internal override View Find (int id)
		{
			return base.Find (id) ?? children.Select (c => c.Find (id)).FirstOrDefault (v => v != null);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width;
			public int Height;
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			View view = Phone.Inflater.Inflate (context, resource);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}
	}

	public interface IMenuItem : IJavaObject
	{
		Java.Lang.ICharSequence TitleFormatted { get; }
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add (string title);
		int Size ();
		IMenuItem GetItem (int index);
	}

	class MenuItem : Java.Lang.Object, IMenuItem
	{
		internal MenuItem (string title)
		{
			TitleFormatted = new Java.Lang.String (title);
		}

		public Java.Lang.ICharSequence TitleFormatted { get; private set; }
	}

	class Menu : Java.Lang.Object, IMenu
	{
		readonly List<IMenuItem> items = new List<IMenuItem> ();

		public IMenuItem Add (string title)
		{
			MenuItem item = new MenuItem (title);
			items.Add (item);
			return item;
		}

		public int Size ()
		{
			return items.Count;
		}

		public IMenuItem GetItem (int index)
		{
			return items [index];
		}

		public override string ToString ()
		{
			return string.Join (" | ", items.Select (i => i.TitleFormatted.ToString ()));
		}
	}

	public class MenuInflater : Java.Lang.Object
	{
		internal MenuInflater (Context context)
		{
		}

		/// <summary>Adds the items of a menu resource (res/menu/NAME.xml: item elements with an android:title).</summary>
		public void Inflate (int menuRes, IMenu menu)
		{
			foreach (string title in Phone.Inflater.MenuTitles (menuRes))
				menu.Add (title);
		}
	}

	public class Display : Java.Lang.Object
	{
		public int Width {
			// This is a fixed 800 or 480 taken from the orientation, not the size of a real
			// screen.
			get { return Phone.Device.Configuration.Orientation == Android.Content.Res.Orientation.Landscape ? 800 : 480; }
		}

		public int Height {
			get { return Phone.Device.Configuration.Orientation == Android.Content.Res.Orientation.Landscape ? 480 : 800; }
		}
	}

	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay {
			get { return new Display (); }
		}
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
	}

	public static class AnimationUtils
	{
		public static Animation LoadAnimation (Context context, int id)
		{
			Phone.Res.Check ("anim", id);
			// The animation checks the resource id but has no effect when started.
			return new Animation ();
		}
	}
}
