/*
 * Binds the Java interface com/viewpagerindicator/IconPagerAdapter to C#, so a pager adapter can
 * report its page count and an int icon resource id per page.
 */
using System;
using Android.Runtime;

namespace ViewPagerIndicator {
	[Register ("com/viewpagerindicator/IconPagerAdapter", "", "ViewPagerIndicator.IIconPagerAdapterInvoker")]
	public interface IIconPagerAdapter : IJavaObject, IDisposable {
		int Count {
			[Register ("getCount", "()I", "GetGetCountHandler:ViewPagerIndicator.IIconPagerAdapterInvoker, ViewPagerIndicator")]
			get;
		}

		[Register ("getIconResId", "(I)I", "GetGetIconResId_IHandler:ViewPagerIndicator.IIconPagerAdapterInvoker, ViewPagerIndicator")]
		int GetIconResId (int position);
	}
}
