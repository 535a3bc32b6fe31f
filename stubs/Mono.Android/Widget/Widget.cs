// Stand-in for Android's android.widget: the widgets the app's layouts and code use. Lists lay out their rows
// through their adapter on the UI thread, as Android does after setAdapter or notifyDataSetChanged.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public enum LayoutRules
	{
		LeftOf = 0,
		RightOf = 1,
		Above = 2,
		Below = 3
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text { get; set; }
		public virtual IMovementMethod MovementMethod { get; set; }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ImageView : View
	{
		internal string DrawableName;
		internal BitmapData Pixels;

		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Drawable Drawable {
			// After SetImageResource this gives null here, while Android gives the drawable of
			// that resource.
			get { return Pixels != null ? new BitmapDrawable (Bitmap.Of (Pixels)) : null; }
		}

		/// <summary>Shows the bitmap; a disposed peer has no Java object behind it any more, so it shows nothing, as on Android.</summary>
		public virtual void SetImageBitmap (Bitmap bm)
		{
			DrawableName = null;
			// A bitmap whose handle is zero clears the image, the same as a null bitmap.
			Pixels = bm == null || bm.Handle == IntPtr.Zero ? null : bm.Data;
		}

		public virtual void SetImageResource (int resId)
		{
			DrawableName = Phone.Res.Check ("drawable", resId);
			Pixels = null;
		}

		/// <summary>
		/// The scale type is ignored.
		/// </summary>
		public virtual void SetScaleType (ScaleType scaleType)
		{
		}

		public sealed class ScaleType : Java.Lang.Object
		{
			public static readonly ScaleType FitCenter = new ScaleType ();
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			internal readonly Dictionary<LayoutRules, int> Rules = new Dictionary<LayoutRules, int> ();

			public LayoutParams (int width, int height) : base (width, height) { }

			public void AddRule (LayoutRules verb, int anchor)
			{
				Rules [verb] = anchor;
			}
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context) { }
		public AbsoluteLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// <summary>Shows one child at a time; ShowNext moves to the next one.</summary>
	public class ViewAnimator : FrameLayout
	{
		public ViewAnimator (Context context) : base (context) { }
		public ViewAnimator (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int DisplayedChild { get; private set; }

		public override void AddView (View child)
		{
			base.AddView (child);
			child.Visibility = ChildCount - 1 == DisplayedChild ? ViewStates.Visible : ViewStates.Gone;
		}

		public void SetAnimateFirstView (bool animate)
		{
		}

		public virtual void ShowNext ()
		{
			if (ChildCount == 0)
				return;
			GetChildAt (DisplayedChild).Visibility = ViewStates.Gone;
			DisplayedChild = (DisplayedChild + 1) % ChildCount;
			GetChildAt (DisplayedChild).Visibility = ViewStates.Visible;
		}
	}

	public class ViewSwitcher : ViewAnimator
	{
		public ViewSwitcher (Context context) : base (context) { }
		public ViewSwitcher (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public interface IListAdapter : IJavaObject
	{
		int Count { get; }
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged ()
		{
			if (Changed != null)
				Changed ();
		}
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position)
		{
			return this [position] as Java.Lang.Object;
		}
	}

	/// <summary>An adapter view keeps the row views its adapter gave it as its children, laid out on the UI thread.</summary>
	public abstract class AdapterView : ViewGroup
	{
		IListAdapter adapter;
		bool layoutPending;

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public IListAdapter Adapter {
			get { return adapter; }
			set {
				// Only a BaseAdapter reports data changes here, while Android registers a data set
				// observer with any list adapter.
				if (adapter is BaseAdapter)
					((BaseAdapter) adapter).Changed -= RequestLayout;
				adapter = value;
				if (adapter is BaseAdapter)
					((BaseAdapter) adapter).Changed += RequestLayout;
				RequestLayout ();
			}
		}

		void RequestLayout ()
		{
			if (layoutPending)
				return;
			layoutPending = true;
			Phone.Device.Post (LayoutRows);
		}

		void LayoutRows ()
		{
			layoutPending = false;
			List<View> old = new List<View> (Children);
			RemoveAllViews ();
			// At most 100 rows are built, all at once, while Android builds only the rows that fit
			// on screen and recycles them as the list scrolls.
			int count = adapter == null ? 0 : Math.Min (adapter.Count, 100);
			for (int i = 0; i < count; i++)
				AddView (adapter.GetView (i, i < old.Count ? old [i] : null, this));
		}

		internal bool PerformItemClick (int position)
		{
			if (ItemClick == null || adapter == null || position < 0 || position >= adapter.Count)
				return false;
			ItemClick (this, new ItemClickEventArgs (this, GetChildAt (position), position, adapter.GetItemId (position)));
			return true;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}

	public class ListView : AdapterView
	{
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class GridView : AdapterView
	{
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			// The context and duration are ignored.
			return new Toast (text);
		}

		public void Show ()
		{
			Phone.Device.Event ("toast: \"" + text + "\"");
		}
	}

	public class PopupMenu : Java.Lang.Object
	{
		readonly Context context;
		internal IOnMenuItemClickListener Listener;

		public PopupMenu (Context context, View anchor)
		{
			// The anchor view is ignored, while Android opens the popup next to it.
			this.context = context;
			Menu = new Menu ();
		}

		public IMenu Menu { get; private set; }

		public MenuInflater MenuInflater {
			get { return new MenuInflater (context); }
		}

		public void SetOnMenuItemClickListener (IOnMenuItemClickListener listener)
		{
			Listener = listener;
		}

		public void Show ()
		{
			Phone.Device.ShowPopup (this);
		}

		public interface IOnMenuItemClickListener : IJavaObject
		{
			bool OnMenuItemClick (IMenuItem item);
		}
	}
}
