/*
 * Binds the Java interface com/viewpagerindicator/PageIndicator, which also extends ViewPager's
 * page-change listener, so an indicator receives page events itself. Each Register attribute gives
 * the Java method name, its JNI signature and the handler on IPageIndicatorInvoker that routes
 * calls between Java and C#.
 */
using System;
using Android.Runtime;
using Android.Support.V4.View;

namespace ViewPagerIndicator {
	[Register ("com/viewpagerindicator/PageIndicator", "", "ViewPagerIndicator.IPageIndicatorInvoker")]
	public interface IPageIndicator : IJavaObject, ViewPager.IOnPageChangeListener, IDisposable {
		[Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler:ViewPagerIndicator.IPageIndicatorInvoker, ViewPagerIndicator")]
		void NotifyDataSetChanged ();

		[Register ("setCurrentItem", "(I)V", "GetSetCurrentItem_IHandler:ViewPagerIndicator.IPageIndicatorInvoker, ViewPagerIndicator")]
		void SetCurrentItem (int item);

		[Register ("setOnPageChangeListener", "(Landroid/support/v4/view/ViewPager$OnPageChangeListener;)V", "GetSetOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_Handler:ViewPagerIndicator.IPageIndicatorInvoker, ViewPagerIndicator")]
		void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener);

		[Register ("setViewPager", "(Landroid/support/v4/view/ViewPager;)V", "GetSetViewPager_Landroid_support_v4_view_ViewPager_Handler:ViewPagerIndicator.IPageIndicatorInvoker, ViewPagerIndicator")]
		void SetViewPager (ViewPager view);

		/// <summary>
		/// Both setViewPager overloads share one Java name and differ only by JNI signature; this
		/// one also takes an int starting position.
		/// </summary>
		[Register ("setViewPager", "(Landroid/support/v4/view/ViewPager;I)V", "GetSetViewPager_Landroid_support_v4_view_ViewPager_IHandler:ViewPagerIndicator.IPageIndicatorInvoker, ViewPagerIndicator")]
		void SetViewPager (ViewPager view, int initialPosition);
	}
}
