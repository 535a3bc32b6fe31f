/*
 * Binds the Java classes DfpAdView and DfpExtras to C# through JNI: the public constructors,
 * methods and property forward to the Java object. Class references and method IDs are looked up
 * on first use and cached in static fields. Constructors create the Java object only when no
 * handle is set yet, from the runtime type for a C# subclass and from the bound class otherwise.
 * Calls dispatch virtually when the object is exactly the bound type and non-virtually otherwise;
 * the n_ methods, reached through the handler delegates named in each Register attribute, carry
 * Java's calls back into C# overrides.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Doubleclick
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']"
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/DfpAdView", DoNotGenerateAcw=true)]
	public class DfpAdView : global::Com.Google.Ads.AdView {
		/// <summary>
		/// Holds the class reference FindClass fills in on first use; declared new so DfpAdView
		/// keeps its own, apart from the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name; after the first call FindClass answers with the
		/// handle cached in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own class; each method compares
		/// GetType() with ThresholdType to pick how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpAdView); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the reference passed in.
		/// </summary>
		protected DfpAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (Activity, AdSize, String) signature; zero until the first direct
		/// construction looks it up, then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/constructor[@name='DfpAdView' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public unsafe DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a Java string local reference, which each path below deletes
			// once the Java constructor has run.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a C# subclass the Java object is built by CreateInstance from GetType() with the
			// same signature, so it is an instance of the subclass's own Java type and Java calls
			// to overridden methods reach the C# overrides.
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Freed here as well, since this path returns before the final DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// Looked up only the first time; the static ID then serves every later construction of
			// exactly DfpAdView.
			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// TransferLocalRef hands the local reference returned by NewObject to this wrapper,
			// which owns it from here on.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/constructor[@name='DfpAdView' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize[]'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public unsafe DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The AdSize array is copied into a new Java array before either path; like native_p2,
			// it is released after the constructor call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Only when an array was passed: its elements are copied back from the Java array
				// so p1 shows any change the constructor made, then the local array reference is
				// freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			// Same copy-back and release as in the subclass path above.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// ID of the (Context, AttributeSet) constructor, cached on first use.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/constructor[@name='DfpAdView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Context and attribute set are the pair Android passes when a view is built from
			// layout XML; both are Java objects already, so nothing here is converted or freed.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same as the two-argument form with an extra int, which JValue passes by value, so again
		/// nothing needs freeing.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/constructor[@name='DfpAdView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// AppEvent rests on one listener object: adding a handler reuses the implementor held in
		/// weak_implementor_SetAppEventListener, or creates one with
		/// __CreateIAppEventListenerImplementor and registers it through SetAppEventListener, then
		/// adds the handler to it. Removing a handler takes it off the implementor, and once
		/// __IsEmpty reports no handlers left, SetAppEventListener(null) clears the Java listener.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(
						ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(
						ref weak_implementor_SetAppEventListener,
						global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
						__v => SetAppEventListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Delegate for Java's calls to enableManualImpressions, made once by
		/// GetEnableManualImpressions_ZHandler and kept in a static field so the same delegate is
		/// reused.
		/// </summary>
		static Delegate cb_enableManualImpressions_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on EnableManualImpressions; the
		/// runtime asks it for the delegate when a C# subclass overrides that method.
		/// </summary>
		static Delegate GetEnableManualImpressions_ZHandler ()
		{
			if (cb_enableManualImpressions_Z == null)
				cb_enableManualImpressions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableManualImpressions_Z);
			return cb_enableManualImpressions_Z;
		}

		/// <summary>
		/// Java's call arrives here: GetObject finds or makes the C# wrapper for the Java this
		/// without taking its reference (DoNotTransfer), and the virtual call then runs the C#
		/// override, if any.
		/// </summary>
		static void n_EnableManualImpressions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableManualImpressions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached after the first lookup and shared by all instances.
		/// </summary>
		static IntPtr id_enableManualImpressions_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/method[@name='enableManualImpressions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableManualImpressions", "(Z)V", "GetEnableManualImpressions_ZHandler")]
		public virtual unsafe void EnableManualImpressions (bool p0)
		{
			// An object of exactly DfpAdView uses a virtual call, so Java picks the
			// implementation. Any other type is a C# subclass whose Java peer sends
			// enableManualImpressions back to its C# override; when that override calls base, a
			// virtual call would reach the override again without end, so the call is made
			// non-virtually on DfpAdView's class to run the Java implementation itself.
			if (id_enableManualImpressions_Z == IntPtr.Zero)
				id_enableManualImpressions_Z = JNIEnv.GetMethodID (class_ref, "enableManualImpressions", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableManualImpressions_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_enableManualImpressions_Z, new JValue (p0));
		}

		static Delegate cb_recordImpression;
#pragma warning disable 0169
		static Delegate GetRecordImpressionHandler ()
		{
			if (cb_recordImpression == null)
				cb_recordImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordImpression);
			return cb_recordImpression;
		}

		/// <summary>
		/// Java's recordImpression call reaches RecordImpression on the wrapper, which is the
		/// override when a subclass has one; with no arguments, nothing is converted.
		/// </summary>
		static void n_RecordImpression (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordImpression ();
		}
#pragma warning restore 0169

		static IntPtr id_recordImpression;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/method[@name='recordImpression' and count(parameter)=0]"
		[Register ("recordImpression", "()V", "GetRecordImpressionHandler")]
		public virtual unsafe void RecordImpression ()
		{
			// Same choice of virtual or non-virtual call as in EnableManualImpressions.
			if (id_recordImpression == IntPtr.Zero)
				id_recordImpression = JNIEnv.GetMethodID (class_ref, "recordImpression", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_recordImpression);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_recordImpression);
		}

		/// <summary>
		/// Delegate for Java's resize calls, created only once like the others.
		/// </summary>
		static Delegate cb_resize_Lcom_google_ads_AdSize_;
#pragma warning disable 0169
		static Delegate GetResize_Lcom_google_ads_AdSize_Handler ()
		{
			if (cb_resize_Lcom_google_ads_AdSize_ == null)
				cb_resize_Lcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resize_Lcom_google_ads_AdSize_);
			return cb_resize_Lcom_google_ads_AdSize_;
		}

		static void n_Resize_Lcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The AdSize argument is wrapped without taking over Java's reference, which stays
			// Java's to release.
			global::Com.Google.Ads.AdSize p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_resize_Lcom_google_ads_AdSize_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/method[@name='resize' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdSize']]"
		[Register ("resize", "(Lcom/google/ads/AdSize;)V", "GetResize_Lcom_google_ads_AdSize_Handler")]
		public virtual unsafe void Resize (global::Com.Google.Ads.AdSize p0)
		{
			if (id_resize_Lcom_google_ads_AdSize_ == IntPtr.Zero)
				id_resize_Lcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "resize", "(Lcom/google/ads/AdSize;)V");
			// The AdSize wrapper goes to Java as its own Java object; no new reference is created,
			// so none is freed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// Java's listener argument is wrapped as IAppEventListener, the same interface the
			// public method takes, so an override sees what C# callers pass.
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		public virtual unsafe void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}
		/// <summary>
		/// Weak reference to the listener implementor that AppEvent adds handlers to; being weak,
		/// it does not by itself keep the implementor alive, and EventHelper makes a new one when
		/// it is gone.
		/// </summary>
		global::System.WeakReference weak_implementor_SetAppEventListener;

		/// <summary>
		/// Factory EventHelper calls when AppEvent needs a new implementor; the implementor is tied
		/// to this view.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
#pragma warning disable 0169
		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}

		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new C# AdSize array for the override to work on.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			__this.SetSupportedAdSizes (p0);
			// Afterwards any change the override made to the elements is written back into Java's
			// array, unless the array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSupportedAdSizes, cached like the others.
		/// </summary>
		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpAdView']/method[@name='setSupportedAdSizes' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdSize...']]"
		[Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		public virtual unsafe void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// The params array is copied into a new Java array for the call; with no arguments
			// given, C# passes an empty array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			// Elements are copied back so p0 shows what Java did to them, then the local reference
			// is freed; both are skipped when p0 is null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}


	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']"
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/DfpExtras", DoNotGenerateAcw=true)]
	public class DfpExtras : global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras {
		/// <summary>
		/// DfpExtras keeps its own class reference cache, apart from the one inherited from
		/// AdMobAdapterExtras, in the same way as DfpAdView.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpExtras", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpExtras); }
		}

		protected DfpExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, looked up on the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/constructor[@name='DfpExtras' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DfpExtras ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created from its own type with the same empty signature, so Java calls
			// reach its overrides.
			if (GetType () != typeof (DfpExtras)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Constructor taking another DfpExtras; p0 goes to Java as its object handle, so there is
		/// nothing to convert or release.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_ads_doubleclick_DfpExtras_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/constructor[@name='DfpExtras' and count(parameter)=1 and parameter[1][@type='com.google.ads.doubleclick.DfpExtras']]"
		[Register (".ctor", "(Lcom/google/ads/doubleclick/DfpExtras;)V", "")]
		public unsafe DfpExtras (global::Com.Google.Ads.Doubleclick.DfpExtras p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DfpExtras)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lcom/google/ads/doubleclick/DfpExtras;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lcom_google_ads_doubleclick_DfpExtras_ == IntPtr.Zero)
				id_ctor_Lcom_google_ads_doubleclick_DfpExtras_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/doubleclick/DfpExtras;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_doubleclick_DfpExtras_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's reads of getPublisherProvidedId, made once and reused.
		/// </summary>
		static Delegate cb_getPublisherProvidedId;
#pragma warning disable 0169
		static Delegate GetGetPublisherProvidedIdHandler ()
		{
			if (cb_getPublisherProvidedId == null)
				cb_getPublisherProvidedId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisherProvidedId);
			return cb_getPublisherProvidedId;
		}

		static IntPtr n_GetPublisherProvidedId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Doubleclick.DfpExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a string back: the C# property's value becomes a new Java string local
			// reference, which is handed back to Java as the result.
			return JNIEnv.NewString (__this.PublisherProvidedId);
		}
#pragma warning restore 0169

		static IntPtr id_getPublisherProvidedId;
		/// <summary>
		/// Read-only on the C# side; the value is set through SetPublisherProvidedId.
		/// </summary>
		public virtual unsafe string PublisherProvidedId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/method[@name='getPublisherProvidedId' and count(parameter)=0]"
			[Register ("getPublisherProvidedId", "()Ljava/lang/String;", "GetGetPublisherProvidedIdHandler")]
			get {
				if (id_getPublisherProvidedId == IntPtr.Zero)
					id_getPublisherProvidedId = JNIEnv.GetMethodID (class_ref, "getPublisherProvidedId", "()Ljava/lang/String;");
				// The returned Java string is converted with TransferLocalRef, so its local
				// reference is released once the C# string is made; dispatch follows the same rule
				// as the methods above.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setPublisherProvidedId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPublisherProvidedId_Ljava_lang_String_Handler ()
		{
			if (cb_setPublisherProvidedId_Ljava_lang_String_ == null)
				cb_setPublisherProvidedId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPublisherProvidedId_Ljava_lang_String_);
			return cb_setPublisherProvidedId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setPublisherProvidedId call runs the C# override, converting the string argument
		/// without taking over its reference.
		/// </summary>
		static IntPtr n_SetPublisherProvidedId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Doubleclick.DfpExtras __ret = __this.SetPublisherProvidedId (p0);
			// The override's DfpExtras goes back to Java through ToLocalJniHandle, as a local
			// reference to that object's Java peer.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_setPublisherProvidedId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/method[@name='setPublisherProvidedId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/ads/doubleclick/DfpExtras;", "GetSetPublisherProvidedId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.Doubleclick.DfpExtras SetPublisherProvidedId (string p0)
		{
			if (id_setPublisherProvidedId_Ljava_lang_String_ == IntPtr.Zero)
				id_setPublisherProvidedId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/ads/doubleclick/DfpExtras;");
			// p0 becomes a Java string for the call and is freed right after it, whichever
			// dispatch path runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.Doubleclick.DfpExtras __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (JNIEnv.CallObjectMethod (Handle, id_setPublisherProvidedId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setPublisherProvidedId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// The DfpExtras Java returns comes back wrapped, the wrapper having taken over its
			// local reference.
			return __ret;
		}

	}
}
