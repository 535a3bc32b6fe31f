// Stand-in for Android's android.graphics. Bitmaps are decoded for real (size and pixels) by SkiaSharp.
// As on Android, a Bitmap peer and its pixels are two things: Dispose drops the peer (a view that shows the
// pixels keeps them), Recycle frees the pixels.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
			A = (byte) a;
		}

		public byte R, G, B, A;

		public static Color White { get { return new Color (255, 255, 255); } }
		public static Color Black { get { return new Color (0, 0, 0); } }
		public static Color Blue { get { return new Color (0, 0, 255); } }
		public static Color Green { get { return new Color (0, 255, 0); } }
	}

	public class Matrix : Java.Lang.Object
	{
		internal float Degrees;

		public bool PostRotate (float degrees)
		{
			Degrees += degrees;
			return true;
		}
	}

	public class Rect : Java.Lang.Object
	{
	}

	/// <summary>The Java object behind a Bitmap: the decoded pixels.</summary>
	public sealed class BitmapData
	{
		internal SKBitmap Pixels;
		internal int Width, Height;
		internal bool Recycled;
		internal WeakReference<Bitmap> Peer;

		internal BitmapData (SKBitmap pixels)
		{
			Pixels = pixels;
			Width = pixels.Width;
			Height = pixels.Height;
		}
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal readonly BitmapData Data;

		Bitmap (BitmapData data)
		{
			Data = data;
			data.Peer = new WeakReference<Bitmap> (this);
		}

		/// <summary>The live peer of these pixels, or a new one, as Xamarin hands back the same peer for one Java object.</summary>
		internal static Bitmap Of (BitmapData data)
		{
			Bitmap peer;
			if (data.Peer != null && data.Peer.TryGetTarget (out peer) && peer.Handle != IntPtr.Zero)
				return peer;
			return new Bitmap (data);
		}

		internal static Bitmap Of (SKBitmap pixels)
		{
			return pixels == null ? null : new Bitmap (new BitmapData (pixels));
		}

		BitmapData Live {
			get {
				if (Handle == IntPtr.Zero)
					throw new ObjectDisposedException ("Bitmap", "Cannot access a disposed Bitmap peer.");
				return Data;
			}
		}

		public int Width { get { return Live.Width; } }
		public int Height { get { return Live.Height; } }
		public bool IsRecycled { get { return Live.Recycled; } }

		public void Recycle ()
		{
			BitmapData data = Live;
			data.Recycled = true;
			if (data.Pixels != null)
				data.Pixels.Dispose ();
			data.Pixels = null;
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			BitmapData data = src.Live;
			if (data.Recycled)
				throw new Java.Lang.IllegalStateException ("Can't call createScaledBitmap on a recycled bitmap");
			// The filter flag is ignored and scaling is always linear, where Android samples
			// nearest-neighbour when it is false.
			return Of (data.Pixels.Resize (new SKImageInfo (Math.Max (1, dstWidth), Math.Max (1, dstHeight)), new SKSamplingOptions (SKFilterMode.Linear)));
		}

		/// <summary>A bitmap of the source, turned as the matrix says.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			BitmapData data = source.Live;
			// A turn that is not a multiple of 90 degrees keeps the unturned width and height
			// here, so the corners are cut off, while Android enlarges the result to hold the
			// whole turned area; the filter flag is ignored.
			bool sideways = ((int) m.Degrees / 90) % 2 != 0;
			SKBitmap turned = new SKBitmap (sideways ? height : width, sideways ? width : height);
			using (SKCanvas canvas = new SKCanvas (turned)) {
				canvas.Translate (turned.Width / 2f, turned.Height / 2f);
				canvas.RotateDegrees (m.Degrees);
				canvas.DrawBitmap (data.Pixels, new SKRect (x, y, x + width, y + height), new SKRect (-width / 2f, -height / 2f, width / 2f, height / 2f));
			}
			return Of (turned);
		}

		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config ();
			public static readonly Config Rgb565 = new Config ();
		}
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds;
			public int InSampleSize;
			public bool InDither;
			public bool InPurgeable;
			public bool InInputShareable;
			public Bitmap.Config InPreferredConfig;
			public int OutWidth;
			public int OutHeight;
		}

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			if (pathName == null || !File.Exists (pathName)) {
				Phone.Device.Log ("BitmapFactory", "Unable to decode stream: java.io.FileNotFoundException: " + pathName);
				return null;
			}
			using (Stream stream = File.OpenRead (pathName))
				return DecodeStream (stream, null, opts);
		}

		public static Bitmap DecodeResource (Resources res, int id, Options opts)
		{
			return DecodeFile (Phone.Res.DrawableFile (id), opts);
		}

		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			MemoryStream bytes = new MemoryStream ();
			stream.CopyTo (bytes);
			bytes.Position = 0;
			using (SKCodec codec = SKCodec.Create (bytes)) {
				if (opts != null) {
					opts.OutWidth = codec == null ? -1 : codec.Info.Width;
					opts.OutHeight = codec == null ? -1 : codec.Info.Height;
				}
				if (codec == null || (opts != null && opts.InJustDecodeBounds))
					return null;
				// InPreferredConfig, InDither, InPurgeable and InInputShareable have no effect on
				// the decoded pixels in this stub.
				SKBitmap pixels = SKBitmap.Decode (codec);
				int sample = 1;
				while (opts != null && sample * 2 <= opts.InSampleSize)
					sample *= 2;
				if (sample > 1) {
					SKBitmap full = pixels;
					pixels = full.Resize (new SKImageInfo (Math.Max (1, full.Width / sample), Math.Max (1, full.Height / sample)),
						new SKSamplingOptions (SKFilterMode.Linear));
					full.Dispose ();
				}
				if (opts != null) {
					opts.OutWidth = pixels.Width;
					opts.OutHeight = pixels.Height;
				}
				return Bitmap.Of (pixels);
			}
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; private set; }
	}
}
