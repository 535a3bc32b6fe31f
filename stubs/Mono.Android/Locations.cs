// Stand-in for Xamarin's Mono.Android: android.location peers that the bindings name (shells: no location service behind them).
using System;
using Android.Runtime;

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		protected Location (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
