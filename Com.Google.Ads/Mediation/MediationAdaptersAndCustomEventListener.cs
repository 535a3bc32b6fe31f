/*
 * Connects Java ad-mediation interfaces and .NET objects through JNI, in both directions. Each
 * invoker class wraps a Java object that implements one interface. It checks the handle against
 * the Java interface class, holds a global reference to the object's runtime class, and forwards
 * every C# member to the matching Java method through a method ID looked up on first use. The
 * static n_ methods handle the opposite direction: they find the managed object behind a Java
 * handle, convert the arguments and call the C# member, using delegates that the Get...Handler
 * methods build once and cache. The implementor class turns Java listener callbacks into
 * EventHandler calls, and EmptyNetworkExtras creates its Java object through the no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Com.Google.Ads.Mediation.CustomEvents;
using Com.Google.Ads.Mediation;
namespace Com.Google.Ads.Mediation.CustomEvents {
	/// <summary>
	/// DoNotGenerateAcw marks the Java interface as already existing, so no Java wrapper class is
	/// produced for this invoker; it only wraps Java objects that implement CustomEventListener.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/mediation/customevent/CustomEventListener", DoNotGenerateAcw = true)]
	internal class ICustomEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface, so
		/// method IDs resolve against the concrete class; it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any base initialisation or class lookup happens.
		/// </summary>
		public ICustomEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame; it is promoted to a global one, and the finally block releases the local one
			// even if NewGlobalRef throws.
			IntPtr class_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			try {
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			} finally {
				JNIEnv.DeleteLocalRef (class_ref);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the per-instance runtime class held in class_ref, paired
		/// with the managed type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject with a version typed to the interface; ownership of the handle
		/// follows the given transfer mode.
		/// </summary>
		public static new ICustomEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener> (handle, transfer);
		}

		/// <summary>
		/// Depends on java_class_ref, set by the static initializer. The error message names both
		/// the actual Java class of the handle and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deletion means a second Dispose skips DeleteGlobalRef, so the
		/// global reference is released at most once; the base dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The callback delegate is static and shared by all instances, while the method ID below
		/// is per instance because it is resolved against each object's own runtime class.
		/// </summary>
		static Delegate cb_onDismissScreen;
		IntPtr id_onDismissScreen;
		/// <summary>
		/// Wraps n_OnDismissScreen with JNINativeWrapper.CreateDelegate on the first request and
		/// returns the same cached delegate on every later one.
		/// </summary>
		static Delegate GetOnDismissScreenHandler ()
		{
			if (cb_onDismissScreen == null)
				cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
			return cb_onDismissScreen;
		}

		/// <summary>
		/// Entry point used when Java calls onDismissScreen on a managed implementation.
		/// DoNotTransfer is used because the handle belongs to the calling JNI frame and must not
		/// be freed here.
		/// </summary>
		static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen ();
		}

		/// <summary>
		/// Resolves the "()V" method (no arguments, void result) once, then calls it on the wrapped
		/// Java object on every call.
		/// </summary>
		public void OnDismissScreen ()
		{
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen);
		}

		/// <summary>
		/// Same cached-delegate and per-instance method-ID pattern as onDismissScreen, here for
		/// onFailedToReceiveAd.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd;
		IntPtr id_onFailedToReceiveAd;
		static Delegate GetOnFailedToReceiveAdHandler ()
		{
			if (cb_onFailedToReceiveAd == null)
				cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
			return cb_onFailedToReceiveAd;
		}

		/// <summary>
		/// Java-to-managed path for onFailedToReceiveAd, borrowing the handle without taking
		/// ownership.
		/// </summary>
		static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd ();
		}

		/// <summary>
		/// Managed-to-Java path: the ID lookup happens only while id_onFailedToReceiveAd is still
		/// zero.
		/// </summary>
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd);
		}

		/// <summary>
		/// Same pattern, for onLeaveApplication.
		/// </summary>
		static Delegate cb_onLeaveApplication;
		IntPtr id_onLeaveApplication;
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		/// <summary>
		/// Java-to-managed path for onLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}

		/// <summary>
		/// Managed-to-Java path for onLeaveApplication, with the method ID cached after the first
		/// call.
		/// </summary>
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication);
		}

		/// <summary>
		/// Same pattern, for onPresentScreen.
		/// </summary>
		static Delegate cb_onPresentScreen;
		IntPtr id_onPresentScreen;
		static Delegate GetOnPresentScreenHandler ()
		{
			if (cb_onPresentScreen == null)
				cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
			return cb_onPresentScreen;
		}

		/// <summary>
		/// Java-to-managed path for onPresentScreen.
		/// </summary>
		static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen ();
		}

		/// <summary>
		/// Managed-to-Java path for onPresentScreen.
		/// </summary>
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen);
		}

		/// <summary>
		/// Looked up once when the type is initialised and shared by every Validate call; it names
		/// the interface, not any implementing class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventListener");
	}

	/// <summary>
	/// Java-side class whose instances pass CustomEventListener callbacks to this managed object.
	/// The base constructor creates it with "()V", and TransferLocalRef hands the new local
	/// reference to the wrapper.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor")]
	internal sealed class ICustomEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventListener {
		/// <summary>
		/// Passed as the sender argument of every handler invoked below.
		/// </summary>
		object sender;

		public ICustomEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}
		
		/// <summary>
		/// A public delegate field rather than an event, so callers can assign, combine or clear it
		/// directly; null means the callback is ignored.
		/// </summary>
		public System.EventHandler OnDismissScreenHandler;
		public void OnDismissScreen ()
		{
			// Copying to a local first means a handler cleared on another thread between the null
			// check and the call does not cause a NullReferenceException.
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		
		/// <summary>
		/// Handler for onFailedToReceiveAd; a null value means nothing is invoked.
		/// </summary>
		public System.EventHandler OnFailedToReceiveAdHandler;
		public void OnFailedToReceiveAd ()
		{
			// Same local-copy guard as in OnDismissScreen.
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		
		/// <summary>
		/// Handler for onLeaveApplication; a null value means nothing is invoked.
		/// </summary>
		public System.EventHandler OnLeaveApplicationHandler;
		public void OnLeaveApplication ()
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		
		/// <summary>
		/// Handler for onPresentScreen; a null value means nothing is invoked.
		/// </summary>
		public System.EventHandler OnPresentScreenHandler;
		public void OnPresentScreen ()
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// Returns true only when all four handler fields are null; value itself must not be null,
		/// or the first field access throws.
		/// </summary>
		internal static bool __IsEmpty (ICustomEventListenerImplementor value)
		{
			return
				(value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null);
		}
	}
}
namespace Com.Google.Ads.Mediation {
	/// <summary>
	/// Wraps an existing Java class that implements the network-extras interface; DoNotGenerateAcw
	/// means no Java wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/mediation/EmptyNetworkExtras", DoNotGenerateAcw = true)]
	public sealed class EmptyNetworkExtras : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.INetworkExtras {
		/// <summary>
		/// Caches the class handle. Because it is passed by ref, FindClass fills it on the first
		/// access to class_ref, and later accesses return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/EmptyNetworkExtras", ref java_class_handle);
			}
		}

		/// <summary>
		/// Uses the shared static class handle, since every instance of this sealed type has the
		/// same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyNetworkExtras); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object.
		/// </summary>
		internal EmptyNetworkExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static because the constructor method ID depends only on the fixed Java class, not on
		/// any instance.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Maps this constructor to the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public EmptyNetworkExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;
		
			// When the runtime type is not exactly EmptyNetworkExtras, the Java object is created
			// for that runtime type instead of the base Java class.
			if (GetType () != typeof (EmptyNetworkExtras)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}
		
			// The constructor ID is looked up once and reused by every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference; TransferLocalRef makes the wrapper take it
			// over.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

	}
	/// <summary>
	/// Invoker for Java objects implementing MediationAdapter, with the same validation,
	/// class-reference and dispose pattern as the listener invoker above.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/mediation/MediationAdapter", DoNotGenerateAcw = true)]
	internal class IMediationAdapterInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationAdapter {
		IntPtr class_ref;

		public IMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			try {
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			} finally {
				JNIEnv.DeleteLocalRef (class_ref);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationAdapterInvoker); }
		}

		/// <summary>
		/// Interface class used only by Validate, resolved when the type is initialised.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationAdapter");

		IntPtr id_getAdditionalParametersType;
		/// <summary>
		/// The Java result comes back as a local reference; TransferLocalRef lets the returned
		/// Class wrapper take ownership of it.
		/// </summary>
		public global::Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getServerParametersType;
		/// <summary>
		/// Same call-and-wrap path as AdditionalParametersType, for getServerParametersType.
		/// </summary>
		public global::Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the managed object behind the handle, typed as IMediationAdapter.
		/// </summary>
		public static new IMediationAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationAdapter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the handle's actual class, when the object does not
		/// implement MediationAdapter.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once, then defers to the base dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// This getter callback has no per-instance method-ID field beside it, because the property
		/// above has its own.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// ToLocalJniHandle creates a new local reference from the managed result, which is what
		/// the Java caller receives as its return value.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}

		static Delegate cb_getServerParametersType;
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Java-to-managed path for getServerParametersType, returning a fresh local reference.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}

		/// <summary>
		/// Cached delegate and per-instance method ID for destroy.
		/// </summary>
		static Delegate cb_destroy;
		IntPtr id_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed adapter and calls its Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Managed-to-Java path: calls destroy on the wrapped Java object; this does not free the
		/// wrapper's own references, which Dispose does.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

	}

	/// <summary>
	/// Invoker for Java banner adapters; it repeats the base adapter's members because each invoker
	/// holds its own method IDs and callbacks.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/mediation/MediationBannerAdapter", DoNotGenerateAcw = true)]
	internal class IMediationBannerAdapterInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter {
		IntPtr class_ref;

		public IMediationBannerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			try {
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			} finally {
				JNIEnv.DeleteLocalRef (class_ref);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationBannerAdapterInvoker); }
		}

		/// <summary>
		/// Interface class checked by Validate, resolved when the type is initialised.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerAdapter");

		IntPtr id_getBannerView;
		/// <summary>
		/// Returns the Java view wrapped as an Android View, taking ownership of the local
		/// reference from the call.
		/// </summary>
		public global::Android.Views.View BannerView {
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBannerView;
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Converts the managed BannerView into a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}

		/// <summary>
		/// Method ID for requestBannerAd, resolved against this instance's runtime class on first
		/// use.
		/// </summary>
		IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		/// <summary>
		/// p2 and p5 are typed as Java.Lang.Object while the Java signature expects
		/// MediationServerParameters and NetworkExtras, so they are converted to temporary local
		/// handles; p0, p1, p3 and p4 go straight into JValue.
		/// </summary>
		public void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			// Both temporary handles are created before the call because JValue needs raw handles
			// for these two arguments.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p5 = JNIEnv.ToLocalJniHandle (p5);
			// The argument order must match the JNI signature exactly: listener, activity, server
			// parameters, size, request, extras.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			// The two local references were created here and are deleted after the call, so they
			// do not pile up in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p5);
		}

		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Receives the JNI environment, the target, and the six arguments as raw handles. Each is
		/// borrowed with DoNotTransfer and mapped to its managed type before the managed
		/// RequestBannerAd is called.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p5 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// The banner invoker keeps its own copy of these parameter-type members, with IDs resolved
		/// against its own runtime class.
		/// </summary>
		IntPtr id_getAdditionalParametersType;
		public global::Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAdditionalParametersType;
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Java-to-managed path for getAdditionalParametersType on a banner adapter.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}

		IntPtr id_getServerParametersType;
		public global::Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServerParametersType;
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Java-to-managed path for getServerParametersType on a banner adapter.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}

		static Delegate cb_destroy;
		IntPtr id_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed path for destroy on a banner adapter.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Managed-to-Java path for destroy, with the ID looked up on the first call.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

		/// <summary>
		/// Returns the managed object behind the handle, typed as the banner adapter interface.
		/// </summary>
		public static new IMediationBannerAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerAdapter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the object does not implement MediationBannerAdapter.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once before the base dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}

}
