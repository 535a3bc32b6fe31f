/*
 * Wraps a Java object that implements com/google/ads/Ad so managed code can call isReady, loadAd,
 * setAdListener and stopLoading on it through JNI. It also provides static entry points that let
 * Java call into a managed IAd. The constructor checks the handle and keeps a global reference to
 * the object's runtime class. Each wrapper method looks up its JNI method ID on that class the
 * first time it is called and caches it before invoking. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
namespace Com.Google.Ads
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']"
	[global::Android.Runtime.Register ("com/google/ads/Ad", DoNotGenerateAcw=true)]
	internal class IAdInvoker : global::Java.Lang.Object, IAd {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Method IDs are looked up on it,
		/// and unlike the local reference it came from, it stays valid across calls.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle that does not implement
		/// com/google/ads/Ad throws before any wrapper state exists. The local class reference is
		/// promoted to a global one and deleted at once, since local references only live for the
		/// current native frame.
		/// </summary>
		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looked up once per type when the static fields are initialized, and used only by
		/// Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/Ad");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdInvoker); }
		}

		IntPtr id_isReady;
		public bool IsReady {
			get {
				// Cached per instance after the first call; "()Z" is the JNI signature for no
				// arguments returning boolean.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		public static global::Com.Google.Ads.IAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<global::Com.Google.Ads.IAd> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of com.google.ads.Ad; otherwise it
		/// throws with the Java class name of the object actually passed.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.Ad"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_isReady;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and returns that same static instance
		/// afterwards, so one delegate serves every wrapper.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the managed IAd for the Java object without
		/// taking ownership of the caller's reference, then forwards to IsReady.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
		#pragma warning restore 0169

		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
		#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
		#pragma warning restore 0169

		IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		public void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			// "(Lcom/google/ads/AdRequest;)V" means one AdRequest argument and no return value;
			// the request is passed as a JValue built from its wrapper.
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
		}

		IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
		#pragma warning disable 0169
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
		#pragma warning restore 0169

		public void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}

		IntPtr id_stopLoading;
		static Delegate cb_stopLoading;
		#pragma warning disable 0169
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
		#pragma warning restore 0169

		public void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopLoading);
		}

	}
}
