/*
 * Lets the user write a comment, optionally take a photo and hand both to a share chooser as a
 * report. Tapping the image starts the camera with request code 1001, writing to a new file that
 * _imageFile keeps. OnActivityResult then shows a preview of that photo fitted into 100 pixels.
 * Submit decides between a JPEG share with the photo attached and a plain-text share by whether
 * that file exists. The image helpers at the end scale bitmaps for previews.
 */
using System;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.OS;
using Android.Widget;
using System.Linq;
using Almevia.Framework.News.DAL;
using AccountManager = System.Linq.Enumerable;
using Almevia.Framework.Utilities;
using Almevia.Framework.News.Utilities;

namespace Almevia.Framework.News.UI
{
	[Activity(Label = "Daily Gazette", WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch = true)]
	public class ReportActivity : Activity
	{
		
		
		private ImageView addPhoto;
		/// <summary>
		/// Set by TakePicture before the camera starts and read by OnActivityResult and Submit;
		/// null until the first photo is requested.
		/// </summary>
		private Java.IO.File _imageFile;
		/// <summary>
		/// Static, so it outlives this activity instance; OnActivityResult stores the photo's path
		/// here.
		/// </summary>
		private static string LogoUrl;
		private static string PremiseUrl;
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			
			this.RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView(Resource.Layout.NewReport);
			
			addPhoto = FindViewById<ImageView>(Resource.Id.addPhoto);
			Button s = FindViewById<Button>(Resource.Id.buttonSubmit);
			EditText editTextComment = FindViewById<EditText>(Resource.Id.editTextComment);
			
			addPhoto.Click += (sender, e) => {
				TakePicture();
			};
			
			s.Click += (sender, e) => {
				// An empty comment blocks sending with a toast; Submit reads the same field again
				// for the text.
				if (string.IsNullOrEmpty(editTextComment.Text)) {
					Toast.MakeText(this, "Comment is required", ToastLength.Long).Show();
					return;
				}
				
				Submit();
			};
		}
		
		#region Take Picture
	    private void TakePicture()
	    {
	        const string fileName = "temp.jpg";
	        // The standard camera capture action.
	        var intent = new Intent("android.media.action.IMAGE_CAPTURE");
	
	
	        var imagesDir =
	            new Java.IO.File(
	                Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures),
	                "VisionListings");
	        if (!imagesDir.Exists())
	        {
	            imagesDir.Mkdirs();
	        }
	
	        // A Guid in the name gives each photo its own file, so earlier photos are not
	        // overwritten.
	        _imageFile = new Java.IO.File(imagesDir, string.Format("photo{0}.jpg", Guid.NewGuid()));
	
	
	        Intent mediaScanIntent = new Intent(Intent.ActionMediascannerScanFile);
	        Android.Net.Uri contentUri = Android.Net.Uri.FromFile(_imageFile);
	        mediaScanIntent.SetData(contentUri);
	        SendBroadcast(mediaScanIntent);
	
