using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Almevia.Framework.Utilities
{
	public static class BitmapHelpers
	{
		/// <summary>Shows the bitmap in the view and recycles the bitmap it showed before (unless that is the shared default image).</summary>
		public static void ReplaceBitmap(this ImageView imageView, Bitmap bitmap)
		{
			Bitmap old = Shown(imageView);
			imageView.SetImageBitmap(bitmap);
			if (old != null && old != bitmap && old != Globals.DefaultItemImage && !old.IsRecycled)
				old.Recycle();
		}

		/// <summary>Takes the bitmap out of the view and recycles it.</summary>
		public static void RecycleBitmap(ImageView imageView)
		{
			Bitmap old = Shown(imageView);
			imageView.SetImageBitmap(null);
			if (old != null && old != Globals.DefaultItemImage && !old.IsRecycled)
				old.Recycle();
		}

		/// <summary>Gives the bitmap to the action, then disposes of it.</summary>
		public static void UseAndDispose(this Bitmap bitmap, Action<Bitmap> action)
		{
			using (bitmap)
				action(bitmap);
		}

		/// <summary>Decodes a picture file at the power-of-two sample size for width x height, turned by the given degrees.</summary>
		public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height, int degrees)
		{
			Bitmap bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(fileName, width, height);
			if (bitmap == null || degrees % 360 == 0)
				return bitmap;
			Matrix matrix = new Matrix();
			matrix.PostRotate(degrees);
			Bitmap turned = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
			bitmap.Recycle();
			return turned;
		}

		static Bitmap Shown(ImageView imageView)
		{
			BitmapDrawable drawable = imageView.Drawable as BitmapDrawable;
			return drawable == null ? null : drawable.Bitmap;
		}
	}
}
