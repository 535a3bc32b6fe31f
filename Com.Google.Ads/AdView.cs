/*
 * Wraps the Java class com/google/ads/AdView as a managed Android view, so C# code can create it,
 * call its methods and receive its listener callbacks as .NET events. Each Java member is reached
 * through JNI: a method ID is looked up once and cached in a static field, then called with
 * CallXxxMethod or CallNonvirtualXxxMethod depending on whether the instance is a managed
 * subclass. Each n_ method, together with its Get...Handler factory, runs the other way: Java
 * calls it and it forwards to the matching virtual C# member, which lets managed subclasses
 * override Java behaviour. The events at the end share one listener implementor per Java listener
 * slot and install it through the Set...Listener methods on first subscription.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads {
    /// <summary>
    /// DoNotGenerateAcw tells the build not to generate a Java wrapper class for this type, because
    /// the Java class named in the attribute already exists and this type only binds to it.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ads/AdView", DoNotGenerateAcw=true)]
    public class AdView : global::Android.Widget.RelativeLayout, global::Com.Google.Ads.IAd {

        /// <summary>
        /// Global reference to the Java class; zero until class_ref first runs, then reused for
        /// every method-ID lookup and constructor call in this type.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass resolves the class on the first call and stores the handle through the
                // ref argument, so later reads of class_ref skip the lookup.
                return JNIEnv.FindClass ("com/google/ads/AdView", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together mark the boundary between this binding and
        /// managed subclasses; every member below compares GetType() against ThresholdType to
        /// choose virtual or non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AdView); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this peer takes ownership of the JNI reference or leaves it with the caller.
        /// </summary>
        protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached JNI method ID for the (Activity, AdSize, String) Java constructor, filled on the
        /// first construction of a plain AdView.
        /// </summary>
        static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
        [Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
        public AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and this managed peer is
            // being attached to it, so creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is made before the branch because both paths pass it; each path
            // frees the local reference after SetHandle, once the Java constructor has consumed
            // it.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // For a managed subclass, CreateInstance builds an instance of the subclass's own Java
            // type with the same constructor signature, so Java-side overrides route back into the
            // subclass instead of stopping at plain AdView.
            if (GetType () != typeof (AdView)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p2);
            } else {
                // The constructor ID is looked up lazily; the lookup always yields the same ID, so
                // it happens only once for this signature.
                if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
                // TransferLocalRef hands the local reference returned by NewObject to SetHandle,
                // which takes ownership of it; the code therefore never deletes it itself.
                SetHandle (
                        JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Cached method ID for the constructor that takes an array of sizes instead of a single
        /// size.
        /// </summary>
        static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
        [Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
        protected AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // NewArray builds a Java AdSize[] holding the same elements as p1; both Java values
            // are created before the branch so either construction path can pass them.
            IntPtr native_p1 = JNIEnv.NewArray<global::Com.Google.Ads.AdSize> (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            if (GetType () != typeof (AdView)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
                        JniHandleOwnership.TransferLocalRef);
            } else {
                if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
                SetHandle (
                        JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
                        JniHandleOwnership.TransferLocalRef);
            }
            // After construction, CopyArray writes the Java array's elements back into p1 so any
            // change the Java constructor made is visible to the caller, and only then is the
            // local reference released. With a null p1 there is nothing to copy or free.
            if (p1 != null) {
                JNIEnv.CopyArray<global::Com.Google.Ads.AdSize> (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            // The string reference is released after both branches here, unlike the single-size
            // constructor, which frees it inside each branch.
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Cached method ID for the (Context, AttributeSet) constructor, the signature Android's
        /// layout inflater uses when it creates a view from layout XML.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same split as the other constructors: subclasses get an instance of their own Java
            // type, while a plain AdView uses NewObject on the bound class. Both arguments are
            // already Java objects, so nothing extra is allocated or freed.
            if (GetType () != typeof (AdView)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
                        JniHandleOwnership.TransferLocalRef);
            } else {
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                SetHandle (
                        JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached method ID for the three-argument constructor, whose extra int is passed through
        /// unchanged as a JNI int.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (AdView)) {
                SetHandle (
                        JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
                        JniHandleOwnership.TransferLocalRef);
            } else {
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
                SetHandle (
                        JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily created delegate that Java uses to call into n_IsReady; it is kept in a static
        /// field so the same instance is reused and stays reachable while registered.
        /// </summary>
        static Delegate cb_isReady;
        /// <summary>
        /// Named by the third argument of the Register attribute on IsReady; the runtime calls it
        /// when a managed subclass overriding IsReady is registered with Java.
        /// </summary>
        static Delegate GetIsReadyHandler ()
        {
            if (cb_isReady == null)
                cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
            return cb_isReady;
        }

        /// <summary>
        /// Entry point from Java: it resolves the managed peer for the Java this with
        /// DoNotTransfer, because the reference belongs to the JNI caller, then reads the virtual
        /// property, so a subclass override answers Java's call.
        /// </summary>
        static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReady;
        }

        /// <summary>
        /// Method ID for the Java isReady method, looked up on first access.
        /// </summary>
        static IntPtr id_isReady;
        public virtual bool IsReady {
            [Register ("isReady", "()Z", "GetIsReadyHandler")]
            get {
                if (id_isReady == IntPtr.Zero)
                    id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
                // When the runtime type is exactly AdView, a normal virtual JNI call is made. For
                // a subclass, the non-virtual call runs the Java AdView implementation directly;
                // otherwise a subclass calling base.IsReady would be routed by Java back into its
                // own override and recurse.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isReady);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
            }
        }

        /// <summary>
        /// Delegate cache for the isRefreshing callback; it follows the same pattern as cb_isReady.
        /// </summary>
        static Delegate cb_isRefreshing;
        static Delegate GetIsRefreshingHandler ()
        {
            if (cb_isRefreshing == null)
                cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
            return cb_isRefreshing;
        }

        /// <summary>
        /// Forwards a Java isRefreshing call to the managed property, so an override in a subclass
        /// is what Java sees.
        /// </summary>
        static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRefreshing;
        }

        static IntPtr id_isRefreshing;
        public virtual bool IsRefreshing {
            [Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
            get {
                // The ID is resolved on first use, then the call uses the same virtual/non-virtual
                // split as IsReady.
                if (id_isRefreshing == IntPtr.Zero)
                    id_isRefreshing = JNIEnv.GetMethodID (class_ref, "isRefreshing", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isRefreshing);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isRefreshing);
            }
        }

        /// <summary>
        /// Delegate cache for the destroy callback.
        /// </summary>
        static Delegate cb_destroy;
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Called from Java when destroy runs on a managed subclass; it dispatches to the C#
        /// Destroy override.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }

        static IntPtr id_destroy;
        [Register ("destroy", "()V", "GetDestroyHandler")]
        public virtual void Destroy ()
        {
            // The ID is cached on first call; the non-virtual branch lets an override call
            // base.Destroy() without re-entering itself.
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
        }

        /// <summary>
        /// Delegate cache for the loadAd callback, whose signature takes one object argument.
        /// </summary>
        static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
        static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
        {
            if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
                cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
            return cb_loadAd_Lcom_google_ads_AdRequest_;
        }

        /// <summary>
        /// Both the receiver and the request argument are wrapped with DoNotTransfer, since the JNI
        /// caller still owns those references.
        /// </summary>
        static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadAd (p0);
        }

        static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
        [Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
        public virtual void LoadAd (global::Com.Google.Ads.AdRequest p0)
        {
            // The request is passed as a JValue holding its Java handle; the rest follows the same
            // lookup and dispatch steps as Destroy.
            if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
                id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the setAdListener callback.
        /// </summary>
        static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
        static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
        {
            if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
                cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
            return cb_setAdListener_Lcom_google_ads_AdListener_;
        }

        /// <summary>
        /// Wraps the incoming Java listener as the managed listener interface before calling
        /// SetAdListener, so an override receives a managed object.
        /// </summary>
        static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdListener (p0);
        }

        static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
        [Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
        public virtual void SetAdListener (global::Com.Google.Ads.IAdListener p0)
        {
            // The event accessors further down also call this method to install or clear the
            // shared listener implementor; passing null clears the Java listener.
            if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
                id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the setAppEventListener callback.
        /// </summary>
        static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
        static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
        {
            if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
                cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
            return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
        }

        /// <summary>
        /// Forwards Java's setAppEventListener to the protected virtual C# method.
        /// </summary>
        static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAppEventListener (p0);
        }

        static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
        [Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
        protected virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
        {
            // Protected, so outside code reaches it only through the AppEvent event; the dispatch
            // split is the same as for the public setters.
            if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
                id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the setSupportedAdSizes callback, which takes a Java array.
        /// </summary>
        static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
        static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
        {
            if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
                cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
            return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
        }

        /// <summary>
        /// GetArray builds a managed AdSize[] from the Java array. After the override returns,
        /// CopyArray writes that array back into the Java array so Java sees any elements the
        /// override replaced; a null Java array skips the copy.
        /// </summary>
        static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
            __this.SetSupportedAdSizes (p0);
            if (p0 != null)
                JNIEnv.CopyArray<global::Com.Google.Ads.AdSize> (p0, native_p0);
        }

        static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
        [Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
        protected virtual void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
        {
            // With params, calling this with no arguments sends an empty array, while an explicit
            // null gives a null managed array.
            if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
                id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
            // The managed array is converted to a Java array before the call; afterwards the Java
            // contents are copied back into p0 and the local reference is released, but only when
            // p0 is non-null.
            IntPtr native_p0 = JNIEnv.NewArray<global::Com.Google.Ads.AdSize> (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
            if (p0 != null) {
                JNIEnv.CopyArray<global::Com.Google.Ads.AdSize> (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for the setSwipeableEventListener callback.
        /// </summary>
        static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
        static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
        {
            if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
                cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
            return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
        }

        /// <summary>
        /// Wraps the Java listener as the managed swipeable-listener interface and forwards it to
        /// the virtual setter.
        /// </summary>
        static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Ads.ISwipeableAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSwipeableEventListener (p0);
        }

        static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
        [Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
        protected virtual void SetSwipeableEventListener (global::Com.Google.Ads.ISwipeableAdListener p0)
        {
            // Protected setter that the AdActivated and AdDeactivated events use to install or
            // clear their implementor.
            if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
                id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the stopLoading callback.
        /// </summary>
        static Delegate cb_stopLoading;
        static Delegate GetStopLoadingHandler ()
        {
            if (cb_stopLoading == null)
                cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
            return cb_stopLoading;
        }

        /// <summary>
        /// Forwards a Java stopLoading call to the managed method.
        /// </summary>
        static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
        {
            AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopLoading ();
        }

        static IntPtr id_stopLoading;
        [Register ("stopLoading", "()V", "GetStopLoadingHandler")]
        public virtual void StopLoading ()
        {
            // The ID is resolved once; the non-virtual branch keeps a subclass's
            // base.StopLoading() from looping back into its own override.
            if (id_stopLoading == IntPtr.Zero)
                id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_stopLoading);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stopLoading);
        }

        /// <summary>
        /// Weak reference to the one listener implementor shared by the five ad-listener events
        /// below; the Java view holds only one listener of this type, so all five events feed the
        /// same object.
        /// </summary>
        WeakReference weak_implementor_SetAdListener;

        /// <summary>
        /// Factory passed to EventHelper, which calls it only when no live implementor is held in
        /// the weak reference.
        /// </summary>
        global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
        {
            return new global::Com.Google.Ads.IAdListenerImplementor (this);
        }

        public event EventHandler<DismissScreenEventArgs> DismissScreen {
            add {
                // EventHelper reuses the live implementor if there is one, or creates one,
                // installs it with SetAdListener and stores it in the weak reference, then
                // attaches this handler to its dismiss-screen slot.
                EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnDismissScreenHandler += value);
            }
            remove {
                // After this handler is detached, __IsEmpty tells EventHelper whether any of the
                // five handler slots still has a subscriber; if none does, SetAdListener(null)
                // clears the Java listener.
                EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnDismissScreenHandler -= value);
            }
        }

        /// <summary>
        /// Same sharing scheme as DismissScreen, using the failed-to-receive slot of the shared
        /// implementor.
        /// </summary>
        public event EventHandler<FailedToReceiveAdEventArgs> FailedToReceiveAd {
            add {
                EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnFailedToReceiveAdHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnFailedToReceiveAdHandler -= value);
            }
        }

        /// <summary>
        /// Uses the leave-application slot of the same implementor, so removing this event clears
        /// the Java listener only when the other four slots are empty too.
        /// </summary>
        public event EventHandler<LeaveApplicationEventArgs> LeaveApplication {
            add {
                EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnLeaveApplicationHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnLeaveApplicationHandler -= value);
            }
        }

        /// <summary>
        /// Uses the present-screen slot of the shared ad-listener implementor.
        /// </summary>
        public event EventHandler<PresentScreenEventArgs> PresentScreen {
            add {
                EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnPresentScreenHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnPresentScreenHandler -= value);
            }
        }

        /// <summary>
        /// Uses the receive-ad slot; any one of the five events can be the first to subscribe and
        /// install the implementor.
        /// </summary>
        public event EventHandler<ReceiveAdEventArgs> ReceiveAd {
            add {
                EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnReceiveAdHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor>(ref weak_implementor_SetAdListener, IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnReceiveAdHandler -= value);
            }
        }

        /// <summary>
        /// Weak reference to the implementor behind AppEvent; it is separate from the ad-listener
        /// one because it fills a different Java listener slot.
        /// </summary>
        WeakReference weak_implementor_SetAppEventListener;

        /// <summary>
        /// Factory for the app-event implementor, called only when none is alive.
        /// </summary>
        global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
        {
            return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
        }

        /// <summary>
        /// The single event on this implementor: subscribing installs it through the protected
        /// SetAppEventListener, and removing the last handler sets the Java listener back to null.
        /// </summary>
        public event EventHandler<AppEventEventArgs> AppEvent {
            add {
                EventHelper.AddEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, __CreateIAppEventListenerImplementor, SetAppEventListener, __h => __h.Handler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, IAppEventListenerImplementor.__IsEmpty, __v => SetAppEventListener (null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Weak reference to the implementor shared by AdActivated and AdDeactivated.
        /// </summary>
        WeakReference weak_implementor_SetSwipeableEventListener;

        /// <summary>
        /// Factory for the swipeable-listener implementor, used by both events below.
        /// </summary>
        global::Com.Google.Ads.ISwipeableAdListenerImplementor __CreateISwipeableAdListenerImplementor ()
        {
            return new global::Com.Google.Ads.ISwipeableAdListenerImplementor (this);
        }

        /// <summary>
        /// Attaches to the activated slot of the shared swipeable implementor, installing it with
        /// SetSwipeableEventListener on first use.
        /// </summary>
        public event EventHandler<AdActivatedEventArgs> AdActivated {
            add {
                EventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, __CreateISwipeableAdListenerImplementor, SetSwipeableEventListener, __h => __h.OnAdActivatedHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, ISwipeableAdListenerImplementor.__IsEmpty, __v => SetSwipeableEventListener (null), __h => __h.OnAdActivatedHandler -= value);
            }
        }

        /// <summary>
        /// Uses the deactivated slot; the Java listener is cleared only after both this event and
        /// AdActivated have no handlers left.
        /// </summary>
        public event EventHandler<AdDeactivatedEventArgs> AdDeactivated {
            add {
                EventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, __CreateISwipeableAdListenerImplementor, SetSwipeableEventListener, __h => __h.OnAdDeactivatedHandler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener, ISwipeableAdListenerImplementor.__IsEmpty, __v => SetSwipeableEventListener (null), __h => __h.OnAdDeactivatedHandler -= value);
            }
        }
    }
}
