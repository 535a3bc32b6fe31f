/*
 * One image ad from DataManager.GetAds: image URL and link URL.
 */
namespace Almevia.Framework.News.DAL
{
	public class ImageAd
	{
		public string ImageUrl { get; set; }
		public string LinkUrl { get; set; }
	}
}
