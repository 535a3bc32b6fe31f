/*
 * Wraps Java objects implementing the mediation interstitial adapter and listener interfaces so
 * managed code can drive them through JNI, and defines event-argument holders for the five
 * listener callbacks. Both wrapper classes share one pattern: the constructor checks the handle
 * against the interface class and keeps a global reference to the object's runtime class. Each
 * method then lazily resolves and caches its JNI method ID on that class before calling it. Static
 * n_ methods are the reverse path, letting Java invoke a managed implementation: each resolves the
 * managed peer and its arguments without taking ownership of the caller's references and forwards
 * the call. Dispose deletes the class reference.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Util;

using Java.Net;

using Android.Content;
using Java.Lang;
using Java.IO;

using Android.Provider;

namespace Com.Google.Ads.Mediation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialAdapterInvoker : Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {
		/// <summary>
		/// Resolved once when the type's static fields are initialized; Validate checks incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialAdapter");
		/// <summary>
		/// Global reference to the runtime class of the wrapped adapter, set in the constructor and
		/// cleared by Dispose. Every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IMediationInterstitialAdapter for a handle, with transfer deciding
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		public static global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (handle, transfer);
		}

		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		/// <summary>
		/// Builds the seven-argument delegate (JNI environment, target and five parameters) once,
		/// then returns the same static instance on every later request.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Java-to-managed entry point. Each of the five handles becomes its managed wrapper with
		/// DoNotTransfer, because the references belong to the Java caller, and the call goes to
		/// the managed adapter. p2 and p4 are wrapped as plain Java.Lang.Object because that is how
		/// the managed interface types them.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}

		public unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			// In order, the JNI signature lists a MediationInterstitialListener, an Activity,
			// MediationServerParameters, MediationAdRequest and NetworkExtras, returning void. p2
			// and p4 are the two typed only as Java.Lang.Object here.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			// p2 and p4 get explicit local references so they can be passed as raw handles; the
			// other three arguments go through JValue directly.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p4 = JNIEnv.ToLocalJniHandle (p4);
			JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
			// Both local references are freed right after the call, so repeated requests do not
			// pile up references in the current native frame.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, shared delegate pattern as the other handlers; this delegate takes only the
		/// JNI environment and the target.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Forwards a Java call to ShowInterstitial on the managed adapter found for the handle.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		public unsafe void ShowInterstitial ()
		{
			// "()V" is the signature for no arguments and no return value; the ID is cached in
			// this instance after the first lookup.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
		}

		static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Returns a fresh local reference to the managed adapter's Class so the Java caller
		/// receives a usable handle on return.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getAdditionalParametersType method ID; zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_getAdditionalParametersType;
		public unsafe global::Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				// CallObjectMethod yields a local reference, and TransferLocalRef makes the
				// returned Class wrapper own it, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServerParametersType;
#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Mirrors n_GetAdditionalParametersType for the server parameters class, returning a new
		/// local reference to the Java caller.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
#pragma warning restore 0169

		IntPtr id_getServerParametersType;
		public unsafe global::Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				// Same ownership handoff as AdditionalParametersType: the returned Class owns the
				// local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed adapter's Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		public unsafe void Destroy ()
		{
			// Cached like the other IDs; the call itself passes no arguments.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before anything is wrapped. The class's local reference is then
		/// promoted to a global one and the local one deleted right away.
		/// </summary>
		public IMediationInterstitialAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Passes the handle through unchanged when it implements
		/// com.google.ads.mediation.MediationInterstitialAdapter; otherwise the exception message
		/// names the Java class actually received.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the delete instead of freeing
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gives the base class the runtime class captured in the constructor rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialListenerInvoker : Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationInterstitialListener {
		/// <summary>
		/// Resolved once per type and used only in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialListener");
		/// <summary>
		/// Global reference to the wrapped listener's runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Google.Ads.Mediation.IMediationInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (handle, transfer);
		}

		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Creates the three-argument delegate on first use and reuses it afterwards; the
		/// onLeaveApplication, onPresentScreen and onReceivedAd handlers below have the same shape.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Each listener entry point wraps both the listener and the adapter argument with
		/// DoNotTransfer, because the Java caller still owns those references, then forwards to the
		/// managed listener.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}

		public unsafe void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Every listener callback receives the adapter that raised it; here the JNI signature
			// is one MediationInterstitialAdapter argument returning void.
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// The four-argument variant: besides the adapter, it wraps the ErrorCode handle before
		/// forwarding to OnFailedToReceiveAd.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		public unsafe void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			// AdRequest$ErrorCode is the JNI form of the ErrorCode type nested inside AdRequest.
			// Both arguments go through JValue in the order the signature lists them.
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		public unsafe void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Looked up by name and signature on the listener's runtime class the first time, then
			// reused by later calls on this instance.
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		public unsafe void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}

		public unsafe void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Same construction sequence as the adapter wrapper: check the type first, then keep a
		/// global reference to the runtime class.
		/// </summary>
		public IMediationInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Throws InvalidCastException naming the received Java class when the handle does not
		/// implement MediationInterstitialListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so Dispose can run more than once without deleting the global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}
	}


	/// <summary>
	/// Carries the adapter that reported a dismissed screen. The value is stored as given, with no
	/// null check, and cannot change afterwards.
	/// </summary>
	public class InterstitialDismissScreenEventArgs : EventArgs
	{
		public InterstitialDismissScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the adapter whose ad request failed in P0 and the ErrorCode describing the failure in
	/// P1; both are set once in the constructor.
	/// </summary>
	public class InterstitialFailedToReceiveAdEventArgs : EventArgs
	{
		public InterstitialFailedToReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the adapter reported in a leave-application callback; it is read-only after
	/// construction.
	/// </summary>
	public class InterstitialLeaveApplicationEventArgs : EventArgs
	{
		public InterstitialLeaveApplicationEventArgs (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the adapter reported when its screen is presented; it is read-only after
	/// construction.
	/// </summary>
	public class InterstitialPresentScreenEventArgs : EventArgs
	{
		public InterstitialPresentScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the adapter that received an ad. Like the other argument classes, it stores the
	/// reference as passed, including null.
	/// </summary>
	public class InterstitialReceiveAdEventArgs : EventArgs
	{
		public InterstitialReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}
}
