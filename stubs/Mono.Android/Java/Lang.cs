// Stand-in for the Java side of Xamarin's Mono.Android: java.lang peers. A peer is a plain .NET object with a
// fresh handle; the registry maps handles back to their (weakly held) peers.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
	}

	public class Object : IJavaObject
	{
		static readonly ConcurrentDictionary<IntPtr, WeakReference<Object>> peers = new ConcurrentDictionary<IntPtr, WeakReference<Object>> ();
		IntPtr handle;

		public Object ()
		{
			SetHandle (JNIEnv.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			WeakReference<Object> dropped;
			if (handle != IntPtr.Zero)
				peers.TryRemove (handle, out dropped);
			handle = value;
			if (handle != IntPtr.Zero)
				peers [handle] = new WeakReference<Object> (this);
		}

		internal static Object PeerOf (IntPtr handle)
		{
			WeakReference<Object> reference;
			Object peer;
			if (handle != IntPtr.Zero && peers.TryGetValue (handle, out reference) && reference.TryGetTarget (out peer))
				return peer;
			return null;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			Object peer = PeerOf (handle);
			if (peer is T)
				return (T) (object) peer;
			string text = JNIEnv.GetString (handle, transfer);
			if (text != null && typeof (T).IsAssignableFrom (typeof (String)))
				return (T) (object) new String (text);
			ConstructorInfo wrap = typeof (T).IsAbstract ? null : typeof (T).GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return wrap == null ? null : (T) wrap.Invoke (new object [] { handle, transfer });
		}

		public void Dispose ()
		{
			// Disposing only takes the handle out of the registry and zeroes it; Xamarin also
			// releases the JNI reference behind the peer.
			Dispose (true);
			SetHandle (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new String (value);
		}

		public static explicit operator string (Object value)
		{
			return value == null ? null : value.ToString ();
		}
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public override string ToString ()
		{
			return value;
		}

		public override bool Equals (object obj)
		{
			return obj is String && ((String) obj).value == value;
		}

		public override int GetHashCode ()
		{
			return value == null ? 0 : value.GetHashCode ();
		}
	}

	public sealed class Integer : Object
	{
		public static int HighestOneBit (int i)
		{
			return i <= 0 ? (i == 0 ? 0 : int.MinValue) : 1 << (31 - System.Numerics.BitOperations.LeadingZeroCount ((uint) i));
		}
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

}

namespace Java.Lang
{
	public class IllegalStateException : Exception
	{
		public IllegalStateException (string message) : base (message)
		{
		}
	}
}
