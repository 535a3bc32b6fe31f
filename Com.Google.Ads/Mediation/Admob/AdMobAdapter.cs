/*
 * Wraps the Java class com/google/ads/mediation/admob/AdMobAdapter so that managed code can create
 * it, call it and subclass it through JNI. Each wrapped Java method has a cached method ID and a
 * managed member that forwards the call to the Java object. Each one also has a static n_ callback
 * and a lazily built delegate, which let Java call back into a managed override. Before each call
 * a forwarding member resolves its method ID against class_ref. It makes a virtual call when the
 * instance is exactly AdMobAdapter and a nonvirtual call for managed subclasses. The two explicit
 * interface members at the end cast their loosely typed arguments and route them into the public
 * request methods, so overriding those methods also covers interface callers.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Admob {
  /// <java-name>com/google/ads/mediation/admob/AdMobAdapter</java-name>
  [global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapter", DoNotGenerateAcw=true)]
  public class AdMobAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {

    /// <summary>
    /// Holds the JNI class reference once FindClass has filled it in. It stays zero until class_ref
    /// is first read.
    /// </summary>
    static IntPtr java_class_handle;
    /// <summary>
    /// Every method ID lookup and every nonvirtual call in this class goes through this reference.
    /// Because the field is passed by ref, FindClass looks the class up only while the field is
    /// still zero and returns the stored handle after that.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapter", ref java_class_handle);
      }
    }

    /// <summary>
    /// Paired with ThresholdType. Members compare GetType() with ThresholdType, and when they
    /// differ they call through this class, so that the AdMobAdapter Java implementation runs
    /// instead of the call dispatching back into a managed override.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (AdMobAdapter); }
    }

    /// <summary>
    /// Used when an existing Java object must be wrapped, for example when Java passes an adapter
    /// into one of the n_ callbacks. The transfer value says whether the wrapper takes over the
    /// given reference or leaves it with the caller.
    /// </summary>
    protected AdMobAdapter (IntPtr javaReference, JniHandleOwnership transfer) : 
        base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Cached JNI ID of the no-argument Java constructor. It is only looked up and used when
    /// exactly AdMobAdapter, not a subclass, is constructed.
    /// </summary>
    static IntPtr id_ctor;
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public AdMobAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a Java peer is already attached to this wrapper, no second Java object is created.
      // Creating one would leave the wrapper bound to a different instance than the one Java
      // already holds.
      if (Handle != IntPtr.Zero)
        return;

      // A managed subclass needs a Java object of its own peer class, whose methods can call back
      // into the managed overrides. That is why CreateInstance builds an instance from the runtime
      // type rather than from plain AdMobAdapter.
      if (GetType () != typeof (AdMobAdapter)) {
        SetHandle (
            JNIEnv.CreateInstance (GetType (), "()V"),
            JniHandleOwnership.TransferLocalRef);
        return;
      }

      // The ID is looked up on the first exact construction and reused by every later one.
      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      // TransferLocalRef hands the local reference returned by NewObject to the wrapper, which
      // takes ownership of it. The constructor therefore never releases that reference itself.
      SetHandle (
          JNIEnv.NewObject (class_ref, id_ctor),
          JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Built once and then reused. The Register attribute on AdditionalParametersType names
    /// GetGetAdditionalParametersTypeHandler, and through it the runtime obtains this delegate when
    /// it binds the Java method to n_GetAdditionalParametersType for a subclass.
    /// </summary>
    static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
    static Delegate GetGetAdditionalParametersTypeHandler ()
    {
      // CreateDelegate wraps n_GetAdditionalParametersType for the runtime's exception
      // marshalling, so that a managed exception is handled by that wrapper before control returns
      // to Java.
      if (cb_getAdditionalParametersType == null)
        cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
      return cb_getAdditionalParametersType;
    }

    /// <summary>
    /// Entry point from Java. It finds the managed wrapper for the Java object using DoNotTransfer,
    /// because the reference belongs to the calling JNI frame. It then reads the property, which
    /// may be a subclass override, and returns a new local reference for Java to consume.
    /// </summary>
    static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID cached after the first read of the property. Both the virtual and the nonvirtual
    /// branch share it.
    /// </summary>
    static IntPtr id_getAdditionalParametersType;
    public virtual global::Java.Lang.Class AdditionalParametersType {
      [global::Android.Runtime.Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
      get {
        if (id_getAdditionalParametersType == IntPtr.Zero)
          id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");

        // For a plain AdMobAdapter, GetType() equals ThresholdType and the call is virtual. Now
        // take a managed subclass whose override returns base.AdditionalParametersType. A virtual
        // call would reach the subclass's Java peer, re-enter the override and recurse without
        // end, so the nonvirtual call pins the call to the AdMobAdapter implementation.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Lazily created delegate for getBannerView. It stays null until the runtime first asks for
    /// the handler named in the Register attribute below.
    /// </summary>
    static Delegate cb_getBannerView;
#pragma warning disable 0169
    static Delegate GetGetBannerViewHandler ()
    {
      if (cb_getBannerView == null)
        cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
      return cb_getBannerView;
    }

    /// <summary>
    /// Called from Java when a subclass peer's getBannerView runs. It routes to the managed
    /// BannerView, so a subclass override also answers Java callers.
    /// </summary>
    static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.BannerView);
    }
#pragma warning restore 0169

    static IntPtr id_getBannerView;
    /// <summary>
    /// Same lookup-then-dispatch pattern as AdditionalParametersType. The Java View that comes back
    /// is wrapped as a managed View, and the wrapper takes over its local reference through
    /// TransferLocalRef.
    /// </summary>
    public virtual global::Android.Views.View BannerView {
      [global::Android.Runtime.Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
      get {
        if (id_getBannerView == IntPtr.Zero)
          id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");

        // Subclass instances use the nonvirtual call, so a call to base.BannerView from inside an
        // override reaches the Java getBannerView of this class.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod  (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Filled lazily like the other cb_ fields. It stays null until Java first needs the managed
    /// implementation of getServerParametersType.
    /// </summary>
    static Delegate cb_getServerParametersType;
#pragma warning disable 0169
    static Delegate GetGetServerParametersTypeHandler ()
    {
      if (cb_getServerParametersType == null)
        cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
      return cb_getServerParametersType;
    }

    /// <summary>
    /// Follows the same path as n_GetAdditionalParametersType, but returns the managed
    /// ServerParametersType value to Java.
    /// </summary>
    static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
    }
#pragma warning restore 0169

    static IntPtr id_getServerParametersType;
    /// <summary>
    /// Returns whatever Class object the Java getServerParametersType method yields, wrapped as a
    /// managed Class.
    /// </summary>
    public virtual global::Java.Lang.Class ServerParametersType {
      [global::Android.Runtime.Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
      get {
        if (id_getServerParametersType == IntPtr.Zero)
          id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");

        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Delegate for the three-argument overload of the Java method a. Two overloads share that Java
    /// name, so the field name carries the JNI parameter types to give each overload its own
    /// delegate and method ID.
    /// </summary>
    static Delegate cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
#pragma warning disable 0169
    static Delegate GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler ()
    {
      if (cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == null)
        cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_);
      return cb_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
    }

    /// <summary>
    /// Converts each JNI argument before the call. The two object handles become managed wrappers
    /// without taking ownership, and the string handle is read into a managed string. The call then
    /// goes to the managed A overload that takes an Activity, an AdSize and a string.
    /// </summary>
    static IntPtr n_A_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.AdSize p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p1, JniHandleOwnership.DoNotTransfer);
      string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0, p1, p2));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for the three-argument a. It is kept apart from the two-argument ID because
    /// GetMethodID resolves by full signature.
    /// </summary>
    static IntPtr id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
    /// <summary>
    /// The JNI signature in this attribute is what separates this overload from the two-argument
    /// one below. Both call Java methods named a, but this one passes an AdSize and returns an
    /// AdView.
    /// </summary>
    [global::Android.Runtime.Register ("a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;", "GetA_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_Handler")]
    protected virtual unsafe global::Com.Google.Ads.AdView A (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
    {
      if (id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
        id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;");
      // Java needs a Java string, so NewString makes a local reference from p2. It is created
      // before the branch so that both call forms pass the same handle.
      IntPtr native_p2 = JNIEnv.NewString (p2);
      global::Com.Google.Ads.AdView __ret;
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdView> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
      // Released once the Java call has returned. The returned AdView was already wrapped and owns
      // its own reference, so deleting the string does not affect the result.
      JNIEnv.DeleteLocalRef (native_p2);
      return __ret;
    }

    /// <summary>
    /// Delegate for the two-argument overload of a. It is handed to the runtime through the handler
    /// named in that overload's Register attribute.
    /// </summary>
    static Delegate cb_a_Landroid_app_Activity_Ljava_lang_String_;
#pragma warning disable 0169
    static Delegate GetA_Landroid_app_Activity_Ljava_lang_String_Handler ()
    {
      if (cb_a_Landroid_app_Activity_Ljava_lang_String_ == null)
        cb_a_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_app_Activity_Ljava_lang_String_);
      return cb_a_Landroid_app_Activity_Ljava_lang_String_;
    }

    /// <summary>
    /// Performs the same conversion as the three-argument callback, minus the AdSize, and ends in
    /// the managed A overload that returns an InterstitialAd.
    /// </summary>
    static IntPtr n_A_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
      string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0, p1));
      return __ret;
    }
#pragma warning restore 0169

    static IntPtr id_a_Landroid_app_Activity_Ljava_lang_String_;
    /// <summary>
    /// Two-argument overload of the Java method a, returning an InterstitialAd. It follows the same
    /// string lifetime rule as the AdView overload.
    /// </summary>
    [global::Android.Runtime.Register ("a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;", "GetA_Landroid_app_Activity_Ljava_lang_String_Handler")]
    protected virtual unsafe global::Com.Google.Ads.InterstitialAd A (global::Android.App.Activity p0, string p1)
    {
      if (id_a_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
        id_a_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;");
      // Local Java string for p1. It is paired with the DeleteLocalRef call that runs after the
      // Java call returns.
      IntPtr native_p1 = JNIEnv.NewString (p1);
      global::Com.Google.Ads.InterstitialAd __ret;
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_a_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
      JNIEnv.DeleteLocalRef (native_p1);
      return __ret;
    }

    /// <summary>
    /// Delegate for the Java destroy method. It is an Action because destroy returns nothing to
    /// Java.
    /// </summary>
    static Delegate cb_destroy;
#pragma warning disable 0169
    static Delegate GetDestroyHandler ()
    {
      if (cb_destroy == null)
        cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
      return cb_destroy;
    }

    /// <summary>
    /// No result goes back to Java. The callback only runs the managed Destroy, which for a
    /// subclass can be an override.
    /// </summary>
    static void n_Destroy (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      __this.Destroy ();
    }
#pragma warning restore 0169

    static IntPtr id_destroy;
    /// <summary>
    /// Runs only the Java destroy method through JNI. It does not dispose this managed wrapper or
    /// release its handle.
    /// </summary>
    [global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
    public virtual unsafe void Destroy ()
    {
      if (id_destroy == IntPtr.Zero)
        id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_destroy);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
    }

    /// <summary>
    /// Delegate for requestBannerAd. It takes eight pointers: the JNI environment, the Java object
    /// and six arguments.
    /// </summary>
    static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
#pragma warning disable 0169
    static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
    {
      if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
        cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
      return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
    }

    /// <summary>
    /// Six arguments arrive as JNI handles, and each is wrapped without taking ownership. The
    /// listener is resolved through the IMediationBannerListener interface type. The arguments are
    /// then passed in order to the managed RequestBannerAd.
    /// </summary>
    static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
      __this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
    }
#pragma warning restore 0169

    static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
    /// <summary>
    /// Strongly typed banner request. The explicit IMediationBannerAdapter member at the end of the
    /// class casts its arguments and forwards them here.
    /// </summary>
    [global::Android.Runtime.Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
    public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p5)
    {
      if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
        id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
      // Each argument is passed as a JValue built from the object's handle. The order is the one
      // set by the JNI signature: listener, activity, server parameters, size, request, extras.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
    }

    /// <summary>
    /// Delegate for requestInterstitialAd. It takes seven pointers: the JNI environment, the Java
    /// object and five arguments.
    /// </summary>
    static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
#pragma warning disable 0169
    static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler ()
    {
      if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == null)
        cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_);
      return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
    }

    /// <summary>
    /// Mirrors the banner callback without the AdSize argument. The listener is resolved through
    /// IMediationInterstitialListener before the call to the managed RequestInterstitialAd.
    /// </summary>
    static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
      __this.RequestInterstitialAd (p0, p1, p2, p3, p4);
    }
#pragma warning restore 0169

    static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
    /// <summary>
    /// Strongly typed interstitial request. It is reached directly and through the explicit
    /// IMediationInterstitialAdapter member below.
    /// </summary>
    [global::Android.Runtime.Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_Handler")]
    public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p4)
    {
      if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
        id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
      // Five JValues are passed in signature order: listener, activity, server parameters,
      // request, extras. Unlike the banner request, there is no size.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_admob_AdMobAdapterServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
    }

    /// <summary>
    /// Delegate for showInterstitial. It is created at most once and then reused.
    /// </summary>
    static Delegate cb_showInterstitial;
#pragma warning disable 0169
    static Delegate GetShowInterstitialHandler ()
    {
      if (cb_showInterstitial == null)
        cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
      return cb_showInterstitial;
    }

    /// <summary>
    /// Lets Java reach a managed override of ShowInterstitial on a subclass peer.
    /// </summary>
    static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Google.Ads.Mediation.Admob.AdMobAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
      __this.ShowInterstitial ();
    }
#pragma warning restore 0169

    static IntPtr id_showInterstitial;
    /// <summary>
    /// Forwards to the Java showInterstitial method with no arguments. Like every other forwarding
    /// member, it uses a nonvirtual call on subclasses.
    /// </summary>
    [global::Android.Runtime.Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
    public virtual unsafe void ShowInterstitial ()
    {
      if (id_showInterstitial == IntPtr.Zero)
        id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showInterstitial);
    }

#pragma warning disable 0169
    /// <summary>
    /// Satisfies the interface, whose server-parameters and extras arguments are plain Java
    /// objects. The call is routed through the virtual RequestBannerAd, so a subclass override also
    /// receives interface calls.
    /// </summary>
    void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
    {
      // JavaCast checks the Java type of each object. An argument of another Java class makes the
      // cast throw here, before any Java request method is called.
      RequestBannerAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters>(p2), p3, p4, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras>(p5));
    }

    /// <summary>
    /// Interstitial counterpart of the banner interface member. It has the same casting rule and
    /// the same forwarding through the virtual method.
    /// </summary>
    void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
    {
      // Casts the server parameters and extras to their specific Java wrapper types. It then calls
      // RequestInterstitialAd with the listener, activity and request unchanged.
      RequestInterstitialAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterServerParameters>(p2), p3, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras>(p4));
    }
#pragma warning restore 0169

  }
}
