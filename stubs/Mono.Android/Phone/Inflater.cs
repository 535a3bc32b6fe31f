// Layout inflation for the stand-in phone: reads the app's layout XML and builds the views. A tag is a
// framework widget by its simple name, or a Java name: a registered binding type (the packages that bindings
// register with TypeManager, or a [Register] name), or one of the app's own views by its Xamarin Java name
// (lower-cased namespace + class).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Phone
{
	static class Inflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type> ();

		internal static View Inflate (Context context, int layout)
		{
			return Create (context, XDocument.Load (Res.File ("layout", layout)).Root);
		}

		internal static IEnumerable<string> MenuTitles (int menu)
		{
			return XDocument.Load (Res.File ("menu", menu)).Root.Elements ("item").Select (e => (string) e.Attribute (android + "title"));
		}

		static string Name (string reference)
		{
			return reference == null ? null : reference.Substring (reference.IndexOf ('/') + 1);
		}

		static View Create (Context context, XElement element)
		{
			Type type = types.GetOrAdd (element.Name.LocalName, TypeOf);
			View view;
			try {
				view = (View) Activator.CreateInstance (type, context, new Attributes ());
			} catch (TargetInvocationException e) {
				throw new InflateException ("Binary XML: Error inflating class " + element.Name.LocalName, e.InnerException);
			}
			if (view.Context == null)
				view.Context = context;
			string id = (string) element.Attribute (android + "id");
			if (id != null) {
				view.Id = Res.IdOf (Name (id));
				if (view.Id == 0)
					throw new InflateException ("the app's Resource.Id has no " + Name (id) + " (layout element " + element.Name.LocalName + ")");
			}
			string visibility = (string) element.Attribute (android + "visibility");
			if (visibility != null)
				view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			// Every view gets a plain ViewGroup.LayoutParams built from only layout_width and
			// layout_height, so margins, weights and layout rules in the XML are dropped; Android
			// instead asks the parent's generateLayoutParams. A missing size becomes wrap here,
			// where Android throws.
			view.LayoutParameters = new ViewGroup.LayoutParams (Size ((string) element.Attribute (android + "layout_width")), Size ((string) element.Attribute (android + "layout_height")));
			string text = (string) element.Attribute (android + "text");
			if (text != null && view is TextView)
				((TextView) view).Text = text;
			string src = (string) element.Attribute (android + "src");
			if (src != null && view is ImageView)
				((ImageView) view).SetImageResource (Res.ByName ("drawable", Name (src)));
			string description = (string) element.Attribute (android + "contentDescription");
			if (description != null)
				view.ContentDescription = description;
			foreach (XElement child in element.Elements ())
				((ViewGroup) view).AddView (Create (context, child));
			return view;
		}

		static int Size (string value)
		{
			if (value == null || value == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			if (value == "match_parent" || value == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			// Units are cut off without density scaling, so "16dp" gives 16, unlike Android, which
			// converts dp and sp to pixels; a value with no leading digits makes int.Parse throw.
			return int.Parse (new string (value.TakeWhile (char.IsDigit).ToArray ()));
		}

		static Type TypeOf (string tag)
		{
			Type type;
			if (!tag.Contains ('.'))
				type = new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select (ns => typeof (View).Assembly.GetType (ns + tag)).FirstOrDefault (t => t != null);
			else
				type = TypeManager.GetJavaToManagedType (tag)
					?? Registered (tag.Replace ('.', '/'))
					?? Device.App.GetTypes ().FirstOrDefault (t => t.Namespace != null && (t.Namespace.ToLowerInvariant () + "." + t.Name) == tag);
			if (type == null || !typeof (View).IsAssignableFrom (type))
				throw new InflateException ("Binary XML: Error inflating class " + tag + ": no such view class");
			return type;
		}

		static Type Registered (string jniName)
		{
			return new [] { typeof (View).Assembly, Device.App }.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => t.GetCustomAttributes<RegisterAttribute> (false).Any (r => r.Name == jniName));
		}

		/// <summary>The layout's attributes reach the view through the inflater (see Create), not through the set.</summary>
		class Attributes : Java.Lang.Object, IAttributeSet
		{
		}
	}
}

namespace Android.Views
{
	public class InflateException : Exception
	{
		public InflateException (string message) : base (message)
		{
		}

		public InflateException (string message, Exception inner) : base (message, inner)
		{
		}
	}
}
