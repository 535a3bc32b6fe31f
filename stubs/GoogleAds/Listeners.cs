// Plain stand-in for the Google Ads SDK (legacy AdMob, com.google.ads): the listener interfaces that the 001 bindings'
// events set, their implementors (the event-to-listener glue) and the EventArgs the events name. The ad service itself
// is not rebuilt: nothing calls these listeners unless a caller does.
using System;
using Android.Runtime;

namespace Com.Google.Ads {

	[global::Android.Runtime.Register ("com/google/ads/AdListener")]
	public interface IAdListener : global::Android.Runtime.IJavaObject {

		void OnDismissScreen (global::Com.Google.Ads.IAd p0);

		void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		void OnLeaveApplication (global::Com.Google.Ads.IAd p0);

		void OnPresentScreen (global::Com.Google.Ads.IAd p0);

		void OnReceiveAd (global::Com.Google.Ads.IAd p0);
	}

	public class DismissScreenEventArgs : global::System.EventArgs {

		public DismissScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	public class FailedToReceiveAdEventArgs : global::System.EventArgs {

		public FailedToReceiveAdEventArgs (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	public class LeaveApplicationEventArgs : global::System.EventArgs {

		public LeaveApplicationEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	public class PresentScreenEventArgs : global::System.EventArgs {

		public PresentScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	public class ReceiveAdEventArgs : global::System.EventArgs {

		public ReceiveAdEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/AdListenerImplementor")]
	internal sealed class IAdListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.IAdListener {

		object sender;

		public IAdListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/AdListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;

		public void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new DismissScreenEventArgs (p0));
		}

		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		public void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new LeaveApplicationEventArgs (p0));
		}

		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;

		public void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new PresentScreenEventArgs (p0));
		}

		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;

		public void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnReceiveAdHandler;
			if (__h != null)
				__h (sender, new ReceiveAdEventArgs (p0));
		}

		internal static bool __IsEmpty (IAdListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceiveAdHandler == null;
		}
	}

	[global::Android.Runtime.Register ("com/google/ads/AppEventListener")]
	public interface IAppEventListener : global::Android.Runtime.IJavaObject {

		void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2);
	}

	public class AppEventEventArgs : global::System.EventArgs {

		public AppEventEventArgs (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/AppEventListenerImplementor")]
	internal sealed class IAppEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.IAppEventListener {

		object sender;

		public IAppEventListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/AppEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public EventHandler<AppEventEventArgs> Handler;

		public void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new AppEventEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[global::Android.Runtime.Register ("com/google/ads/SwipeableAdListener")]
	public interface ISwipeableAdListener : global::Android.Runtime.IJavaObject {

		void OnAdActivated (global::Com.Google.Ads.IAd p0);

		void OnAdDeactivated (global::Com.Google.Ads.IAd p0);
	}

	public class AdActivatedEventArgs : global::System.EventArgs {

		public AdActivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	public class AdDeactivatedEventArgs : global::System.EventArgs {

		public AdDeactivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/SwipeableAdListenerImplementor")]
	internal sealed class ISwipeableAdListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.ISwipeableAdListener {

		object sender;

		public ISwipeableAdListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/SwipeableAdListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public EventHandler<AdActivatedEventArgs> OnAdActivatedHandler;

		public void OnAdActivated (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnAdActivatedHandler;
			if (__h != null)
				__h (sender, new AdActivatedEventArgs (p0));
		}

		public EventHandler<AdDeactivatedEventArgs> OnAdDeactivatedHandler;

		public void OnAdDeactivated (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnAdDeactivatedHandler;
			if (__h != null)
				__h (sender, new AdDeactivatedEventArgs (p0));
		}

		internal static bool __IsEmpty (ISwipeableAdListenerImplementor value)
		{
			return value.OnAdActivatedHandler == null && value.OnAdDeactivatedHandler == null;
		}
	}
}
