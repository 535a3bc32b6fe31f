/*
 * Exposes the Java class com/google/ads/AdRequest and its two nested Java enums to C# through JNI,
 * so managed code can build an ad request, read its settings and pass it on as a Java object. Each
 * instance member follows one path: look up a JNI method ID once and cache it in a static field,
 * turn managed arguments into JNI references, call the Java method virtually or non-virtually
 * depending on the runtime type, then wrap the returned reference as a managed peer and release
 * temporary local references. Paired with most members are a static n_* callback and a handler
 * factory named in the Register attribute, which let Java reach a managed subclass override. Every
 * cached method ID, field ID, class handle and delegate is static and shared by all instances, and
 * every lookup resolves the Java class through class_ref on demand, so no setup call is needed
 * first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Ads {
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']"
[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
public class AdRequest : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='LOGTAG']"
	[Register ("LOGTAG")]
	public const string Logtag = (string) "Ads";
	/// <summary>
	/// Cached JNI field ID for the static Java field TEST_EMULATOR; IntPtr.Zero means it has not
	/// been looked up yet. The getter and the setter share it, so whichever runs first pays for the
	/// lookup and the other reuses the result.
	/// </summary>
	static IntPtr TEST_EMULATOR_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
	[Register ("TEST_EMULATOR")]
	public static string TestEmulator {
		// Reads the Java static field on every access rather than caching the string, so a value
		// written from Java or through the setter is seen at once.
		get {
			// The signature "Ljava/lang/String;" must match the Java field's declared type
			// exactly, or the field ID lookup fails.
			if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
				TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
			// GetStaticObjectField hands back a new local reference to the Java string, which must
			// be released or consumed before it piles up in the thread's local reference table.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
			// TransferLocalRef tells GetString it owns the local reference, so the reference is
			// released once the contents are copied into a .NET string.
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}
		// Writes a .NET string into the Java static field; the managed side keeps no copy, so the
		// next read goes back to Java.
		set {
			if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
				TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
			// NewString creates a Java string and returns a local reference that this setter owns
			// until it deletes it.
			IntPtr native_value = JNIEnv.NewString (value);
			// Once stored in the static field, the Java string is reachable from the class itself,
			// so the local reference is no longer needed to keep it alive.
			JNIEnv.SetStaticField (class_ref, TEST_EMULATOR_jfieldId, native_value);
			// Freeing the local reference here keeps repeated writes, for example in a loop, from
			// filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='VERSION']"
	[Register ("VERSION")]
	public const string Version = (string) "6.4.1";

	/// <summary>
	/// Resolves the Java class com/google/ads/AdRequest; java_class_handle is passed by ref so
	/// FindClass can store the lookup there and later calls reuse it. The new modifier hides the
	/// base type's class_ref, so every ID lookup in this class targets AdRequest and not its base.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
		}
	}

	/// <summary>
	/// Java class used for non-virtual calls in every instance member; it must be this exact class
	/// so a call made on behalf of a subclass still runs AdRequest's own Java code.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with GetType() in every instance member: equality means the object is a plain
	/// AdRequest and a virtual Java call is used, while any managed subclass takes the non-virtual
	/// path.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (AdRequest); }
	}

	/// <summary>
	/// Holds the class reference filled in by FindClass through class_ref; it starts at IntPtr.Zero
	/// and is shared across all AdRequest instances.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// Wraps an already existing Java object; transfer says whether the new peer takes over the
	/// passed reference or must leave it with the caller.
	/// </summary>
	protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached method ID for the Java no-argument constructor "&lt;init&gt;" with signature "()V",
	/// looked up only the first time a plain AdRequest is created.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/constructor[@name='AdRequest' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public AdRequest ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle may already be set when the runtime activates this peer for a Java object that
		// exists; creating a second Java object then would orphan the first, so construction stops
		// here.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// For a managed subclass the Java object must be an instance of the subclass's own
			// Java counterpart, not of AdRequest, so that Java can route overridden methods back
			// to managed code.
			if (GetType () != typeof (AdRequest)) {
				// CreateInstance builds the Java counterpart of GetType() through its "()V"
				// constructor with an empty argument array, and SetHandle takes over the returned
				// local reference.
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				// Returning here skips the plain AdRequest path below, which would otherwise
				// create a second Java object and overwrite the handle.
				return;
			}

			// The constructor ID is cached after the first lookup; the check guards against
			// repeating FindClass and GetMethodID work on every new request.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject calls the Java constructor; TransferLocalRef lets the peer convert and own
			// the returned local reference, so nothing is left for this constructor to free.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getBirthday' and count(parameter)=0]"
	static Delegate cb_getBirthday;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the Java getBirthday callback only once and caches it in
	/// cb_getBirthday; the name of this method is given in the Register attribute on Birthday,
	/// which is how it is reached rather than by a direct C# call.
	/// </summary>
	static Delegate GetGetBirthdayHandler ()
	{
		// A null field means no delegate yet; the cast to Func<IntPtr, IntPtr, IntPtr> fixes the
		// native shape as (JNI environment, Java this) returning a reference.
		if (cb_getBirthday == null)
			cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
		return cb_getBirthday;
	}

	/// <summary>
	/// Entry point when Java calls getBirthday on an object whose Java class is backed by a managed
	/// subclass; it forwards to the managed Birthday property so an override runs.
	/// </summary>
	static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the native__this reference belongs to the JNI call frame,
		// not to this method, and must not be released by the peer lookup.
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle returns a new local reference that Java receives as the method result;
		// the managed Date object keeps its own reference.
		return JNIEnv.ToLocalJniHandle (__this.Birthday);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached JNI method ID for getBirthday with signature "()Ljava/util/Date;"; zero until the
	/// first read of Birthday.
	/// </summary>
	static IntPtr id_getBirthday;
	/// <summary>
	/// Read-only property over the Java getBirthday method; the Java return value is wrapped as a
	/// managed Java.Util.Date peer.
	/// </summary>
	public virtual unsafe global::Java.Util.Date Birthday {
		[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
		get {
			if (id_getBirthday == IntPtr.Zero)
				id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
			// Dispatch rule shared by all instance members here: a plain AdRequest calls
			// virtually, so Java picks the implementation; a managed subclass calls non-virtually
			// on ThresholdClass, so an override that calls base runs AdRequest's Java code instead
			// of looping back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBirthday), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the Java getKeywords callback, filled on first request by
	/// GetGetKeywordsHandler.
	/// </summary>
	static Delegate cb_getKeywords;
#pragma warning disable 0169
	/// <summary>
	/// Factory named by the Register attribute on Keywords; the same lazy pattern as the birthday
	/// handler, with one delegate per Java method.
	/// </summary>
	static Delegate GetGetKeywordsHandler ()
	{
		if (cb_getKeywords == null)
			cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
		return cb_getKeywords;
	}

	/// <summary>
	/// Java-to-managed bridge for getKeywords; the managed result is an ICollection&lt;string&gt;,
	/// so it needs a collection conversion rather than a plain object handle.
	/// </summary>
	static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		// JavaSet<string>.ToLocalJniHandle turns the managed collection into a Java Set local
		// reference that Java receives as the return value.
		return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getKeywords' and count(parameter)=0]"
	static IntPtr id_getKeywords;
	/// <summary>
	/// Exposes the Java Set returned by getKeywords as ICollection&lt;string&gt;; the signature
	/// "()Ljava/util/Set;" must match the Java method for the ID lookup to succeed.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.ICollection<string> Keywords {
		[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
		get {
			if (id_getKeywords == IntPtr.Zero)
				id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
			// In both branches FromJniHandle with TransferLocalRef wraps the returned Java Set and
			// takes ownership of its local reference.
			if (GetType () == ThresholdType)
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
			else
				return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getKeywords), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the Java getLocation callback.
	/// </summary>
	static Delegate cb_getLocation;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate named by the Register attribute on Location.
	/// </summary>
	static Delegate GetGetLocationHandler ()
	{
		if (cb_getLocation == null)
			cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
		return cb_getLocation;
	}

	/// <summary>
	/// Lets Java read Location from a managed subclass; the result is an Android Location peer,
	/// handed back as a fresh local reference.
	/// </summary>
	static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Location);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getLocation' and count(parameter)=0]"
	static IntPtr id_getLocation;
	/// <summary>
	/// Wraps the Java getLocation result as an Android.Locations.Location peer; only a getter is
	/// bound here, and the value is set through SetLocation.
	/// </summary>
	public virtual unsafe global::Android.Locations.Location Location {
		[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
		get {
			if (id_getLocation == IntPtr.Zero)
				id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
			// Same virtual-versus-non-virtual choice as Birthday; GetObject with TransferLocalRef
			// consumes the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getLocation), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the Java getPlusOneOptOut callback; its shape returns bool, not a
	/// reference.
	/// </summary>
	static Delegate cb_getPlusOneOptOut;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback once and caches it; the Func&lt;IntPtr, IntPtr, bool&gt; cast matches
	/// the Java signature "()Z".
	/// </summary>
	static Delegate GetGetPlusOneOptOutHandler ()
	{
		if (cb_getPlusOneOptOut == null)
			cb_getPlusOneOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlusOneOptOut);
		return cb_getPlusOneOptOut;
	}

	/// <summary>
	/// Bridges a Java getPlusOneOptOut call to the managed property; a bool crosses JNI by value,
	/// so no reference is created or freed.
	/// </summary>
	static bool n_GetPlusOneOptOut (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return __this.PlusOneOptOut;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getPlusOneOptOut' and count(parameter)=0]"
	static IntPtr id_getPlusOneOptOut;
	/// <summary>
	/// The Obsolete attribute makes each C# use of this property raise a compiler warning carrying
	/// the text "deprecated"; the call itself still works.
	/// </summary>
	[Obsolete ("deprecated")]
	public virtual unsafe bool PlusOneOptOut {
		[Register ("getPlusOneOptOut", "()Z", "GetGetPlusOneOptOutHandler")]
		get {
			if (id_getPlusOneOptOut == IntPtr.Zero)
				id_getPlusOneOptOut = JNIEnv.GetMethodID (class_ref, "getPlusOneOptOut", "()Z");
			// CallBooleanMethod and its non-virtual form return a bool directly, so there is no
			// local reference to wrap or release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_getPlusOneOptOut);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getPlusOneOptOut);
		}
	}

	/// <summary>
	/// Delegate cache for the Java addExtra callback, keyed by its parameter types in the field
	/// name so overloads never share a slot.
	/// </summary>
	static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the four-argument delegate (environment, this, key, value) returning a reference,
	/// once, for registration with Java.
	/// </summary>
	static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
		return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
	}

	/// <summary>
	/// Bridges Java's addExtra(String, Object) to the managed method; both arguments arrive as
	/// references owned by the JNI frame.
	/// </summary>
	static IntPtr n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		// GetString with DoNotTransfer copies the key into a .NET string without releasing the
		// caller's reference.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The managed AddExtra may be overridden; its AdRequest result goes back to Java as a new
		// local reference.
		global::Com.Google.Ads.AdRequest __ret = __this.AddExtra (p0, p1);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for addExtra with signature
	/// "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
	/// <summary>
	/// Adds one key and value through the Java addExtra method and returns the AdRequest the Java
	/// method returns, so calls can be chained.
	/// </summary>
	[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest AddExtra (string p0, global::Java.Lang.Object p1)
	{
		if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
			id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
		// The key is copied into a Java string whose local reference this method owns and frees
		// after the Java call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// p0 goes as the Java string reference and p1 as the object's own handle through JValue;
		// the returned AdRequest reference is consumed by GetObject.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		// Deleting only after the call is required because Java reads the string during the call;
		// deleting earlier would hand Java a dead reference.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java addKeyword callback.
	/// </summary>
	static Delegate cb_addKeyword_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the three-argument callback delegate (environment, this, keyword) once and caches it.
	/// </summary>
	static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
	{
		if (cb_addKeyword_Ljava_lang_String_ == null)
			cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyword_Ljava_lang_String_);
		return cb_addKeyword_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for addKeyword; copies the keyword to a .NET string, calls the
	/// managed method and returns its AdRequest as a local reference.
	/// </summary>
	static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.AddKeyword (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for addKeyword with signature
	/// "(Ljava/lang/String;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_addKeyword_Ljava_lang_String_;
	/// <summary>
	/// Adds a single keyword via the Java addKeyword method and returns the AdRequest given back by
	/// Java, for chaining.
	/// </summary>
	[Register ("addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddKeyword_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest AddKeyword (string p0)
	{
		if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
			id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
		// The keyword becomes a temporary Java string, released after the call returns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		// Releases the keyword string's local reference; the Java side keeps its own reference if
		// it stores the keyword.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java addKeywords callback, which takes a whole Set.
	/// </summary>
	static Delegate cb_addKeywords_Ljava_util_Set_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate named by the Register attribute on AddKeywords.
	/// </summary>
	static Delegate GetAddKeywords_Ljava_util_Set_Handler ()
	{
		if (cb_addKeywords_Ljava_util_Set_ == null)
			cb_addKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeywords_Ljava_util_Set_);
		return cb_addKeywords_Ljava_util_Set_;
	}

	/// <summary>
	/// Bridges Java's addKeywords(Set) to managed code; the incoming Set is wrapped as
	/// ICollection&lt;string&gt; without taking over the caller's reference.
	/// </summary>
	static IntPtr n_AddKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.AddKeywords (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for addKeywords with signature
	/// "(Ljava/util/Set;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_addKeywords_Ljava_util_Set_;
	/// <summary>
	/// Adds several keywords in one Java call; p0 is any managed ICollection&lt;string&gt; and is
	/// converted to something Java accepts as a Set.
	/// </summary>
	[Register ("addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetAddKeywords_Ljava_util_Set_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest AddKeywords (global::System.Collections.Generic.ICollection<string> p0)
	{
		if (id_addKeywords_Ljava_util_Set_ == IntPtr.Zero)
			id_addKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
		IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// ToInteroperableCollection converts p0 into a Java-visible collection object, and JValue
		// passes its handle as the Set argument.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addKeywords_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addKeywords_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java addMediationExtra callback.
	/// </summary>
	static Delegate cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Builds and caches the four-argument callback delegate for addMediationExtra.
	/// </summary>
	static Delegate GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_);
		return cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
	}

	/// <summary>
	/// Java-to-managed bridge for addMediationExtra(String, Object); key and value are wrapped with
	/// DoNotTransfer, then the managed result is returned as a local reference.
	/// </summary>
	static IntPtr n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.AddMediationExtra (p0, p1);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for addMediationExtra; its signature matches addExtra's but the Java method
	/// name differs, so it needs a separate ID.
	/// </summary>
	static IntPtr id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
	/// <summary>
	/// Adds one key and value through the Java addMediationExtra method, using the same argument
	/// handling as AddExtra, and returns the AdRequest for chaining.
	/// </summary>
	[Register ("addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest AddMediationExtra (string p0, global::Java.Lang.Object p1)
	{
		if (id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
			id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
		// Temporary Java string for the key, owned here and freed after the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		// The key's local reference is dropped once Java has returned.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java addTestDevice callback.
	/// </summary>
	static Delegate cb_addTestDevice_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for addTestDevice.
	/// </summary>
	static Delegate GetAddTestDevice_Ljava_lang_String_Handler ()
	{
		if (cb_addTestDevice_Ljava_lang_String_ == null)
			cb_addTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTestDevice_Ljava_lang_String_);
		return cb_addTestDevice_Ljava_lang_String_;
	}

	/// <summary>
	/// Bridges a Java addTestDevice call to the managed method, copying the device string first.
	/// </summary>
	static IntPtr n_AddTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.AddTestDevice (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for addTestDevice with signature
	/// "(Ljava/lang/String;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_addTestDevice_Ljava_lang_String_;
	/// <summary>
	/// Adds one device identifier string through the Java addTestDevice method and returns the
	/// AdRequest from Java.
	/// </summary>
	[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddTestDevice_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest AddTestDevice (string p0)
	{
		if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
			id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
		// Temporary Java string for the identifier, deleted after the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		// Frees the identifier's local reference after Java has used it.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java clearBirthday callback.
	/// </summary>
	static Delegate cb_clearBirthday;
#pragma warning disable 0169
	/// <summary>
	/// Builds the two-argument callback delegate for clearBirthday once.
	/// </summary>
	static Delegate GetClearBirthdayHandler ()
	{
		if (cb_clearBirthday == null)
			cb_clearBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearBirthday);
		return cb_clearBirthday;
	}

	/// <summary>
	/// Lets Java call a managed ClearBirthday override and returns its AdRequest as a local
	/// reference.
	/// </summary>
	static IntPtr n_ClearBirthday (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.ClearBirthday ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='clearBirthday' and count(parameter)=0]"
	static IntPtr id_clearBirthday;
	/// <summary>
	/// Calls Java clearBirthday with no arguments; because nothing is converted, no local reference
	/// needs to be freed after the call.
	/// </summary>
	[Register ("clearBirthday", "()Lcom/google/ads/AdRequest;", "GetClearBirthdayHandler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest ClearBirthday ()
	{
		if (id_clearBirthday == IntPtr.Zero)
			id_clearBirthday = JNIEnv.GetMethodID (class_ref, "clearBirthday", "()Lcom/google/ads/AdRequest;");
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the Java getGender callback.
	/// </summary>
	static Delegate cb_getGender;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate named by the Register attribute on GetGender.
	/// </summary>
	static Delegate GetGetGenderHandler ()
	{
		if (cb_getGender == null)
			cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
		return cb_getGender;
	}

	/// <summary>
	/// Bridges Java getGender to the managed method and returns the Gender enum peer as a local
	/// reference.
	/// </summary>
	static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetGender ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getGender' and count(parameter)=0]"
	static IntPtr id_getGender;
	/// <summary>
	/// Returns the Java getGender result wrapped as the nested Gender enum peer; its signature
	/// names the nested class as AdRequest$Gender.
	/// </summary>
	[Register ("getGender", "()Lcom/google/ads/AdRequest$Gender;", "GetGetGenderHandler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest.Gender GetGender ()
	{
		if (id_getGender == IntPtr.Zero)
			id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/google/ads/AdRequest$Gender;");
		// GetObject with TransferLocalRef wraps the returned enum constant and takes ownership of
		// the local reference.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallObjectMethod (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getGender), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the Java getNetworkExtras callback.
	/// </summary>
	static Delegate cb_getNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
	/// <summary>
	/// Builds and caches the three-argument callback delegate for getNetworkExtras.
	/// </summary>
	static Delegate GetGetNetworkExtras_Ljava_lang_Class_Handler ()
	{
		if (cb_getNetworkExtras_Ljava_lang_Class_ == null)
			cb_getNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNetworkExtras_Ljava_lang_Class_);
		return cb_getNetworkExtras_Ljava_lang_Class_;
	}

	/// <summary>
	/// Bridges Java getNetworkExtras(Class) to managed code; the Class argument is wrapped as a
	/// Java.Lang.Class peer without taking over the reference.
	/// </summary>
	static IntPtr n_GetNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object __ret = __this.GetNetworkExtras (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for getNetworkExtras with signature
	/// "(Ljava/lang/Class;)Ljava/lang/Object;".
	/// </summary>
	static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
	/// <summary>
	/// Looks up extras by a Java Class and returns a plain Java.Lang.Object; callers must cast or
	/// convert the result themselves.
	/// </summary>
	[Register ("getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetNetworkExtras_Ljava_lang_Class_Handler")]
	public virtual unsafe global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
	{
		if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
			id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;");
		global::Java.Lang.Object __ret;
		// The Class peer's handle is passed directly through JValue, so no temporary reference is
		// created and none has to be released.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java getRequestMap callback.
	/// </summary>
	static Delegate cb_getRequestMap_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for getRequestMap.
	/// </summary>
	static Delegate GetGetRequestMap_Landroid_content_Context_Handler ()
	{
		if (cb_getRequestMap_Landroid_content_Context_ == null)
			cb_getRequestMap_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestMap_Landroid_content_Context_);
		return cb_getRequestMap_Landroid_content_Context_;
	}

	/// <summary>
	/// Bridges Java getRequestMap(Context); the managed dictionary result is turned into a Java Map
	/// local reference for Java.
	/// </summary>
	static IntPtr n_GetRequestMap_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret = __this.GetRequestMap (p0);
		return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for getRequestMap with signature
	/// "(Landroid/content/Context;)Ljava/util/Map;".
	/// </summary>
	static IntPtr id_getRequestMap_Landroid_content_Context_;
	/// <summary>
	/// Asks Java for the request map built for an Android Context and exposes it as
	/// IDictionary&lt;string, Java.Lang.Object&gt;.
	/// </summary>
	[Register ("getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetRequestMap_Landroid_content_Context_Handler")]
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetRequestMap (global::Android.Content.Context p0)
	{
		if (id_getRequestMap_Landroid_content_Context_ == IntPtr.Zero)
			id_getRequestMap_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;");
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret;
		// JavaDictionary.FromJniHandle wraps the returned Java Map and owns its local reference,
		// so reads go through to the Java map.
		if (GetType () == ThresholdType)
			__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java isTestDevice callback; its shape returns bool.
	/// </summary>
	static Delegate cb_isTestDevice_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate once; the cast fixes a bool result to match the Java signature
	/// ending in Z.
	/// </summary>
	static Delegate GetIsTestDevice_Landroid_content_Context_Handler ()
	{
		if (cb_isTestDevice_Landroid_content_Context_ == null)
			cb_isTestDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Landroid_content_Context_);
		return cb_isTestDevice_Landroid_content_Context_;
	}

	/// <summary>
	/// Bridges Java isTestDevice(Context) to managed code; the bool result crosses JNI by value.
	/// </summary>
	static bool n_IsTestDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsTestDevice (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for isTestDevice with signature "(Landroid/content/Context;)Z".
	/// </summary>
	static IntPtr id_isTestDevice_Landroid_content_Context_;
	/// <summary>
	/// Asks the Java object whether the device for the given Context counts as a test device; only
	/// the Context handle is passed.
	/// </summary>
	[Register ("isTestDevice", "(Landroid/content/Context;)Z", "GetIsTestDevice_Landroid_content_Context_Handler")]
	public virtual unsafe bool IsTestDevice (global::Android.Content.Context p0)
	{
		if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
			id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
		bool __ret;
		// Boolean calls return the value directly, so there is no result wrapping in either
		// branch.
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java removeNetworkExtras callback.
	/// </summary>
	static Delegate cb_removeNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for removeNetworkExtras.
	/// </summary>
	static Delegate GetRemoveNetworkExtras_Ljava_lang_Class_Handler ()
	{
		if (cb_removeNetworkExtras_Ljava_lang_Class_ == null)
			cb_removeNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveNetworkExtras_Ljava_lang_Class_);
		return cb_removeNetworkExtras_Ljava_lang_Class_;
	}

	/// <summary>
	/// Bridges Java removeNetworkExtras(Class) to the managed method and returns its AdRequest as a
	/// local reference.
	/// </summary>
	static IntPtr n_RemoveNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.RemoveNetworkExtras (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for removeNetworkExtras with signature
	/// "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_removeNetworkExtras_Ljava_lang_Class_;
	/// <summary>
	/// Removes extras keyed by a Java Class through the Java method and returns the AdRequest from
	/// Java.
	/// </summary>
	[Register ("removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;", "GetRemoveNetworkExtras_Ljava_lang_Class_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest RemoveNetworkExtras (global::Java.Lang.Class p0)
	{
		if (id_removeNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
			id_removeNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the String overload of setBirthday; the Calendar and Date overloads have
	/// their own caches.
	/// </summary>
	static Delegate cb_setBirthday_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for the String overload of setBirthday once.
	/// </summary>
	static Delegate GetSetBirthday_Ljava_lang_String_Handler ()
	{
		if (cb_setBirthday_Ljava_lang_String_ == null)
			cb_setBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_lang_String_);
		return cb_setBirthday_Ljava_lang_String_;
	}

	/// <summary>
	/// Bridges Java setBirthday(String) to the managed string overload, which C# overload
	/// resolution selects from the string argument.
	/// </summary>
	static IntPtr n_SetBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setBirthday(String); the Java overloads share a name, so each needs its
	/// own ID tied to its full signature.
	/// </summary>
	static IntPtr id_setBirthday_Ljava_lang_String_;
	/// <summary>
	/// Sets the birthday from a string through the Java method; how the string is parsed is up to
	/// the Java side.
	/// </summary>
	[Register ("setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (string p0)
	{
		if (id_setBirthday_Ljava_lang_String_ == IntPtr.Zero)
			id_setBirthday_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
		// Temporary Java string for the birthday text, freed after the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		// Frees the birthday string's local reference once Java has returned.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Calendar overload of setBirthday.
	/// </summary>
	static Delegate cb_setBirthday_Ljava_util_Calendar_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for the Calendar overload once.
	/// </summary>
	static Delegate GetSetBirthday_Ljava_util_Calendar_Handler ()
	{
		if (cb_setBirthday_Ljava_util_Calendar_ == null)
			cb_setBirthday_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Calendar_);
		return cb_setBirthday_Ljava_util_Calendar_;
	}

	/// <summary>
	/// Bridges Java setBirthday(Calendar) to the managed Calendar overload.
	/// </summary>
	static IntPtr n_SetBirthday_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setBirthday with signature
	/// "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setBirthday_Ljava_util_Calendar_;
	/// <summary>
	/// Sets the birthday from a Java Calendar; the peer's handle is passed directly, so no
	/// temporary reference is created.
	/// </summary>
	[Register ("setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Calendar_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Calendar p0)
	{
		if (id_setBirthday_Ljava_util_Calendar_ == IntPtr.Zero)
			id_setBirthday_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Date overload of setBirthday.
	/// </summary>
	static Delegate cb_setBirthday_Ljava_util_Date_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for the Date overload once.
	/// </summary>
	static Delegate GetSetBirthday_Ljava_util_Date_Handler ()
	{
		if (cb_setBirthday_Ljava_util_Date_ == null)
			cb_setBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Date_);
		return cb_setBirthday_Ljava_util_Date_;
	}

	/// <summary>
	/// Bridges Java setBirthday(Date) to the managed Date overload.
	/// </summary>
	static IntPtr n_SetBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetBirthday (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setBirthday with signature
	/// "(Ljava/util/Date;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setBirthday_Ljava_util_Date_;
	/// <summary>
	/// Sets the birthday from a Java Date; the value read back later through Birthday is also a
	/// Date.
	/// </summary>
	[Register ("setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Date_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Date p0)
	{
		if (id_setBirthday_Ljava_util_Date_ == IntPtr.Zero)
			id_setBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setExtras callback.
	/// </summary>
	static Delegate cb_setExtras_Ljava_util_Map_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for setExtras.
	/// </summary>
	static Delegate GetSetExtras_Ljava_util_Map_Handler ()
	{
		if (cb_setExtras_Ljava_util_Map_ == null)
			cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_util_Map_);
		return cb_setExtras_Ljava_util_Map_;
	}

	/// <summary>
	/// Bridges Java setExtras(Map); the incoming Map is wrapped as an IDictionary without taking
	/// over the caller's reference.
	/// </summary>
	static IntPtr n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetExtras (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setExtras with signature "(Ljava/util/Map;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setExtras_Ljava_util_Map_;
	/// <summary>
	/// Replaces the extras with a managed dictionary of string keys and Java object values, passed
	/// to Java as a Map.
	/// </summary>
	[Register ("setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetExtras_Ljava_util_Map_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
	{
		if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
			id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// ToInteroperableCollection converts the dictionary into a Java-visible map object whose
		// handle is the Map argument.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setExtras_Ljava_util_Map_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setExtras_Ljava_util_Map_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setGender callback.
	/// </summary>
	static Delegate cb_setGender_Lcom_google_ads_AdRequest_Gender_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for setGender once.
	/// </summary>
	static Delegate GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler ()
	{
		if (cb_setGender_Lcom_google_ads_AdRequest_Gender_ == null)
			cb_setGender_Lcom_google_ads_AdRequest_Gender_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGender_Lcom_google_ads_AdRequest_Gender_);
		return cb_setGender_Lcom_google_ads_AdRequest_Gender_;
	}

	/// <summary>
	/// Bridges Java setGender to managed code, wrapping the incoming enum constant as a Gender
	/// peer.
	/// </summary>
	static IntPtr n_SetGender_Lcom_google_ads_AdRequest_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetGender (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setGender, whose signature names the nested enum class
	/// AdRequest$Gender.
	/// </summary>
	static IntPtr id_setGender_Lcom_google_ads_AdRequest_Gender_;
	/// <summary>
	/// Sets the gender from one of the Gender enum peers, such as Gender.Female, whose handle is
	/// passed straight to Java.
	/// </summary>
	[Register ("setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;", "GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetGender (global::Com.Google.Ads.AdRequest.Gender p0)
	{
		if (id_setGender_Lcom_google_ads_AdRequest_Gender_ == IntPtr.Zero)
			id_setGender_Lcom_google_ads_AdRequest_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setKeywords callback.
	/// </summary>
	static Delegate cb_setKeywords_Ljava_util_Set_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for setKeywords.
	/// </summary>
	static Delegate GetSetKeywords_Ljava_util_Set_Handler ()
	{
		if (cb_setKeywords_Ljava_util_Set_ == null)
			cb_setKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeywords_Ljava_util_Set_);
		return cb_setKeywords_Ljava_util_Set_;
	}

	/// <summary>
	/// Bridges Java setKeywords(Set); the Set arrives wrapped as ICollection&lt;string&gt;.
	/// </summary>
	static IntPtr n_SetKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetKeywords (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setKeywords with signature
	/// "(Ljava/util/Set;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setKeywords_Ljava_util_Set_;
	/// <summary>
	/// Replaces the keyword set through the Java setKeywords method, where AddKeyword and
	/// AddKeywords add to it instead.
	/// </summary>
	[Register ("setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetKeywords_Ljava_util_Set_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetKeywords (global::System.Collections.Generic.ICollection<string> p0)
	{
		if (id_setKeywords_Ljava_util_Set_ == IntPtr.Zero)
			id_setKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
		IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// The managed collection is converted with ToInteroperableCollection before being passed
		// as the Set argument.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setKeywords_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setKeywords_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setLocation callback.
	/// </summary>
	static Delegate cb_setLocation_Landroid_location_Location_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for setLocation once.
	/// </summary>
	static Delegate GetSetLocation_Landroid_location_Location_Handler ()
	{
		if (cb_setLocation_Landroid_location_Location_ == null)
			cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
		return cb_setLocation_Landroid_location_Location_;
	}

	/// <summary>
	/// Bridges Java setLocation to managed code, wrapping the incoming Android Location peer.
	/// </summary>
	static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetLocation (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setLocation with signature
	/// "(Landroid/location/Location;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setLocation_Landroid_location_Location_;
	/// <summary>
	/// Sets the location read back later through the Location property; the Location peer's handle
	/// is passed directly.
	/// </summary>
	[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;", "GetSetLocation_Landroid_location_Location_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetLocation (global::Android.Locations.Location p0)
	{
		if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
			id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setMediationExtras callback.
	/// </summary>
	static Delegate cb_setMediationExtras_Ljava_util_Map_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for setMediationExtras.
	/// </summary>
	static Delegate GetSetMediationExtras_Ljava_util_Map_Handler ()
	{
		if (cb_setMediationExtras_Ljava_util_Map_ == null)
			cb_setMediationExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediationExtras_Ljava_util_Map_);
		return cb_setMediationExtras_Ljava_util_Map_;
	}

	/// <summary>
	/// Bridges Java setMediationExtras(Map) to the managed method, wrapping the Map as an
	/// IDictionary.
	/// </summary>
	static IntPtr n_SetMediationExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetMediationExtras (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setMediationExtras with signature
	/// "(Ljava/util/Map;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setMediationExtras_Ljava_util_Map_;
	/// <summary>
	/// Replaces the mediation extras with a managed dictionary, which is to AddMediationExtra what
	/// SetExtras is to AddExtra.
	/// </summary>
	[Register ("setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetMediationExtras_Ljava_util_Map_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetMediationExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
	{
		if (id_setMediationExtras_Ljava_util_Map_ == IntPtr.Zero)
			id_setMediationExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// The dictionary is converted with ToInteroperableCollection before being passed as the
		// Map argument.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setMediationExtras_Ljava_util_Map_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setMediationExtras_Ljava_util_Map_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setNetworkExtras callback.
	/// </summary>
	static Delegate cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate for setNetworkExtras once.
	/// </summary>
	static Delegate GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler ()
	{
		if (cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == null)
			cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_);
		return cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
	}

	/// <summary>
	/// Bridges Java setNetworkExtras to managed code; the argument is looked up as the
	/// INetworkExtras interface type rather than a class.
	/// </summary>
	static IntPtr n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.Mediation.INetworkExtras p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.INetworkExtras> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetNetworkExtras (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setNetworkExtras, whose signature takes a
	/// com/google/ads/mediation/NetworkExtras.
	/// </summary>
	static IntPtr id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
	/// <summary>
	/// Stores network extras through the Java method; GetNetworkExtras and RemoveNetworkExtras
	/// address them by Java Class.
	/// </summary>
	[Register ("setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;", "GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetNetworkExtras (global::Com.Google.Ads.Mediation.INetworkExtras p0)
	{
		if (id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
			id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;");
		global::Com.Google.Ads.AdRequest __ret;
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setPlusOneOptOut callback.
	/// </summary>
	static Delegate cb_setPlusOneOptOut_Z;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate once; its middle argument is a bool that JNI passes by value.
	/// </summary>
	static Delegate GetSetPlusOneOptOut_ZHandler ()
	{
		if (cb_setPlusOneOptOut_Z == null)
			cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPlusOneOptOut_Z);
		return cb_setPlusOneOptOut_Z;
	}

	/// <summary>
	/// Bridges Java setPlusOneOptOut(boolean) to managed code; p0 needs no conversion.
	/// </summary>
	static IntPtr n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetPlusOneOptOut (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setPlusOneOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
	static IntPtr id_setPlusOneOptOut_Z;
	/// <summary>
	/// Sets the flag read back by the obsolete PlusOneOptOut property; unlike that getter, this
	/// method carries no Obsolete attribute.
	/// </summary>
	[Register ("setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;", "GetSetPlusOneOptOut_ZHandler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetPlusOneOptOut (bool p0)
	{
		if (id_setPlusOneOptOut_Z == IntPtr.Zero)
			id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;");
		// JValue carries the bool directly, so no reference is created for the argument.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the Java setTestDevices callback.
	/// </summary>
	static Delegate cb_setTestDevices_Ljava_util_Set_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for setTestDevices.
	/// </summary>
	static Delegate GetSetTestDevices_Ljava_util_Set_Handler ()
	{
		if (cb_setTestDevices_Ljava_util_Set_ == null)
			cb_setTestDevices_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTestDevices_Ljava_util_Set_);
		return cb_setTestDevices_Ljava_util_Set_;
	}

	/// <summary>
	/// Bridges Java setTestDevices(Set), wrapping the Set as ICollection&lt;string&gt;.
	/// </summary>
	static IntPtr n_SetTestDevices_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Ads.AdRequest __ret = __this.SetTestDevices (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setTestDevices with signature
	/// "(Ljava/util/Set;)Lcom/google/ads/AdRequest;".
	/// </summary>
	static IntPtr id_setTestDevices_Ljava_util_Set_;
	/// <summary>
	/// Replaces the set of test device identifiers, where AddTestDevice adds a single one.
	/// </summary>
	[Register ("setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetTestDevices_Ljava_util_Set_Handler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetTestDevices (global::System.Collections.Generic.ICollection<string> p0)
	{
		if (id_setTestDevices_Ljava_util_Set_ == IntPtr.Zero)
			id_setTestDevices_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
		IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
		global::Com.Google.Ads.AdRequest __ret;
		// The identifier collection is converted with ToInteroperableCollection before being
		// passed as the Set argument.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setTestDevices_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setTestDevices_Ljava_util_Set_, new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0))), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for the Java setTesting callback.
	/// </summary>
	static Delegate cb_setTesting_Z;
#pragma warning disable 0169
	/// <summary>
	/// Builds the bool-taking callback delegate for setTesting once.
	/// </summary>
	static Delegate GetSetTesting_ZHandler ()
	{
		if (cb_setTesting_Z == null)
			cb_setTesting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTesting_Z);
		return cb_setTesting_Z;
	}

	/// <summary>
	/// Bridges Java setTesting(boolean) to a managed override and returns its AdRequest as a local
	/// reference.
	/// </summary>
	static IntPtr n_SetTesting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetTesting (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
	static IntPtr id_setTesting_Z;
	/// <summary>
	/// Passes the testing flag to Java as a plain bool and returns the AdRequest from Java for
	/// chaining.
	/// </summary>
	[Register ("setTesting", "(Z)Lcom/google/ads/AdRequest;", "GetSetTesting_ZHandler")]
	public virtual unsafe global::Com.Google.Ads.AdRequest SetTesting (bool p0)
	{
		if (id_setTesting_Z == IntPtr.Zero)
			id_setTesting_Z = JNIEnv.GetMethodID (class_ref, "setTesting", "(Z)Lcom/google/ads/AdRequest;");
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
	public sealed class ErrorCode : global::Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for the Java enum constant INTERNAL_ERROR; each ErrorCode constant has
		/// its own cache.
		/// </summary>
		static IntPtr INTERNAL_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INTERNAL_ERROR']"
		[Register ("INTERNAL_ERROR")]
		public static global::Com.Google.Ads.AdRequest.ErrorCode InternalError {
			// Reads the constant from Java on each access and wraps it as an ErrorCode peer.
			get {
				// The lookup runs against ErrorCode's own class_ref, not the outer AdRequest's,
				// because the nested class hides it.
				if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
					INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
				// GetStaticObjectField returns a local reference that GetObject consumes through
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes an ErrorCode peer into the Java static field via a temporary local reference.
			set {
				if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
					INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
				// ToLocalJniHandle makes a new local reference to value's Java object for
				// SetStaticField to use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INTERNAL_ERROR_jfieldId, native_value);
				// Frees the temporary reference; the static field keeps the object reachable.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java enum constant INVALID_REQUEST.
		/// </summary>
		static IntPtr INVALID_REQUEST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INVALID_REQUEST']"
		[Register ("INVALID_REQUEST")]
		public static global::Com.Google.Ads.AdRequest.ErrorCode InvalidRequest {
			// Reads INVALID_REQUEST from Java and wraps it as an ErrorCode peer.
			get {
				if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
					INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
				// The returned local reference is handed to GetObject below, which releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into INVALID_REQUEST through a temporary local reference.
			set {
				if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
					INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INVALID_REQUEST_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java enum constant NETWORK_ERROR.
		/// </summary>
		static IntPtr NETWORK_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public static global::Com.Google.Ads.AdRequest.ErrorCode NetworkError {
			// Reads NETWORK_ERROR from Java and wraps it as an ErrorCode peer.
			get {
				if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
					NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
				// Local reference to the constant, consumed by GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into NETWORK_ERROR through a temporary local reference.
			set {
				if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
					NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NETWORK_ERROR_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java enum constant NO_FILL.
		/// </summary>
		static IntPtr NO_FILL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NO_FILL']"
		[Register ("NO_FILL")]
		public static global::Com.Google.Ads.AdRequest.ErrorCode NoFill {
			// Reads NO_FILL from Java and wraps it as an ErrorCode peer.
			get {
				if (NO_FILL_jfieldId == IntPtr.Zero)
					NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
				// Local reference to the constant, consumed by GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into NO_FILL through a temporary local reference.
			set {
				if (NO_FILL_jfieldId == IntPtr.Zero)
					NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_FILL_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Resolves com/google/ads/AdRequest$ErrorCode, the Java nested-class name, caching it in
		/// this class's own java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class for non-virtual dispatch; the class is sealed, so no managed subclass can use
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Type compared with GetType() for dispatch; because ErrorCode is sealed the two always
		/// match.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorCode); }
		}

		/// <summary>
		/// Class reference cache for ErrorCode, separate from AdRequest's java_class_handle.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The only constructor is internal and wraps an existing Java enum constant; new constants
		/// cannot be made from C#.
		/// </summary>
		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		/// <summary>
		/// Cached static method ID for ErrorCode.valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;", "")]
		public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode ValueOf (string p0)
		{
			// GetStaticMethodID is used because valueOf is static, so the call below goes to the
			// class and not to an instance.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;");
			// The constant's name becomes a temporary Java string, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java's valueOf looks up the constant by exact name; the returned local reference is
			// wrapped and owned by the peer.
			global::Com.Google.Ads.AdRequest.ErrorCode __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the name string once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for ErrorCode.values().
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/ads/AdRequest$ErrorCode;", "")]
		public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode[] Values ()
		{
			// Looks up values() once, with a signature returning an array of ErrorCode.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$ErrorCode;");
			// GetArray converts the returned Java array into a managed ErrorCode array, taking
			// over the array's local reference.
			return (global::Com.Google.Ads.AdRequest.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.ErrorCode));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest$Gender", DoNotGenerateAcw=true)]
	public sealed class Gender : global::Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for the Gender enum constant FEMALE.
		/// </summary>
		static IntPtr FEMALE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='FEMALE']"
		[Register ("FEMALE")]
		public static global::Com.Google.Ads.AdRequest.Gender Female {
			// Reads FEMALE from Java and wraps it as a Gender peer, the kind of value SetGender
			// accepts.
			get {
				if (FEMALE_jfieldId == IntPtr.Zero)
					FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
				// Local reference to the constant, consumed by GetObject with TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into FEMALE through a temporary local reference.
			set {
				if (FEMALE_jfieldId == IntPtr.Zero)
					FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FEMALE_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Gender enum constant MALE.
		/// </summary>
		static IntPtr MALE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='MALE']"
		[Register ("MALE")]
		public static global::Com.Google.Ads.AdRequest.Gender Male {
			// Reads MALE from Java and wraps it as a Gender peer.
			get {
				if (MALE_jfieldId == IntPtr.Zero)
					MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
				// Local reference to the constant, consumed by GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into MALE through a temporary local reference.
			set {
				if (MALE_jfieldId == IntPtr.Zero)
					MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MALE_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Gender enum constant UNKNOWN.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Google.Ads.AdRequest.Gender Unknown {
			// Reads UNKNOWN from Java and wraps it as a Gender peer.
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
				// Local reference to the constant, consumed by GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a peer into UNKNOWN through a temporary local reference.
			set {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
				// Releases the temporary reference after the field is set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Resolves com/google/ads/AdRequest$Gender and caches it in Gender's own
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest$Gender", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class for non-virtual dispatch; Gender is sealed, so this path is never taken.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Type used in the dispatch check, always equal to GetType() for this sealed class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Gender); }
		}

		/// <summary>
		/// Class reference cache for Gender, separate from those of AdRequest and ErrorCode.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Internal constructor that wraps an existing Java Gender constant; C# code obtains
		/// instances only from the static properties, ValueOf, Values or GetGender.
		/// </summary>
		internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		/// <summary>
		/// Cached static method ID for Gender.valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;", "")]
		public static unsafe global::Com.Google.Ads.AdRequest.Gender ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;");
			// Temporary Java string for the constant name, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest.Gender __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for Gender.values().
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/ads/AdRequest$Gender;", "")]
		public static unsafe global::Com.Google.Ads.AdRequest.Gender[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$Gender;");
			// Calls values() and converts the Java array into a managed Gender array, taking over
			// the array's local reference.
			return (global::Com.Google.Ads.AdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.Gender));
		}

	}
}

}
