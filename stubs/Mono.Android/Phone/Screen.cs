// What the stand-in phone's screen shows: the open activity and its visible views, one a line, indented:
// type, id name, text, image (drawable name or bitmap size), WebView URL or text, list rows, pager page;
// then the toasts, popups and intents opened since the last look.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Phone
{
	static class Screen
	{
		internal static string Show (Activity activity, string crash, List<string> events)
		{
			StringBuilder text = new StringBuilder ();
			if (crash != null)
				text.AppendLine ("Unfortunately, the app has stopped. (" + crash + ")");
			else if (activity == null)
				text.AppendLine ("home screen");
			else {
				text.AppendLine (activity.GetType ().Name);
				if (activity.Content != null)
					Write (text, activity.Content, 1, null);
			}
			foreach (string e in events)
				text.AppendLine (e);
			return text.ToString ().TrimEnd ('\n');
		}

		/// <summary>The visible views of a tree, depth first.</summary>
		internal static IEnumerable<View> Visible (View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			ViewGroup group = view as ViewGroup;
			if (group != null)
				foreach (View child in group.Children.ToList ())
					foreach (View v in Visible (child))
						yield return v;
		}

		static void Write (StringBuilder text, View view, int depth, string prefix)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			List<string> parts = new List<string> ();
			if (prefix != null)
				parts.Add (prefix);
			parts.Add (view.GetType ().Name);
			string id = view.Id != 0 ? Res.IdName (view.Id) : null;
			if (id != null)
				parts.Add ("#" + id);
			if (view is TextView && (!string.IsNullOrEmpty (((TextView) view).Text) || view is EditText))
				parts.Add ("\"" + ((TextView) view).Text + "\"");
			if (view is ImageView)
				parts.Add (Image ((ImageView) view));
			if (view is WebView)
				parts.Add (Page ((WebView) view));
			if (view is ViewPager)
				parts.Add (Pages ((ViewPager) view));
			if (view is AdapterView)
				parts.Add (((AdapterView) view).ChildCount + " rows");
			parts.Add (Layout (view.LayoutParameters));
			if (!string.IsNullOrEmpty (view.ContentDescription))
				parts.Add ("(" + view.ContentDescription + ")");
			if (!view.Enabled)
				parts.Add ("(disabled)");
			text.Append (' ', depth * 2).AppendLine (string.Join (" ", parts.Where (p => !string.IsNullOrEmpty (p))));
			ViewGroup group = view as ViewGroup;
			if (group == null)
				return;
			int row = 0;
			foreach (View child in group.Children.ToList ())
				Write (text, child, depth + 1, view is AdapterView ? "[" + row++ + "]" : null);
		}

		/// <summary>A view's size where it is given in pixels (not "fill" or "wrap" both ways), and where it is put beside others.</summary>
		static string Layout (ViewGroup.LayoutParams layout)
		{
			if (layout == null)
				return null;
			List<string> parts = new List<string> ();
			if (layout.Width >= 0 || layout.Height >= 0)
				parts.Add ("size " + Size (layout.Width) + "x" + Size (layout.Height));
			RelativeLayout.LayoutParams relative = layout as RelativeLayout.LayoutParams;
			if (relative != null)
				foreach (KeyValuePair<LayoutRules, int> rule in relative.Rules)
					parts.Add (Regex.Replace (rule.Key.ToString (), "(?<=.)([A-Z])", " $1").ToLowerInvariant () + " #" + Res.IdName (rule.Value));
			return string.Join (" ", parts);
		}

		static string Size (int size)
		{
			return size == ViewGroup.LayoutParams.MatchParent ? "fill" : size == ViewGroup.LayoutParams.WrapContent ? "wrap" : size.ToString ();
		}

		static string Image (ImageView view)
		{
			if (view.DrawableName != null)
				return "drawable " + view.DrawableName;
			if (view.Pixels == null)
				return "no image";
			return view.Pixels.Recycled ? "recycled bitmap" : "bitmap " + view.Pixels.Width + "x" + view.Pixels.Height;
		}

		static string Page (WebView view)
		{
			if (view.Html != null) {
				string plain = PlainText (view.Html);
				return "page \"" + (plain.Length > 60 ? plain.Substring (0, 60) + "..." : plain) + "\"";
			}
			return view.Url != null ? "url " + view.Url : "blank";
		}

		static string Pages (ViewPager pager)
		{
			if (pager.Adapter == null || pager.Adapter.Count == 0)
				return "no pages";
			Java.Lang.ICharSequence title = pager.Adapter.GetPageTitleFormatted (pager.CurrentItem);
			return "page " + (pager.CurrentItem + 1) + " of " + pager.Adapter.Count + (title == null ? "" : " \"" + title + "\"");
		}

		static string PlainText (string html)
		{
			string text = Regex.Replace (html, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<img[^>]*src=\"([^\"]*)\"[^>]*>", "\n[image $1]\n", RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<a[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", "[$2 -> $1]", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<br\\s*/?>|</p>|</h\\d>|</div>", "\n", RegexOptions.IgnoreCase);
			text = WebUtility.HtmlDecode (Regex.Replace (text, "<[^>]+>", ""));
			return string.Join ("\n", text.Split ('\n').Select (l => Regex.Replace (l, "\\s+", " ").Trim ()).Where (l => l.Length > 0));
		}

		/// <summary>The `html ID` command: a WebView's page as text, and the javascript: calls it was given.</summary>
		internal static string Html (WebView view)
		{
			StringBuilder text = new StringBuilder ();
			text.AppendLine ("url: " + (view.Url ?? ""));
			if (view.Html != null)
				text.AppendLine (PlainText (view.Html));
			foreach (string script in view.Scripts)
				text.AppendLine ("javascript: " + script);
			return text.ToString ().TrimEnd ('\n');
		}
	}
}
