/*
 * Exposes a Java interstitial ad object to managed code through JNI by holding a handle to a Java
 * instance and forwarding each call to the matching Java method. Calls go both ways. Managed
 * callers reach Java through method IDs that are looked up once and cached in static fields. The
 * static n_ callbacks, handed out by the Get…Handler methods, let calls from Java land on managed
 * overrides. The events sit on top of the two listener setters: the first handler added builds a
 * listener implementor, registers it with Java and keeps it only through a weak reference. All the
 * ad-listener events share that one implementor.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;
using Java.Lang;
using Android.App;
namespace Com.Google.Ads{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/google/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public class InterstitialAd : global::Java.Lang.Object, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Cached JNI class reference, filled by the first read of class_ref and reused on every
		/// later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache field by ref, so the lookup by name happens only while
				// java_class_handle is still zero.
				return JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding method: an exact match calls Java virtually,
		/// anything else is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAd); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that JNI reference or only borrows it.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the three-argument overload, resolved lazily on the first direct
		/// (non-subclass) construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public InterstitialAd (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set before this body runs means the Java object exists, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// The managed string is copied into a JNI local reference, which must be freed after
			// the Java constructor has consumed it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass needs a Java object of its own matching Java type, so
			// CreateInstance builds it from the runtime type instead of the fixed class_ref.
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				// Freed only after SetHandle, because the constructor call above still needs the
				// local string reference.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}
			// The ID is resolved only on this path. The subclass branch above passes the signature
			// string and never uses the cached ID.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached ID for the two-argument constructor, kept apart from the three-argument one
		/// because the JNI signature differs.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public InterstitialAd (global::Android.App.Activity p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructor: an already-bound handle skips creation.
			if (Handle != IntPtr.Zero)
				return;
			
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// As in the other constructor, subclasses get an instance of their own Java type
			// through CreateInstance.
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				// Released on each return path, so the local string reference never outlives
				// construction.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Builds the plain Java instance with the cached constructor ID and binds the returned
			// local reference to this wrapper.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='isReady' and count(parameter)=0]"
		public virtual bool IsReady {
			// The registration names GetIsReadyHandler, which lets a Java-side call to isReady
			// reach a managed override of this getter.
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// The exact type calls Java virtually. A subclass calls nonvirtually on
				// ThresholdClass so the Java implementation runs and does not dispatch back into a
				// managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
			}
		}

		/// <summary>
		/// Weak reference to the single ad-listener implementor shared by the DismissScreen,
		/// FailedToReceiveAd, LeaveApplication, PresentScreen and ReceiveAd events.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
		/// <summary>
		/// Weak reference to the implementor behind AppEvent, kept separate because it is
		/// registered through a different Java setter.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;

		public event EventHandler<DismissScreenEventArgs> DismissScreen {
			// The first add creates an implementor through __CreateIAdListenerImplementor and
			// passes it to SetAdListener. Later adds reuse it while the weak reference is alive
			// and only attach another handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnDismissScreenHandler += value); }
			// Detaches the handler. The __IsEmpty test decides when the implementor is dropped and
			// the Java listener is cleared with SetAdListener(null).
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener(null), __h => __h.OnDismissScreenHandler -= value); }
		}
		
		public event EventHandler<FailedToReceiveAdEventArgs> FailedToReceiveAd {
			// Shares weak_implementor_SetAdListener with the other ad events, so adding this
			// handler does not replace the listener registered for them.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnFailedToReceiveAdHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener(null), __h => __h.OnFailedToReceiveAdHandler -= value); }
		}
		
		public event EventHandler<LeaveApplicationEventArgs> LeaveApplication {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnLeaveApplicationHandler += value); }
			// Removing this handler clears the Java listener only when the shared implementor
			// reports it is empty, so the other ad events keep firing.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener(null), __h => __h.OnLeaveApplicationHandler -= value); }
		}
		
		public event EventHandler<PresentScreenEventArgs> PresentScreen {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnPresentScreenHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener(null), __h => __h.OnPresentScreenHandler -= value); }
		}
		
		public event EventHandler<ReceiveAdEventArgs> ReceiveAd {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnReceiveAdHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener(null), __h => __h.OnReceiveAdHandler -= value); }
		}
		
#pragma warning disable 0109
		public new event EventHandler<AppEventEventArgs> AppEvent {
			// Works like the ad events but goes through SetAppEventListener and its own
			// implementor, so AppEvent subscribers are independent of the ad-listener ones.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, __CreateIAppEventListenerImplementor, SetAppEventListener, __h => __h.Handler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty, __v => SetAppEventListener(null), __h => __h.Handler -= value); }
		}
#pragma warning restore 0109
		
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for n_IsReady once built, so every registration of isReady receives
		/// the same instance.
		/// </summary>
		static Delegate cb_isReady;

#pragma warning restore 0169
		static IntPtr id_isReady;
		/// <summary>
		/// Preserve (Conditional=true) keeps this handler through linking when the class itself is
		/// kept, because it is reached only by name from the Register attribute.
		/// </summary>
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetIsReadyHandler ()
		{
			// Built once through JNINativeWrapper.CreateDelegate, which wraps n_IsReady for calls
			// coming from Java.
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java this pointer to its managed peer without taking ownership
			// (DoNotTransfer), because the reference belongs to the Java caller.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override of IsReady answers the Java
			// call.
			return __this.IsReady;
		}
#pragma warning disable 0169
		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;

#pragma warning restore 0169
		/// <summary>
		/// Cached ID for loadAd, shared by every instance once the first call resolves it.
		/// </summary>
		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps both the receiver and the request argument to managed peers. Neither reference
			// is owned by this callback.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to LoadAd, which a managed subclass may override.
			__this.LoadAd (p0);
		}

		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			// A non-subclass makes a virtual Java call. A subclass calls the Java implementation
			// directly to avoid recursion through its override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;

#pragma warning restore 0169
		/// <summary>
		/// Cached ID for setAdListener, used both by direct calls and by the event accessors that
		/// register implementors.
		/// </summary>
		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java receiver and listener to managed objects so a managed override of
			// SetAdListener handles the Java call.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		/// <summary>
		/// Called by the event accessors with an implementor or null. A direct call with another
		/// listener replaces whatever those accessors registered on the Java side.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
			// ThresholdType, as in the other forwarding methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;

#pragma warning restore 0169
		/// <summary>
		/// Cached ID for setAppEventListener, resolved on the first call.
		/// </summary>
		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver without taking ownership of the reference held by the Java
			// caller.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call through the protected virtual setter, so a subclass override
			// sees it.
			__this.SetAppEventListener (p0);
		}

		/// <summary>
		/// Protected, so outside code reaches it only through the AppEvent add and remove
		/// accessors.
		/// </summary>
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			// Uses the same dispatch rule: virtual for the exact type, nonvirtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_show;

#pragma warning restore 0169
		/// <summary>
		/// Cached ID for the parameterless show method.
		/// </summary>
		static IntPtr id_show;
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its managed peer, then calls the virtual Show so an
			// override runs.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}

		[Register ("show", "()V", "GetShowHandler")]
		public virtual void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// A subclass's call lands on the Java implementation through CallNonvirtualVoidMethod
			// rather than on its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_show);
		}
#pragma warning disable 0169
		static Delegate cb_stopLoading;

#pragma warning restore 0169
		/// <summary>
		/// Cached ID for stopLoading, resolved on the first call and then shared by all instances.
		/// </summary>
		static IntPtr id_stopLoading;
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		[global::Android.Runtime.Preserve (Conditional=true)]
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java receiver, then calls the virtual StopLoading.
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// The exact type forwards virtually. Subclasses call the Java method nonvirtually so
			// an override can call base without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stopLoading);
		}

		/// <summary>
		/// Factory passed to EventHelper for the first ad-event add. It binds the new implementor
		/// to this ad object.
		/// </summary>
		global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		/// <summary>
		/// Factory for the AppEvent implementor, used only when no live implementor is held in
		/// weak_implementor_SetAppEventListener.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}
	}
}
