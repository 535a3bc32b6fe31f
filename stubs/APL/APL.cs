// Stand-in for the Android Proxy Library (APL): it answers the proxy that the device is set to use, which the
// stand-in phone makes the process's HTTP proxy (its --proxy setting).
using System;
using System.Net.Http;
using Android.Content;
using Java.Net;

namespace APL
{
	public class ProxyConfiguration
	{
		public Proxy proxy;
	}

	public static class APL
	{
		static Context context;

		public static void Setup(Context ctx)
		{
			context = ctx;
		}

		/// <summary>The proxy the device uses for the URI, or Proxy.NoProxy when it connects directly.</summary>
		public static ProxyConfiguration GetCurrentProxyConfiguration(URI uri)
		{
			if (context == null)
				throw new InvalidOperationException("APL.Setup was not called");
			Uri target = new Uri(uri.ToString());
			Uri proxy = HttpClient.DefaultProxy.IsBypassed(target) ? null : HttpClient.DefaultProxy.GetProxy(target);
			return new ProxyConfiguration { proxy = proxy == null || proxy == target ? Proxy.NoProxy : new Proxy(new InetSocketAddress(proxy.Host, proxy.Port)) };
		}
	}
}
