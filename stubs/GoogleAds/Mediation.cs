// Plain stand-in for the Google Ads SDK (legacy AdMob, com.google.ads.mediation): only the mediation interfaces and the
// request / extras / parameter types that the 001 bindings use and don't hold. The ad service itself is not rebuilt:
// there is no mediation behind these types.
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	[global::Android.Runtime.Register ("com/google/ads/mediation/NetworkExtras")]
	public interface INetworkExtras : global::Android.Runtime.IJavaObject {
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdapter", "", "Com.Google.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : global::Android.Runtime.IJavaObject {

		global::Java.Lang.Class AdditionalParametersType { get; }

		global::Java.Lang.Class ServerParametersType { get; }

		void Destroy ();
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerAdapter", "", "Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : global::Com.Google.Ads.Mediation.IMediationAdapter {

		global::Android.Views.View BannerView { get; }

		void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5);
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialAdapter", "", "Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : global::Com.Google.Ads.Mediation.IMediationAdapter {

		void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4);

		void ShowInterstitial ();
	}

	/// <summary>
	/// Declares no methods in this stub, unlike the SDK's MediationBannerListener, which has
	/// callbacks such as onReceivedAd, onFailedToReceiveAd and onClick.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener")]
	public interface IMediationBannerListener : global::Android.Runtime.IJavaObject {
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", "", "Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : global::Android.Runtime.IJavaObject {

		void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);

		void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0);
	}

	/// <summary>
	/// Has only the handle constructor here, while the SDK's MediationAdRequest also has getters
	/// for the request's targeting, such as its keywords and whether it is a test request.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdRequest", DoNotGenerateAcw=true)]
	public class MediationAdRequest : global::Java.Lang.Object {

		protected MediationAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Google.Ads.Mediation.Admob {

	[global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapterExtras", DoNotGenerateAcw=true)]
	public class AdMobAdapterExtras : global::Java.Lang.Object {

		protected AdMobAdapterExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapterServerParameters", DoNotGenerateAcw=true)]
	public class AdMobAdapterServerParameters : global::Java.Lang.Object {

		protected AdMobAdapterServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Google.Ads.Mediation.CustomEvents {

	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : global::Android.Runtime.IJavaObject {

		void OnDismissScreen ();

		void OnFailedToReceiveAd ();

		void OnLeaveApplication ();

		void OnPresentScreen ();
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventExtras", DoNotGenerateAcw=true)]
	public class CustomEventExtras : global::Java.Lang.Object {

		protected CustomEventExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventServerParameters", DoNotGenerateAcw=true)]
	public class CustomEventServerParameters : global::Java.Lang.Object {

		protected CustomEventServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
