/*
 * Shows a search box and lists the held articles whose title or plain text contain the entered
 * text, opening a tapped result in ArticleActivity. Each button click replaces Articles with
 * DataManager.FindArticles results and binds a new FeedAdapter over that same list, so list
 * positions index Articles directly. FeedAdapter fills recycled rows through a view holder. For
 * each article image it asks ImageLoader for a local file, decodes it and sets the bitmap on the
 * UI thread. If the file is requested again, ReloadImage and LoadImage repeat the same steps.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using System.Linq;
using System.Collections.Generic;
using Almevia.Framework.News.DAL;
using Almevia.Framework.Utilities;
using Almevia.Framework.News.UI;
using Almevia.Framework.Images;

namespace Almevia.Framework.News.UI
{
	
	[Activity(Label = "Daily Gazette", WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch=true)]
	public class SearchActivity : Activity
	{
		
		/// <summary>
		/// Null until the first search; the adapter is built over this list, which keeps item
		/// positions aligned.
		/// </summary>
		List<Article> Articles;
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			this.RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView(Resource.Layout.SearchView);
			
			
			Button s = FindViewById<Button>(Resource.Id.buttonFindArticles);
			EditText textSearch = FindViewById<EditText>(Resource.Id.SearchText);
			ListView listSearchResults = FindViewById<ListView>(Resource.Id.listViewResults);
			
			listSearchResults.ItemClick += (sender2, e2) => {
				
				string title = Articles[e2.Position].Title;
				Intent intent = new Intent(this, typeof (ArticleActivity));
				intent.PutExtra("title", title);
				// The ArticleID extra carries the VisionID, the key DataManager.GetArticle looks
				// up by.
				intent.PutExtra("ArticleID", Articles[e2.Position].VisionID );
				StartActivity(intent);

			};
			
			s.Click += (sender, e) => {
				
				// An empty or null query gives an empty list, which clears the results.
				Articles =  DataManager.FindArticles(textSearch.Text).ToList();
				
					if(Articles != null) {
						
						
						listSearchResults.Adapter = new FeedAdapter(this,  Articles);
						
		}
			};
			
		}
		//Article Feed
		public class FeedAdapter : BaseAdapter<Article>
		{
			private readonly SearchActivity _activity;
        	private readonly List<Article> _articleList;


	        public FeedAdapter(SearchActivity activity, List<Article> articleList)
	        {
	            _activity = activity;
	            _articleList = articleList;
	           mLayoutInflater = LayoutInflater.From(activity);
	        }
	        public override Article this[int position]
	        {
	            get { return _articleList[position]; }
	        }

	        public override int Count
	        {
	            get { return _articleList.Count;}
	        }

	        /// <summary>
	        /// Uses the article's numeric Id as the row id.
	        /// </summary>
	        public override long GetItemId(int position)
	        {
	            return _articleList[position].Id;
	        }
	 
			/// <summary>
			/// Derives from Java.Lang.Object so it can be stored in a view's Tag.
			/// </summary>
			private class ViewHolder : Java.Lang.Object {
			    public TextView Title { get; set; }
			    public TextView Text { get; set; }
			    public ImageView ItemImage {get;set;}
			}
			
	        private LayoutInflater mLayoutInflater;
	        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
	        {
	            ViewHolder mVHolder;

	            // A null convertView means no row to recycle: inflate one and attach a new holder;
	            // otherwise reuse the holder stored in Tag.
	            if (convertView == null)
	            {
	                // inflating the layout and initializing widgets

	                convertView = mLayoutInflater.Inflate(Resource.Layout.NewDesignTopicArticle, parent, false);
	                mVHolder = new ViewHolder();
	                mVHolder.Title = convertView.FindViewById(Resource.Id.articleTitle) as TextView;
	                mVHolder.Text = convertView.FindViewById(Resource.Id.articleText) as TextView;
	                mVHolder.ItemImage = convertView.FindViewById(Resource.Id.articleImage) as ImageView;

	                convertView.Tag = mVHolder;
	
	            }
	            else
	            {
	                mVHolder = convertView.Tag as ViewHolder;

	            }

	                    //populating list items
	            mVHolder.Title.Text = _articleList[position].Title;
	            // The tag-free text is shown rather than the HTML body.
	            mVHolder.Text.Text = _articleList[position].PlainText;
	            try
	            {
	                if (!string.IsNullOrEmpty(_articleList[position].Image))
	                {
	                    var image = _articleList[position].Image;
	                    Uri uri = null;
	                   
	                   	// A malformed URL throws here and lands in the outer catch.
	                   	uri = new Uri(image); 
	                   
	                    //to avoid images overlapping in listview
	                    mVHolder.ItemImage.Tag = uri.ToString();

	                    ImageWrapper imageWrapper = null;
	                    // imageWrapper is declared first so the lambda can capture the wrapper
	                    // itself; its callback is ReloadImage.
	                    imageWrapper = new ImageWrapper(mVHolder.ItemImage, _activity, () => ReloadImage(uri, imageWrapper, mVHolder), 0f, 0f);
	                    string imagePath = ImageLoader.DefaultRequestFile(uri, imageWrapper, 0f, 0f);
	                    Android.Util.Log.Debug("Nu App", "image path = " + imagePath);
	                    // Only a non-null path is decoded now; otherwise the row keeps whatever
	                    // image it already shows.
	                    if (imagePath != null)
	                    {
	                        try
	                        {
	                            // Decoded with the 700 by 150 bounds used in all three load paths.
	                            using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 700, 150))
	                            {
	                                _activity.RunOnUiThread(() => ShowImage(mVHolder, bitmap));
	                            }
	                        }
	                        catch (Exception)
	                        {
	                        }
	                    }
	                }
	                else
	                {
	                    // Hidden for articles without an image; ShowImage makes the view visible
	                    // again when a recycled row later gets one.
	                    mVHolder.ItemImage.Visibility = ViewStates.Gone;
	                }
	            }
	            catch (Exception ex)
	            {
	                // Any failure in the image branch purges ImageLoader; the row text is already
	                // set.
	                ImageLoader.Purge();
	            }
	   

	            return convertView;

	        }

	        /// <summary>
	        /// Requests the file again with a fresh wrapper whose callback is LoadImage, passing
	        /// the original wrapper on.
	        /// </summary>
	        private void ReloadImage(Uri uri, ImageWrapper imageWrapper, ViewHolder holder)
	        {
	            string imagePath = ImageLoader.DefaultRequestFile(uri, new ImageWrapper(holder.ItemImage, _activity, () => LoadImage(uri, imageWrapper, holder), 0f, 0f), 0f, 0f);
	            try
	            {
	                using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 700, 150))
	                {
	                    // The bitmap is set through RunOnUiThread, because views must be changed
	                    // on the UI thread.
	                    _activity.RunOnUiThread(() => ShowImage(holder, bitmap));
	                }
	            }
	            catch (Exception)
	            {
	            }
	        }

	        private void LoadImage(Uri uri, ImageWrapper imageWrapper, ViewHolder holder)
	        {
	            // Requests with the original wrapper; decode errors are written to the console.
	            string imagePath = ImageLoader.DefaultRequestFile(uri, imageWrapper, 0f, 0f);
	            try
	            {
	                using (var bitmap = ImageUtils.DecodeSampledBitmapFromResourceMemOpt(imagePath, 700, 150))
	                {
	                    _activity.RunOnUiThread(() => ShowImage(holder, bitmap));
	                }
	            }
	            catch (Exception ex)
	            {
	                Console.WriteLine(ex.Message);
	            }
	        }

	        private void ShowImage(ViewHolder holder, Android.Graphics.Bitmap bitmap)
	        {
	            // Undoes a Gone set for an earlier article shown in this recycled row.
	            holder.ItemImage.Visibility = ViewStates.Visible;
	            BitmapHelpers.ReplaceBitmap(holder.ItemImage, bitmap);
	        }
		}
	}
}
