// Stand-in for the Java side of Xamarin's Mono.Android: java.util peers that the bindings name (shells: no JVM behind them).
using System;
using Android.Runtime;

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	public class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
