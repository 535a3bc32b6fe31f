/*
 * Exposes a Java adapter class to managed code and lets managed subclasses override its members,
 * bridging calls both ways over JNI. A managed call looks up the Java class and method IDs once,
 * caches them in static fields, and invokes the Java method on the object's Handle; when the
 * instance is a managed subclass, the call goes nonvirtually to the base Java implementation
 * instead. A call arriving from Java goes through a per-member connector that lazily builds a
 * wrapped delegate for a static n_ method, which recovers the managed instance and calls the
 * virtual member, so a subclass override runs. The two request methods also satisfy the banner and
 * interstitial adapter interfaces, whose loosely typed parameters are cast before forwarding.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']"
    [global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventAdapter", DoNotGenerateAcw=true)]
    public class CustomEventAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {

        /// <summary>
        /// Cache slot for the JNI class reference; it stays zero until class_ref is first read, and
        /// FindClass fills it through the ref parameter.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        /// <summary>
        /// The first read resolves the Java class by its JNI name and stores it in
        /// java_class_handle; later reads return the cached value, so every method ID lookup below
        /// shares one class reference.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this picks the dispatch path in every member: the Java
        /// class whose own implementation is invoked when the instance is a managed subclass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares GetType() with this; an exact match means a plain wrapper, so a
        /// virtual Java call is used, while any subclass gets a nonvirtual call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CustomEventAdapter); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected CustomEventAdapter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached JNI method ID of the Java no-argument constructor, used only when the exact base
        /// type is being built.
        /// </summary>
        static global::System.IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public CustomEventAdapter () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set if the object is being created for an existing Java
            // instance; creating a second Java object would then orphan the first, so construction
            // stops here.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be of the subclass's own Java peer type,
            // not the base class, so that Java calls reach the subclass's overrides;
            // CreateInstance builds that type through its "()V" constructor with an empty argument
            // array.
            if (GetType () != typeof (CustomEventAdapter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [0]),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                return;
            }

            // The method ID is looked up once and reused by later constructions of the base type.
            if (id_ctor == global::System.IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference returned by NewObject to this wrapper,
            // which takes over its lifetime.
            SetHandle (
                    global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the wrapped delegate returned to the runtime; it is built once and then reused.
        /// </summary>
        static global::System.Delegate cb_getAdditionalParametersType;
        /// <summary>
        /// Keeps the raw delegate to n_GetAdditionalParametersType referenced from a static field,
        /// so it stays alive while native code may still call it.
        /// </summary>
        static global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> getAdditionalParametersTypeCallback;
        /// <summary>
        /// Connector named in the Register attribute below; the runtime calls it when binding the
        /// Java method to managed code for a subclass. JNINativeWrapper.CreateDelegate wraps the
        /// callback so a managed exception is not thrown straight across the JNI boundary.
        /// </summary>
        static global::System.Delegate GetGetAdditionalParametersTypeHandler ()
        {
            if (cb_getAdditionalParametersType == null) {
                if (getAdditionalParametersTypeCallback == null)
                    getAdditionalParametersTypeCallback = new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetAdditionalParametersType);
                cb_getAdditionalParametersType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (getAdditionalParametersTypeCallback);
            }
            return cb_getAdditionalParametersType;
        }

        /// <summary>
        /// Entry point for Java calling getAdditionalParametersType on a managed instance; jnienv
        /// is part of the JNI calling convention and is not used here.
        /// </summary>
        static global::System.IntPtr n_GetAdditionalParametersType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the calling JNI frame; the wrapper
            // must not release it.
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the virtual property so a subclass override supplies the value, then returns
            // it to Java as a new local reference that the Java caller owns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
        }

        static global::System.IntPtr id_getAdditionalParametersType;
        /// <summary>
        /// Returns a Java Class object; a managed subclass may override it, and the base getter
        /// then runs the Java implementation.
        /// </summary>
        public virtual global::Java.Lang.Class AdditionalParametersType {
            [global::Android.Runtime.Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
            get {
                // Method ID is resolved against class_ref, the base class, on first use and cached
                // for all instances.
                if (id_getAdditionalParametersType == global::System.IntPtr.Zero)
                    id_getAdditionalParametersType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");

                // Exact type: virtual call on Handle. Subclass: nonvirtual call through
                // ThresholdClass, which runs the base Java method directly; a virtual call there
                // would re-enter the managed override and, if it calls base, recurse without end.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getBannerView;
        static global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> getBannerViewCallback;
        /// <summary>
        /// Same lazy connector pattern as above, bound to n_GetBannerView; the two static fields
        /// are filled on first call and returned unchanged on every later call.
        /// </summary>
        static global::System.Delegate GetGetBannerViewHandler ()
        {
            if (cb_getBannerView == null) {
                if (getBannerViewCallback == null)
                    getBannerViewCallback = new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetBannerView);
                cb_getBannerView = global::Android.Runtime.JNINativeWrapper.CreateDelegate (getBannerViewCallback);
            }
            return cb_getBannerView;
        }

        /// <summary>
        /// Called from Java when the Java side asks this instance for its banner view; routes to
        /// the managed BannerView getter.
        /// </summary>
        static global::System.IntPtr n_GetBannerView (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Looks up the managed peer of native__this without taking ownership of the caller's
            // reference.
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // A null View from the getter is passed back to Java as a zero handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BannerView);
        }

        static global::System.IntPtr id_getBannerView;
        /// <summary>
        /// Returns the Java View for the banner, wrapped as a managed View; TransferLocalRef lets
        /// the wrapper take the local reference returned by the call.
        /// </summary>
        public virtual global::Android.Views.View BannerView {
            [global::Android.Runtime.Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
            get {
                if (id_getBannerView == global::System.IntPtr.Zero)
                    id_getBannerView = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");

                // The type check must run on every call, not once, because instances of the base
                // type and of subclasses can coexist and each needs its own dispatch path.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getBannerView), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getServerParametersType;
        static global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> getServerParametersTypeCallback;
        /// <summary>
        /// Connector for getServerParametersType; the first call creates and wraps the delegate,
        /// every later call reuses it.
        /// </summary>
        static global::System.Delegate GetGetServerParametersTypeHandler ()
        {
            if (cb_getServerParametersType == null) {
                if (getServerParametersTypeCallback == null)
                    getServerParametersTypeCallback = new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetServerParametersType);
                cb_getServerParametersType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (getServerParametersTypeCallback);
            }
            return cb_getServerParametersType;
        }

        /// <summary>
        /// Java-side entry for getServerParametersType, forwarding to the overridable managed
        /// property.
        /// </summary>
        static global::System.IntPtr n_GetServerParametersType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The property result becomes a new local JNI reference for the Java caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
        }

        static global::System.IntPtr id_getServerParametersType;
        /// <summary>
        /// Same shape as AdditionalParametersType, but reads the Java getServerParametersType
        /// method.
        /// </summary>
        public virtual global::Java.Lang.Class ServerParametersType {
            [global::Android.Runtime.Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
            get {
                if (id_getServerParametersType == global::System.IntPtr.Zero)
                    id_getServerParametersType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");

                // Virtual call for the exact type; nonvirtual call through ThresholdClass for
                // subclasses, so an override that calls base reaches Java and not itself.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_destroy;
        static global::System.Action<global::System.IntPtr, global::System.IntPtr> destroyCallback;
        /// <summary>
        /// Connector for destroy; it wraps a void Action because the Java method returns nothing.
        /// </summary>
        static global::System.Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null) {
                if (destroyCallback == null)
                    destroyCallback = new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_Destroy);
                cb_destroy = global::Android.Runtime.JNINativeWrapper.CreateDelegate (destroyCallback);
            }
            return cb_destroy;
        }

        /// <summary>
        /// Java calling destroy on a managed instance arrives here and is forwarded to the virtual
        /// Destroy.
        /// </summary>
        static void n_Destroy (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }

        /// <summary>
        /// Cached method ID for the Java "()V" destroy method.
        /// </summary>
        static global::System.IntPtr id_destroy;
        [global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
        public virtual void Destroy ()
        {
            if (id_destroy == global::System.IntPtr.Zero)
                id_destroy = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "destroy", "()V");

            // The method ID must already be resolved at this point; both call paths use it, the
            // nonvirtual one together with the base class.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_destroy);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
        }

        /// <summary>
        /// Cached wrapped delegate for the six-argument banner request callback.
        /// </summary>
        static global::System.Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        /// <summary>
        /// Eight pointers: the JNI environment, the receiver and the six Java arguments, in the
        /// order of the Java signature.
        /// </summary>
        static global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> requestBannerAdCallback;
        /// <summary>
        /// Connector for requestBannerAd, named by the Register attribute on RequestBannerAd; the
        /// delegate is built once and cached.
        /// </summary>
        static global::System.Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler ()
        {
            if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == null) {
                if (requestBannerAdCallback == null)
                    requestBannerAdCallback = new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_);
                cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (requestBannerAdCallback);
            }
            return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        }

        /// <summary>
        /// Java-side entry for requestBannerAd; native_p0 to native_p5 arrive in the Java signature
        /// order and are converted one by one before dispatch.
        /// </summary>
        static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4, global::System.IntPtr native_p5)
        {
            // The receiver and every argument are wrapped with DoNotTransfer, since these
            // references stay owned by the JNI caller frame.
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The listener is recovered as the managed interface type, so whatever Java object was
            // passed is seen through IMediationBannerListener.
            IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<IMediationBannerListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<CustomEventServerParameters> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            AdSize p3 = global::Java.Lang.Object.GetObject<AdSize> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            MediationAdRequest p4 = global::Java.Lang.Object.GetObject<MediationAdRequest> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            CustomEventExtras p5 = global::Java.Lang.Object.GetObject<CustomEventExtras> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the virtual RequestBannerAd so that a managed override handles the request.
            __this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Cached method ID for requestBannerAd, resolved against the base class on first use.
        /// </summary>
        static global::System.IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        [global::Android.Runtime.Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler")]
        public virtual void RequestBannerAd (IMediationBannerListener p0, global::Android.App.Activity p1, CustomEventServerParameters p2, AdSize p3, MediationAdRequest p4, CustomEventExtras p5)
        {
            // The signature string has to match the Java method exactly; any difference in a
            // parameter type makes the lookup fail.
            if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == global::System.IntPtr.Zero)
                id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V");

            // The JValue order must match the JNI signature: listener, Activity, server
            // parameters, AdSize, ad request, extras; swapping two entries passes wrong objects to
            // Java.
            global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] {
                new global::Android.Runtime.JValue (p0),
                new global::Android.Runtime.JValue (p1),
                new global::Android.Runtime.JValue (p2),
                new global::Android.Runtime.JValue (p3),
                new global::Android.Runtime.JValue (p4),
                new global::Android.Runtime.JValue (p5)
            };

            // The same argument array serves both paths; for a subclass, the nonvirtual call runs
            // the base Java requestBannerAd.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
        }

        /// <summary>
        /// Cached wrapped delegate for the five-argument interstitial request callback.
        /// </summary>
        static global::System.Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        /// <summary>
        /// Seven pointers: environment, receiver and five Java arguments; it has no AdSize, unlike
        /// the banner callback.
        /// </summary>
        static global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> requestInterstitialAdCallback;
        /// <summary>
        /// Connector for requestInterstitialAd; it lazily builds and caches the wrapped delegate
        /// used when Java calls into a managed subclass.
        /// </summary>
        static global::System.Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler ()
        {
            if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == null) {
                if (requestInterstitialAdCallback == null)
                    requestInterstitialAdCallback = new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_);
                cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (requestInterstitialAdCallback);
            }
            return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        }

        /// <summary>
        /// Java-side entry for requestInterstitialAd; native_p0 to native_p4 map to listener,
        /// Activity, server parameters, ad request and extras.
        /// </summary>
        static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4)
        {
            // Receiver and arguments are wrapped without taking over the JNI caller's references.
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<CustomEventServerParameters> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            MediationAdRequest p3 = global::Java.Lang.Object.GetObject<MediationAdRequest> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            CustomEventExtras p4 = global::Java.Lang.Object.GetObject<CustomEventExtras> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual method so a subclass override receives the request.
            __this.RequestInterstitialAd (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Cached method ID for requestInterstitialAd.
        /// </summary>
        static global::System.IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
        [global::Android.Runtime.Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler")]
        public virtual void RequestInterstitialAd (IMediationInterstitialListener p0, global::Android.App.Activity p1, CustomEventServerParameters p2, MediationAdRequest p3, CustomEventExtras p4)
        {
            // Resolved once against class_ref with the full JNI signature of the five parameters.
            if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == global::System.IntPtr.Zero)
                id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V");

            // Five JValues in signature order; the count and order must agree with the signature
            // used for the method ID.
            global::Android.Runtime.JValue[] __args = new global::Android.Runtime.JValue[] {
                new global::Android.Runtime.JValue (p0),
                new global::Android.Runtime.JValue (p1),
                new global::Android.Runtime.JValue (p2),
                new global::Android.Runtime.JValue (p3),
                new global::Android.Runtime.JValue (p4)
            };

            // Exact type dispatches virtually; a subclass dispatches nonvirtually to the base Java
            // method through ThresholdClass.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
        }

        static global::System.Delegate cb_showInterstitial;
        static global::System.Action<global::System.IntPtr, global::System.IntPtr> showInterstitialCallback;
        /// <summary>
        /// Connector for showInterstitial; builds the wrapped void delegate on first request.
        /// </summary>
        static global::System.Delegate GetShowInterstitialHandler ()
        {
            if (cb_showInterstitial == null) {
                if (showInterstitialCallback == null)
                    showInterstitialCallback = new global::System.Action<global::System.IntPtr, global::System.IntPtr> (n_ShowInterstitial);
                cb_showInterstitial = global::Android.Runtime.JNINativeWrapper.CreateDelegate (showInterstitialCallback);
            }
            return cb_showInterstitial;
        }

        /// <summary>
        /// Java calling showInterstitial on a managed instance is routed here and then to the
        /// virtual ShowInterstitial.
        /// </summary>
        static void n_ShowInterstitial (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            CustomEventAdapter __this = global::Java.Lang.Object.GetObject<CustomEventAdapter> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ShowInterstitial ();
        }

        /// <summary>
        /// Cached method ID for the Java "()V" showInterstitial method.
        /// </summary>
        static global::System.IntPtr id_showInterstitial;
        [global::Android.Runtime.Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
        public virtual void ShowInterstitial ()
        {
            // The method ID lookup happens on first use and the result is kept in a static field.
            if (id_showInterstitial == global::System.IntPtr.Zero)
                id_showInterstitial = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");

            // Chooses a virtual or nonvirtual call the same way as the other members, using
            // ThresholdType and ThresholdClass.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_showInterstitial);
        }

        /// <summary>
        /// The banner adapter interface types the server parameters and extras as plain Java
        /// objects; this explicit implementation narrows them and forwards to the public overload,
        /// so interface callers reach the same virtual method.
        /// </summary>
        void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, AdSize p3, MediationAdRequest p4, global::Java.Lang.Object p5)
        {
            // JavaCast converts p2 and p5 to the specific parameter types before the call; the
            // listener, Activity, AdSize and ad request pass through unchanged.
            RequestBannerAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<CustomEventServerParameters> (p2), p3, p4, global::Java.Interop.JavaObjectExtensions.JavaCast<CustomEventExtras> (p5));
        }

        /// <summary>
        /// Interstitial counterpart of the banner interface implementation: the loosely typed p2
        /// and p4 are narrowed, then the public virtual overload is called.
        /// </summary>
        void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, MediationAdRequest p3, global::Java.Lang.Object p4)
        {
            // Only the server parameters and extras are cast; the argument order matches the
            // public RequestInterstitialAd overload.
            RequestInterstitialAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<CustomEventServerParameters> (p2), p3, global::Java.Interop.JavaObjectExtensions.JavaCast<CustomEventExtras> (p4));
        }
    }
}
