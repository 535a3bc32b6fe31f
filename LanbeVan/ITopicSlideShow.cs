using System;

namespace com.mobile.lanbevan
{
	/// <summary>A topic page whose slideshow MainApp's animation thread moves on.</summary>
	public interface ITopicSlideShow
	{
		DateTime LastPlayedSlide { get; }

		void GotoNextView();
	}
}