	        // ExtraOutput makes the camera write the full-size image to this file instead of
	        // returning a small one in the result intent.
	        intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_imageFile));
	
	        // 1001 is the code OnActivityResult matches for this capture.
	        StartActivityForResult(intent, 1001);
	    }
	    #endregion
		
	    protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent intent){
	
	    	    base.OnActivityResult(requestCode, resultCode, intent);
	
	    // On cancel the preview is left alone; the file may not exist then, and Submit's Exists
	    // check falls back to text only.
	    if (requestCode == 1001 && resultCode == Result.Ok)
	    {
	        // Asks the media scanner to index the newly written photo so it appears in galleries.
	        Intent mediaScanIntent = new Intent(Intent.ActionMediascannerScanFile);
	        Android.Net.Uri contentUri = Android.Net.Uri.FromFile(_imageFile);
	        mediaScanIntent.SetData(contentUri);
	        SendBroadcast(mediaScanIntent);
	
	        string path = contentUri.Path;
	        LogoUrl = path;
	        // The full image is loaded first, then ScaleDown fits its longer side to 100 pixels.
	        Bitmap bitmap = Android.Provider.MediaStore.Images.Media.GetBitmap(ContentResolver, contentUri);
	        bitmap = ScaleDown(bitmap, 100, true);
	
	        addPhoto.SetImageBitmap(bitmap);
	    }
	    
	    // A result with code 1234 carries a content URI in intent.Data, which GetRealPathFromURI
	    // turns into a file path.
	    if(requestCode == 1234 && resultCode == Result.Ok)
	    {
	    	Android.Net.Uri u = intent.Data;
	    	LogoUrl = GetRealPathFromURI(u);
	    	using (var bitmap = BitmapHelpers.LoadAndResizeBitmap(PremiseUrl,100,100,90)) {
				BitmapHelpers.RecycleBitmap(addPhoto);
	    	addPhoto.SetImageBitmap(bitmap);
	    	}
	    }
	    } 
	    
	    private void Submit(){
	    	bool withPhoto = _imageFile != null && _imageFile.Exists();
	    	Intent report = new Intent(Intent.ActionSend);
	    	// The MIME type decides which apps the chooser offers.
	    	report.SetType(withPhoto ? "image/jpeg" : "text/plain");
	    	report.PutExtra(Intent.ExtraSubject, "Daily Gazette report");
	    	report.PutExtra(Intent.ExtraText, FindViewById<EditText>(Resource.Id.editTextComment).Text);
	    	if (withPhoto)
	    		report.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(_imageFile));
	    	// The chooser asks for an app each time, and the activity finishes right after
	    	// starting it.
	    	StartActivity(Intent.CreateChooser(report, "Send Report"));
	    	Toast.MakeText(this, "Report sent", ToastLength.Long).Show();
	    	Finish();
	    }
	    
	     public string GetRealPathFromURI(Android.Net.Uri contentUri)
	    {
	        // Queries the MediaStore data column for the URI; LoadInBackground is called directly,
	        // so the query runs on the calling thread. The first row's value is returned.
	        var loader = new Android.Support.V4.Content.CursorLoader(this, contentUri, new String[] { MediaStore.Images.Media.InterfaceConsts.Data}, null, null, null);
	        var cursor = (ICursor) loader.LoadInBackground();
	        var colIndex = cursor.GetColumnIndexOrThrow(MediaStore.Images.Media.InterfaceConsts.Data);
	        cursor.MoveToFirst();
	        return cursor.GetString(colIndex);
	    }
	    
	    #region Image Processing
	
	    public static Bitmap ScaleDown(Bitmap realImage, float maxImageSize, bool filter)
	    {
	        // Taking the smaller ratio fits the longer side to maxImageSize and keeps the aspect.
	        // 4000×3000 with 100 gives 0.025 and 100×75, and a 50×40 image is enlarged to 100×80.
	        float ratio = Math.Min(
	            (float)maxImageSize / realImage.Width,
	            (float)maxImageSize / realImage.Height);
	        int width = (int)Math.Round((float)(ratio * realImage.Width));
	        int height = (int)Math.Round((float)(ratio * realImage.Height));
	
	        Bitmap newBitmap = Bitmap.CreateScaledBitmap(realImage, width, height, filter);
	        return newBitmap;
	    }
	
	    public Bitmap GetThumbnail(Android.Net.Uri uri)
	    {
	        try
	        {
	            System.IO.Stream input = ContentResolver.OpenInputStream(uri);
	
	            BitmapFactory.Options onlyBoundsOptions = new BitmapFactory.Options();
	            // The first pass reads only the image size without decoding pixels; -1 means it
	            // could not be read.
	            onlyBoundsOptions.InJustDecodeBounds = true;
	            onlyBoundsOptions.InDither = true;//optional
	            onlyBoundsOptions.InPreferredConfig = Bitmap.Config.Argb8888;//optional
	            BitmapFactory.DecodeStream(input, null, onlyBoundsOptions);
	            input.Close();
	
	            if ((onlyBoundsOptions.OutWidth == -1) || (onlyBoundsOptions.OutHeight == -1))
	                return null;
	
	            int originalSize = (onlyBoundsOptions.OutHeight > onlyBoundsOptions.OutWidth) ? onlyBoundsOptions.OutHeight : onlyBoundsOptions.OutWidth;
	
	            // Integer division: 3000 / 100 gives 30, which becomes a sample size of 16, so a
	            // 3000×2000 image decodes at about 188×125.
	            double ratio = (originalSize > THUMBNAIL_SIZE) ? (originalSize / THUMBNAIL_SIZE) : 1.0;
	
	            BitmapFactory.Options bitmapOptions = new BitmapFactory.Options();
	            bitmapOptions.InSampleSize = getPowerOfTwoForSampleRatio(ratio);
	            bitmapOptions.InDither = true; //optional
	            bitmapOptions.InPreferredConfig = Bitmap.Config.Argb8888;
	            input = ContentResolver.OpenInputStream(uri);
	            Bitmap bitmap = BitmapFactory.DecodeStream(input, null, bitmapOptions);
	            input.Close();
	            return bitmap;
	        }
	        catch (Exception e)
	        {
	            // Any failure while opening or decoding yields null.
	            return null;
	        }
	    }
	
	    private static String path = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/tmp";
	    static int THUMBNAIL_SIZE = 100;
	
	    private static int getPowerOfTwoForSampleRatio(double ratio)
	    {
	        // HighestOneBit gives the largest power of two not above the floored ratio, so 30
	        // gives 16. A ratio below 1 gives 0, which becomes 1.
	        int k = Java.Lang.Integer.HighestOneBit((int)Math.Floor(ratio));
	        if (k == 0) return 1;
	        else return k;
	    }
	    #endregion
	}
}
