/*
 * A news category as DataManager downloads it: numeric id and name.
 */
namespace Almevia.Framework.News.DAL
{
	public class NewsCategory
	{
		public long VisionID { get; set; }
		public string Name { get; set; }
	}
}
