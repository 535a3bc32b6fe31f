/*
 * A news article as DataManager holds it: its ids, category, title, HTML body and a tag-free copy,
 * synopsis, author, image and local creation time.
 */
using System;

namespace Almevia.Framework.News.DAL
{
	public class Article
	{
		public long Id { get; set; }
		public string VisionID { get; set; }
		public long CategoryID { get; set; }
		public string Title { get; set; }
		public string Body { get; set; }
		public string PlainText { get; set; }
		public string Synopsis { get; set; }
		public string Author { get; set; }
		public string Image { get; set; }
		public DateTime DateCreated { get; set; }
	}
}
