/*
 * Decodes bitmaps from a resource or a file in two passes: a bounds-only decode reads the
 * picture's size without allocating pixels, CalculateInSampleSize picks a power-of-two reduction
 * from it, and a second decode loads the pixels at that reduction.
 */
using Android.Content.Res;
using Android.Graphics;

namespace Almevia.Framework.Utilities
{
	/// <summary>Decodes pictures no larger than needed: at the largest power-of-two sample size that keeps them at least the asked size.</summary>
	public static class ImageUtils
	{
		public static Bitmap DecodeSampledBitmapFromResource(Resources res, int resId, int reqWidth, int reqHeight)
		{
			BitmapFactory.Options options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeResource(res, resId, options);
			options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeResource(res, resId, options);
		}

		/// <summary>Like DecodeSampledBitmapFromResource, for a file, in the memory-saving 565 format.</summary>
		public static Bitmap DecodeSampledBitmapFromResourceMemOpt(string path, int reqWidth, int reqHeight)
		{
			BitmapFactory.Options options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeFile(path, options);
			options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
			options.InJustDecodeBounds = false;
			options.InPreferredConfig = Bitmap.Config.Rgb565;
			options.InPurgeable = true;
			options.InInputShareable = true;
			return BitmapFactory.DecodeFile(path, options);
		}

		/// <summary>
		/// Doubles the sample size while halving once more still leaves both sides at or above the
		/// request. For 4000x3000 asked at 1000x700: 2 gives 2000x1500, 4 gives 1000x750, 8 would
		/// give 500 wide, so 4 is returned; a picture already smaller than the request keeps 1.
		/// </summary>
		static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			int inSampleSize = 1;
			while (options.OutWidth / (inSampleSize * 2) >= reqWidth && options.OutHeight / (inSampleSize * 2) >= reqHeight)
				inSampleSize *= 2;
			return inSampleSize;
		}
	}
}
