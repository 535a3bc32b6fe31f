// Stand-in for Xamarin's JNI bridge. There is no Java VM on these machines: class, method and field ids and
// new objects get fresh handles, strings made with NewString read back with GetString, and calls into Java
// return defaults (calls are written to the phone's log, so what a binding asked for stays visible).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		public readonly IntPtr Handle;
		public readonly long Value;

		public JValue (IntPtr handle) { Handle = handle; Value = 0; }
		public JValue (IJavaObject value) { Handle = value == null ? IntPtr.Zero : value.Handle; Value = 0; }
		public JValue (bool value) { Handle = IntPtr.Zero; Value = value ? 1 : 0; }
		public JValue (int value) { Handle = IntPtr.Zero; Value = value; }
		public JValue (long value) { Handle = IntPtr.Zero; Value = value; }
		public JValue (float value) { Handle = IntPtr.Zero; Value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { Handle = IntPtr.Zero; Value = BitConverter.DoubleToInt64Bits (value); }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged, unlike Xamarin, which wraps it so that exceptions
			// thrown in managed callbacks go to the unhandled-exception handler.
			return dlg;
		}
	}

	public static class JNIEnv
	{
		static long lastHandle = 0x1000;
		static readonly ConcurrentDictionary<IntPtr, string> names = new ConcurrentDictionary<IntPtr, string> ();
		static readonly ConcurrentDictionary<IntPtr, string> strings = new ConcurrentDictionary<IntPtr, string> ();

		internal static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Increment (ref lastHandle));
		}

		static IntPtr Named (string name)
		{
			IntPtr id = NewHandle ();
			names [id] = name;
			return id;
		}

		static string NameOf (IntPtr id)
		{
			string name;
			return names.TryGetValue (id, out name) ? name : "?";
		}

		static void Called (IntPtr instance, IntPtr method)
		{
			Java.Lang.Object target = Java.Lang.Object.PeerOf (instance);
			Phone.Device.Log ("JNI", (target == null ? "?" : target.GetType ().Name) + "." + NameOf (method));
		}

		public static IntPtr FindClass (string className)
		{
			return Named (className);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedHandle)
		{
			if (cachedHandle == IntPtr.Zero)
				cachedHandle = FindClass (className);
			return cachedHandle;
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) { return Named (name); }
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) { return Named (name); }
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) { return Named (name); }

		public static IntPtr NewObject (IntPtr klass, IntPtr constructor, params JValue[] args) { return NewHandle (); }
		public static IntPtr CreateInstance (Type type, string signature, params JValue[] args) { return NewHandle (); }
		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[] args) { return NewHandle (); }
		public static IntPtr GetObjectClass (IntPtr instance) { return NewHandle (); }
		/// <summary>
		/// Here any non-zero handle counts as an instance of every class, unlike JNI, which checks
		/// the object's real class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr instance, IntPtr klass) { return instance != IntPtr.Zero; }
		public static string GetClassNameFromInstance (IntPtr instance)
		{
			Java.Lang.Object target = Java.Lang.Object.PeerOf (instance);
			// Gives the peer's .NET full type name, or java.lang.Object for an unknown handle,
			// where Xamarin reports the Java class name.
			return target == null ? "java.lang.Object" : target.GetType ().FullName;
		}

		/// <summary>
		/// Returns the same handle instead of making a new global reference as JNI does; the delete
		/// calls do nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) { return handle; }
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteLocalRef (IntPtr handle) { }

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr handle = NewHandle ();
			strings [handle] = text;
			return handle;
		}

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			string text;
			return strings.TryGetValue (handle, out text) ? text : null;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewArray<T> (T[] array) { return array == null ? IntPtr.Zero : NewHandle (); }
		public static void CopyArray<T> (IntPtr source, T[] destination) { }
		public static void CopyArray<T> (T[] source, IntPtr destination) { }
		/// <summary>
		/// Array reads give null and copies leave the destination unchanged, unlike Xamarin, which
		/// copies the Java array's elements.
		/// </summary>
		public static T[] GetArray<T> (IntPtr array) { return null; }
		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType) { return null; }

		public static void CallVoidMethod (IntPtr instance, IntPtr method, params JValue[] args) { Called (instance, method); }
		public static void CallNonvirtualVoidMethod (IntPtr instance, IntPtr klass, IntPtr method, params JValue[] args) { Called (instance, method); }
		public static bool CallBooleanMethod (IntPtr instance, IntPtr method, params JValue[] args) { Called (instance, method); return false; }
		public static bool CallNonvirtualBooleanMethod (IntPtr instance, IntPtr klass, IntPtr method, params JValue[] args) { Called (instance, method); return false; }
		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method, params JValue[] args) { Called (instance, method); return IntPtr.Zero; }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr instance, IntPtr klass, IntPtr method, params JValue[] args) { Called (instance, method); return IntPtr.Zero; }
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, params JValue[] args) { return IntPtr.Zero; }
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr field) { return IntPtr.Zero; }
		public static void SetStaticField (IntPtr klass, IntPtr field, IntPtr value) { }
	}
}
