/*
 * Exposes a Java ad view class to managed code so it can be created, given a swipe listener and
 * observed through events. Each constructor does one of two things. For a managed subclass, it
 * lets CreateInstance build the Java peer. Otherwise, it caches a constructor method ID from
 * class_ref, calls NewObject and takes over the returned local reference.
 * SetSwipeableEventListener forwards a listener to the Java method. AdActivated and AdDeactivated
 * share one listener implementor, reached through a weak reference, which is registered through
 * that method and cleared with null once it has no handlers.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
using Com.Google.Ads;
using Java.Interop;
using Java.Lang;
namespace Com.Google.Ads.Doubleclick
{
	[global::Android.Runtime.Register("com/google/ads/doubleclick/SwipeableDfpAdView", DoNotGenerateAcw=true)]
	public class SwipeableDfpAdView : global::Com.Google.Ads.Doubleclick.DfpAdView {
		/// <summary>
		/// Filled in lazily by JNIEnv.FindClass through the ref argument, so the class is looked up
		/// at most once per successful lookup; new hides the base class's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/SwipeableDfpAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this bound class ends and a managed subclass
		/// begins; SetSwipeableEventListener compares GetType() against ThresholdType to pick its
		/// call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeableDfpAdView); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected SwipeableDfpAdView (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on first use and reused by every later instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public SwipeableDfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, so building another would
			// duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			// The string must be converted to a Java string first, and its local reference is
			// deleted on both paths once the constructor call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a managed subclass, CreateInstance builds the Java type matching GetType(); only
			// the exact type goes through the cached constructor below.
			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) }),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// TransferLocalRef gives the local reference returned by NewObject to this wrapper to
			// manage.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public SwipeableDfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-has-a-peer check as the three-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are passed as JValues directly, so unlike the string constructor
			// there is no local reference to delete afterwards.
			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue[] { new JValue (p0), new JValue (p1) }),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public SwipeableDfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-has-a-peer check as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The int style argument goes straight into a JValue, so this path needs no cleanup.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
		public virtual void SetSwipeableEventListener (global::Com.Google.Ads.ISwipeableAdListener p0)
		{
			// Looked up once and shared by every instance through the static field.
			if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
				id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
			// For the exact type, a virtual call lets Java dispatch normally; for a managed
			// subclass, a nonvirtual call against ThresholdClass runs this class's Java method
			// directly, so an override that calls the base does not come back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
		}

		/// <summary>
		/// The first add creates the implementor with __CreateISwipeableAdListenerImplementor and
		/// passes it to SetSwipeableEventListener; later adds only attach value to
		/// OnAdActivatedHandler.
		/// </summary>
		public event EventHandler<AdActivatedEventArgs> AdActivated {
			add {
				EventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						(__h) => __h.OnAdActivatedHandler += value);
			}
			// Detaches value, and once ISwipeableAdListenerImplementor.__IsEmpty reports no
			// handlers left, clears the Java listener by passing null.
			remove {
				EventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener,
						ISwipeableAdListenerImplementor.__IsEmpty,
						__v => SetSwipeableEventListener (null),
						__h => __h.OnAdActivatedHandler -= value);
			}
		} 

		/// <summary>
		/// Uses the same weak_implementor_SetSwipeableEventListener as AdActivated, so one Java
		/// listener serves both events.
		/// </summary>
		public event EventHandler<AdDeactivatedEventArgs> AdDeactivated {
			add {
				EventHelper.AddEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						(__h) => __h.OnAdDeactivatedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ISwipeableAdListener, ISwipeableAdListenerImplementor>(ref weak_implementor_SetSwipeableEventListener,
						ISwipeableAdListenerImplementor.__IsEmpty,
						__v => SetSwipeableEventListener (null),
						__h => __h.OnAdDeactivatedHandler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor around this view; EventHelper calls it only when no live
		/// implementor is held.
		/// </summary>
		ISwipeableAdListenerImplementor __CreateISwipeableAdListenerImplementor ()
		{
			return new ISwipeableAdListenerImplementor (this);
		}

		static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		/// <summary>
		/// Returns the delegate that the Register attribute on SetSwipeableEventListener names as
		/// its native handler, creating it on first request and caching it.
		/// </summary>
		static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
		{
			if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
				cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
			return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		}

		/// <summary>
		/// Runs when Java calls the method on an object with a managed peer: both handles are
		/// resolved to wrappers without taking ownership, then the virtual managed method runs so
		/// overrides apply.
		/// </summary>
		static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.SwipeableDfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.SwipeableDfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.ISwipeableAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeableEventListener (p0);
		}

		static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		/// <summary>
		/// Holds the implementor shared by both events without keeping it alive; EventHelper reads
		/// and replaces it through the ref argument.
		/// </summary>
		WeakReference weak_implementor_SetSwipeableEventListener;
	}
}
