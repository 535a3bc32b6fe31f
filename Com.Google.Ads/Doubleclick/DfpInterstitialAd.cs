/*
 * Wraps the Java class com/google/ads/doubleclick/DfpInterstitialAd so that .NET code can create
 * it and listen for its app events over JNI. The constructors build the Java object and bind its
 * handle to this wrapper. The class reference and method IDs are looked up on first use and cached
 * in static fields. The AppEvent event keeps a weakly held listener implementor and installs or
 * clears it through SetAppEventListener. The static n_ callback lets Java calls of
 * setAppEventListener reach the managed virtual method.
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
	[global::Android.Runtime.Register("com/google/ads/doubleclick/DfpInterstitialAd", DoNotGenerateAcw=true)]
	public class DfpInterstitialAd : global::Com.Google.Ads.InterstitialAd {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read; "new" hides the base class
		/// field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpInterstitialAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpInterstitialAd); }
		}

		/// <summary>
		/// Wraps an existing Java object under the given ownership rule instead of creating a new
		/// one.
		/// </summary>
		protected DfpInterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public DfpInterstitialAd (global::Android.App.Activity p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// This local string reference is deleted on both paths below once the Java constructor
			// has used it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass gets its Java instance from CreateInstance based on its own type;
			// only the exact type uses the cached constructor ID.
			if (GetType () != typeof (DfpInterstitialAd)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", new JValue[] { new JValue (p0), new JValue (native_p1) }),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// TransferLocalRef hands the local reference returned by NewObject to this wrapper.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public DfpInterstitialAd (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// This follows the same flow as the two-argument constructor, with p2 passed as a Java
			// boolean.
			if (GetType () != typeof (DfpInterstitialAd)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2) }),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		public virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			// For the exact type a virtual call is used; for a subclass a nonvirtual call on
			// ThresholdClass runs this class's Java method, so it does not dispatch back into the
			// managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		public event EventHandler<AppEventEventArgs> AppEvent {
			add {
				// EventHelper reuses the implementor held in weak_implementor_SetAppEventListener
				// or creates one and passes it to SetAppEventListener, then attaches the handler.
				EventHelper.AddEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Once the implementor reports no handlers left, the Java listener is cleared by
				// passing null.
				EventHelper.RemoveEventHandler<IAppEventListener, IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener,
						IAppEventListenerImplementor.__IsEmpty,
						__v => SetAppEventListener (null),
						__h => __h.Handler -= value);
			}
		}

		IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new IAppEventListenerImplementor (this);
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		/// <summary>
		/// This handler is named in the Register attribute on SetAppEventListener; its delegate is
		/// built once and cached.
		/// </summary>
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped without taking ownership, because Java still owns these
			// references.
			global::Com.Google.Ads.Doubleclick.DfpInterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpInterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		/// <summary>
		/// Held weakly, so this field by itself does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;
	}
}
