// Stand-in for the resource designer of the Android Proxy Library (APL): the members the app's
// Resource.UpdateIdValues assigns.
#pragma warning disable 1591

namespace APL
{
	public partial class Resource
	{
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}

		public partial class Array
		{
			public static int feedback_ignored_packages;
			public static int wifi_ap_security;
			public static int wifi_eap_method;
			public static int wifi_p2p_status;
			public static int wifi_p2p_wps_setup;
			public static int wifi_security;
			public static int wifi_security_no_eap;
			public static int wifi_status;
			public static int wifi_status_with_ssid;

			static Array ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Attribute
		{
			public static int state_encrypted;

			static Attribute ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Drawable
		{
			public static int ic_launcher;

			static Drawable ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class String
		{
			public static int app_name;
			public static int available;
			public static int connected;
			public static int direct_connection;
			public static int not_available;
			public static int not_set;
			public static int proxy;
			public static int status_description_checking;
			public static int status_description_enabled;
			public static int status_description_invalid_host;
			public static int status_description_invalid_port;
			public static int status_description_not_enabled;
			public static int status_description_not_reachable;
			public static int status_description_web_not_reachable;
			public static int status_hostname_empty;
			public static int status_hostname_notvalid;
			public static int status_hostname_valid;
			public static int status_port_empty;
			public static int status_port_notvalid;
			public static int status_port_valid;
			public static int status_proxy_disabled;
			public static int status_proxy_enabled;
			public static int status_proxy_mobile_disabled;
			public static int status_proxy_not_reachable;
			public static int status_proxy_not_valid_informations;
			public static int status_proxy_reachable;
			public static int status_title_checking;
			public static int status_title_enabled;
			public static int status_title_invalid_host;
			public static int status_title_invalid_port;
			public static int status_title_not_enabled;
			public static int status_title_not_reachable;
			public static int status_title_web_not_reachable;
			public static int status_web_not_reachable;
			public static int status_web_reachable;
			public static int status_wifi_enabled;
			public static int status_wifi_enabled_disconnected;
			public static int status_wifi_not_enabled;
			public static int status_wifi_not_selected;
			public static int status_wifi_selected;
			public static int wifi_security_eap;
			public static int wifi_security_none;
			public static int wifi_security_psk_generic;
			public static int wifi_security_short_eap;
			public static int wifi_security_short_psk_generic;
			public static int wifi_security_short_wep;
			public static int wifi_security_short_wpa;
			public static int wifi_security_short_wpa2;
			public static int wifi_security_short_wpa_wpa2;
			public static int wifi_security_wep;
			public static int wifi_security_wpa;
			public static int wifi_security_wpa2;
			public static int wifi_security_wpa_wpa2;

			static String ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Styleable
		{
			public static int[] WifiEncryptionState;
			public static int WifiEncryptionState_state_encrypted;

			static Styleable ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}
	}
}
#pragma warning restore 1591
