using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Almevia.Framework.News.UI.Widgets
{
	/// <summary>An action bar: a title and a row of action buttons, built from the actionbar and actionbar_item layouts.</summary>
	public class Bar : RelativeLayout
	{
		readonly TextView title;
		readonly LinearLayout actions;
		readonly List<View> buttons = new List<View>();

		public Bar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.actionbar, this);
			title = FindViewById<TextView>(Resource.Id.actionbar_title);
			actions = FindViewById<LinearLayout>(Resource.Id.actionbar_actions);
		}

		public void setTitle(string text)
		{
			title.Text = text;
		}

		/// <summary>Adds a button showing the action's drawable; a tap runs the action's delegate with that button.</summary>
		public void AddAction(DelegateAction action)
		{
			View item = LayoutInflater.From(Context).Inflate(Resource.Layout.actionbar_item, actions, false);
			ImageButton button = item.FindViewById<ImageButton>(Resource.Id.actionbar_item);
			button.SetImageResource(action.Drawable);
			button.Enabled = Enabled;
			button.Click += (sender, e) => action.PerformAction(button);
			buttons.Add(button);
			actions.AddView(item);
		}

		/// <summary>Whether the actions take taps.</summary>
		public override bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				base.Enabled = value;
				foreach (View button in buttons)
					button.Enabled = value;
			}
		}

		public class DelegateAction
		{
			readonly Action<View> action;

			public DelegateAction(Context context, Action<View> action, int drawable)
			{
				this.action = action;
				Drawable = drawable;
			}

			public int Drawable { get; private set; }

			public void PerformAction(View view)
			{
				action(view);
			}
		}
	}
}
