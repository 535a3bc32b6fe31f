// Plain stand-in for the Google Ads SDK (legacy AdMob, com.google.ads): only the types that the 001 bindings use and
// don't hold. The ad service itself is not rebuilt: there is no SDK behind these types.
using System;
using Android.Runtime;

namespace Com.Google.Ads {

	[global::Android.Runtime.Register ("com/google/ads/Ad", "", "Com.Google.Ads.IAdInvoker")]
	public interface IAd : global::Android.Runtime.IJavaObject {

		bool IsReady { get; }

		void LoadAd (global::Com.Google.Ads.AdRequest p0);

		void SetAdListener (global::Com.Google.Ads.IAdListener p0);

		void StopLoading ();
	}

	[global::Android.Runtime.Register ("com/google/ads/AdSize", DoNotGenerateAcw=true)]
	public class AdSize : global::Java.Lang.Object {

		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
