using System;
using Android.App;
using Android.Widget;

namespace Almevia.Framework.Images
{
	/// <summary>An image view waiting for a picture, and what to do on the activity's UI thread once the picture is there.</summary>
	public class ImageWrapper
	{
		public ImageWrapper(ImageView imageView, Activity activity, Action action) : this(imageView, activity, action, 0f, 0f)
		{
		}

		public ImageWrapper(ImageView imageView, Activity activity, Action action, float width, float height)
		{
			ImageView = imageView;
			Activity = activity;
			Action = action;
			Width = width;
			Height = height;
		}

		public ImageView ImageView { get; private set; }
		public Activity Activity { get; private set; }
		public Action Action { get; private set; }
		public float Width { get; private set; }
		public float Height { get; private set; }
	}
}
