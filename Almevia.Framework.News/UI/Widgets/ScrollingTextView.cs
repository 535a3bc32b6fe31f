/*
 * A TextView that always reports itself as focused, so focus-dependent behaviour such as marquee
 * scrolling keeps running. Focus-loss callbacks are filtered so that only focus gains reach the
 * base class.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Almevia.Framework.News.UI.Widgets
{
    public class ScrollingTextView : TextView
    {
		public ScrollingTextView (IntPtr nativePtr, Android.Runtime.JniHandleOwnership ownership)
			:base(nativePtr, ownership)
		{
		}

        public ScrollingTextView(Context context, IAttributeSet attrs, int defStyle) : 
			base(context, attrs, defStyle) { }

        public ScrollingTextView(Context context, IAttributeSet attrs) : 
            base(context, attrs) {}

        public ScrollingTextView(Context context) : base(context) { }

        public override bool IsFocused
        {
            get { return true; }
        }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            // A focus loss is dropped rather than forwarded, so the base view never handles losing
            // focus.
            if(gainFocus)
                base.OnFocusChanged(true, direction, previouslyFocusedRect);
        }

        public override void OnWindowFocusChanged(bool hasWindowFocus)
        {
            // A window focus loss is swallowed the same way, so the view never sees its window
            // lose focus.
            if(hasWindowFocus)
                base.OnWindowFocusChanged(true);
        }
    }
}
