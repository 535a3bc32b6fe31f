#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("com.mobile.lanbevan.Resource", IsApplication=true)]

namespace com.mobile.lanbevan {
	
	
	/// <summary>Automatically generated wrapper class for accessing Android resources</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public Resource() {
		}

		public static void UpdateIdValues() {
			global::APL.Resource.Array.feedback_ignored_packages = global::com.mobile.lanbevan.Resource.Array.feedback_ignored_packages;
			global::APL.Resource.Array.wifi_ap_security = global::com.mobile.lanbevan.Resource.Array.wifi_ap_security;
			global::APL.Resource.Array.wifi_eap_method = global::com.mobile.lanbevan.Resource.Array.wifi_eap_method;
			global::APL.Resource.Array.wifi_p2p_status = global::com.mobile.lanbevan.Resource.Array.wifi_p2p_status;
			global::APL.Resource.Array.wifi_p2p_wps_setup = global::com.mobile.lanbevan.Resource.Array.wifi_p2p_wps_setup;
			global::APL.Resource.Array.wifi_security = global::com.mobile.lanbevan.Resource.Array.wifi_security;
			global::APL.Resource.Array.wifi_security_no_eap = global::com.mobile.lanbevan.Resource.Array.wifi_security_no_eap;
			global::APL.Resource.Array.wifi_status = global::com.mobile.lanbevan.Resource.Array.wifi_status;
			global::APL.Resource.Array.wifi_status_with_ssid = global::com.mobile.lanbevan.Resource.Array.wifi_status_with_ssid;
			global::APL.Resource.Attribute.state_encrypted = global::com.mobile.lanbevan.Resource.Attribute.state_encrypted;
			global::APL.Resource.Drawable.ic_launcher = global::com.mobile.lanbevan.Resource.Drawable.ic_launcher;
			global::APL.Resource.String.app_name = global::com.mobile.lanbevan.Resource.String.app_name;
			global::APL.Resource.String.available = global::com.mobile.lanbevan.Resource.String.available;
			global::APL.Resource.String.connected = global::com.mobile.lanbevan.Resource.String.connected;
			global::APL.Resource.String.direct_connection = global::com.mobile.lanbevan.Resource.String.direct_connection;
			global::APL.Resource.String.not_available = global::com.mobile.lanbevan.Resource.String.not_available;
			global::APL.Resource.String.not_set = global::com.mobile.lanbevan.Resource.String.not_set;
			global::APL.Resource.String.proxy = global::com.mobile.lanbevan.Resource.String.proxy;
			global::APL.Resource.String.status_description_checking = global::com.mobile.lanbevan.Resource.String.status_description_checking;
			global::APL.Resource.String.status_description_enabled = global::com.mobile.lanbevan.Resource.String.status_description_enabled;
			global::APL.Resource.String.status_description_invalid_host = global::com.mobile.lanbevan.Resource.String.status_description_invalid_host;
			global::APL.Resource.String.status_description_invalid_port = global::com.mobile.lanbevan.Resource.String.status_description_invalid_port;
			global::APL.Resource.String.status_description_not_enabled = global::com.mobile.lanbevan.Resource.String.status_description_not_enabled;
			global::APL.Resource.String.status_description_not_reachable = global::com.mobile.lanbevan.Resource.String.status_description_not_reachable;
			global::APL.Resource.String.status_description_web_not_reachable = global::com.mobile.lanbevan.Resource.String.status_description_web_not_reachable;
			global::APL.Resource.String.status_hostname_empty = global::com.mobile.lanbevan.Resource.String.status_hostname_empty;
			global::APL.Resource.String.status_hostname_notvalid = global::com.mobile.lanbevan.Resource.String.status_hostname_notvalid;
			global::APL.Resource.String.status_hostname_valid = global::com.mobile.lanbevan.Resource.String.status_hostname_valid;
			global::APL.Resource.String.status_port_empty = global::com.mobile.lanbevan.Resource.String.status_port_empty;
			global::APL.Resource.String.status_port_notvalid = global::com.mobile.lanbevan.Resource.String.status_port_notvalid;
			global::APL.Resource.String.status_port_valid = global::com.mobile.lanbevan.Resource.String.status_port_valid;
			global::APL.Resource.String.status_proxy_disabled = global::com.mobile.lanbevan.Resource.String.status_proxy_disabled;
			global::APL.Resource.String.status_proxy_enabled = global::com.mobile.lanbevan.Resource.String.status_proxy_enabled;
			global::APL.Resource.String.status_proxy_mobile_disabled = global::com.mobile.lanbevan.Resource.String.status_proxy_mobile_disabled;
			global::APL.Resource.String.status_proxy_not_reachable = global::com.mobile.lanbevan.Resource.String.status_proxy_not_reachable;
			global::APL.Resource.String.status_proxy_not_valid_informations = global::com.mobile.lanbevan.Resource.String.status_proxy_not_valid_informations;
			global::APL.Resource.String.status_proxy_reachable = global::com.mobile.lanbevan.Resource.String.status_proxy_reachable;
			global::APL.Resource.String.status_title_checking = global::com.mobile.lanbevan.Resource.String.status_title_checking;
			global::APL.Resource.String.status_title_enabled = global::com.mobile.lanbevan.Resource.String.status_title_enabled;
			global::APL.Resource.String.status_title_invalid_host = global::com.mobile.lanbevan.Resource.String.status_title_invalid_host;
			global::APL.Resource.String.status_title_invalid_port = global::com.mobile.lanbevan.Resource.String.status_title_invalid_port;
			global::APL.Resource.String.status_title_not_enabled = global::com.mobile.lanbevan.Resource.String.status_title_not_enabled;
			global::APL.Resource.String.status_title_not_reachable = global::com.mobile.lanbevan.Resource.String.status_title_not_reachable;
			global::APL.Resource.String.status_title_web_not_reachable = global::com.mobile.lanbevan.Resource.String.status_title_web_not_reachable;
			global::APL.Resource.String.status_web_not_reachable = global::com.mobile.lanbevan.Resource.String.status_web_not_reachable;
			global::APL.Resource.String.status_web_reachable = global::com.mobile.lanbevan.Resource.String.status_web_reachable;
			global::APL.Resource.String.status_wifi_enabled = global::com.mobile.lanbevan.Resource.String.status_wifi_enabled;
			global::APL.Resource.String.status_wifi_enabled_disconnected = global::com.mobile.lanbevan.Resource.String.status_wifi_enabled_disconnected;
			global::APL.Resource.String.status_wifi_not_enabled = global::com.mobile.lanbevan.Resource.String.status_wifi_not_enabled;
			global::APL.Resource.String.status_wifi_not_selected = global::com.mobile.lanbevan.Resource.String.status_wifi_not_selected;
			global::APL.Resource.String.status_wifi_selected = global::com.mobile.lanbevan.Resource.String.status_wifi_selected;
			global::APL.Resource.String.wifi_security_eap = global::com.mobile.lanbevan.Resource.String.wifi_security_eap;
			global::APL.Resource.String.wifi_security_none = global::com.mobile.lanbevan.Resource.String.wifi_security_none;
			global::APL.Resource.String.wifi_security_psk_generic = global::com.mobile.lanbevan.Resource.String.wifi_security_psk_generic;
			global::APL.Resource.String.wifi_security_short_eap = global::com.mobile.lanbevan.Resource.String.wifi_security_short_eap;
			global::APL.Resource.String.wifi_security_short_psk_generic = global::com.mobile.lanbevan.Resource.String.wifi_security_short_psk_generic;
			global::APL.Resource.String.wifi_security_short_wep = global::com.mobile.lanbevan.Resource.String.wifi_security_short_wep;
			global::APL.Resource.String.wifi_security_short_wpa = global::com.mobile.lanbevan.Resource.String.wifi_security_short_wpa;
			global::APL.Resource.String.wifi_security_short_wpa2 = global::com.mobile.lanbevan.Resource.String.wifi_security_short_wpa2;
			global::APL.Resource.String.wifi_security_short_wpa_wpa2 = global::com.mobile.lanbevan.Resource.String.wifi_security_short_wpa_wpa2;
			global::APL.Resource.String.wifi_security_wep = global::com.mobile.lanbevan.Resource.String.wifi_security_wep;
			global::APL.Resource.String.wifi_security_wpa = global::com.mobile.lanbevan.Resource.String.wifi_security_wpa;
			global::APL.Resource.String.wifi_security_wpa2 = global::com.mobile.lanbevan.Resource.String.wifi_security_wpa2;
			global::APL.Resource.String.wifi_security_wpa_wpa2 = global::com.mobile.lanbevan.Resource.String.wifi_security_wpa_wpa2;
			global::APL.Resource.Styleable.WifiEncryptionState = global::com.mobile.lanbevan.Resource.Styleable.WifiEncryptionState;
			global::APL.Resource.Styleable.WifiEncryptionState_state_encrypted = global::com.mobile.lanbevan.Resource.Styleable.WifiEncryptionState_state_encrypted;
			global::Almevia.Framework.News.Resource.Animation.fade_in = global::com.mobile.lanbevan.Resource.Animation.fade_in;
			global::Almevia.Framework.News.Resource.Animation.fade_in_slide_up = global::com.mobile.lanbevan.Resource.Animation.fade_in_slide_up;
			global::Almevia.Framework.News.Resource.Animation.just_fade_in = global::com.mobile.lanbevan.Resource.Animation.just_fade_in;
			global::Almevia.Framework.News.Resource.Animation.just_fade_out = global::com.mobile.lanbevan.Resource.Animation.just_fade_out;
			global::Almevia.Framework.News.Resource.Animation.just_slide_up_left = global::com.mobile.lanbevan.Resource.Animation.just_slide_up_left;
			global::Almevia.Framework.News.Resource.Animation.slide_up_left = global::com.mobile.lanbevan.Resource.Animation.slide_up_left;
			global::Almevia.Framework.News.Resource.Animation.slide_up_right = global::com.mobile.lanbevan.Resource.Animation.slide_up_right;
			global::Almevia.Framework.News.Resource.Attribute.actionbarCompatButtonStyle = global::com.mobile.lanbevan.Resource.Attribute.actionbarCompatButtonStyle;
			global::Almevia.Framework.News.Resource.Attribute.actionbarCompatLogoStyle = global::com.mobile.lanbevan.Resource.Attribute.actionbarCompatLogoStyle;
			global::Almevia.Framework.News.Resource.Attribute.actionbarCompatProgressIndicatorStyle = global::com.mobile.lanbevan.Resource.Attribute.actionbarCompatProgressIndicatorStyle;
			global::Almevia.Framework.News.Resource.Attribute.actionbarCompatSeparatorStyle = global::com.mobile.lanbevan.Resource.Attribute.actionbarCompatSeparatorStyle;
			global::Almevia.Framework.News.Resource.Attribute.actionbarCompatTextStyle = global::com.mobile.lanbevan.Resource.Attribute.actionbarCompatTextStyle;
			global::Almevia.Framework.News.Resource.Attribute.borderDrawable = global::com.mobile.lanbevan.Resource.Attribute.borderDrawable;
			global::Almevia.Framework.News.Resource.Attribute.columns = global::com.mobile.lanbevan.Resource.Attribute.columns;
			global::Almevia.Framework.News.Resource.Attribute.dividerColor = global::com.mobile.lanbevan.Resource.Attribute.dividerColor;
			global::Almevia.Framework.News.Resource.Attribute.dividerWidth = global::com.mobile.lanbevan.Resource.Attribute.dividerWidth;
			global::Almevia.Framework.News.Resource.Attribute.endHour = global::com.mobile.lanbevan.Resource.Attribute.endHour;
			global::Almevia.Framework.News.Resource.Attribute.fadeEnabled = global::com.mobile.lanbevan.Resource.Attribute.fadeEnabled;
			global::Almevia.Framework.News.Resource.Attribute.headerWidth = global::com.mobile.lanbevan.Resource.Attribute.headerWidth;
			global::Almevia.Framework.News.Resource.Attribute.horizontalDivider = global::com.mobile.lanbevan.Resource.Attribute.horizontalDivider;
			global::Almevia.Framework.News.Resource.Attribute.hourHeight = global::com.mobile.lanbevan.Resource.Attribute.hourHeight;
			global::Almevia.Framework.News.Resource.Attribute.labelColor = global::com.mobile.lanbevan.Resource.Attribute.labelColor;
			global::Almevia.Framework.News.Resource.Attribute.labelPaddingLeft = global::com.mobile.lanbevan.Resource.Attribute.labelPaddingLeft;
			global::Almevia.Framework.News.Resource.Attribute.labelTextSize = global::com.mobile.lanbevan.Resource.Attribute.labelTextSize;
			global::Almevia.Framework.News.Resource.Attribute.maskDrawable = global::com.mobile.lanbevan.Resource.Attribute.maskDrawable;
			global::Almevia.Framework.News.Resource.Attribute.outlineColor = global::com.mobile.lanbevan.Resource.Attribute.outlineColor;
			global::Almevia.Framework.News.Resource.Attribute.outlineEnabled = global::com.mobile.lanbevan.Resource.Attribute.outlineEnabled;
			global::Almevia.Framework.News.Resource.Attribute.startHour = global::com.mobile.lanbevan.Resource.Attribute.startHour;
			global::Almevia.Framework.News.Resource.Attribute.style = global::com.mobile.lanbevan.Resource.Attribute.style;
			global::Almevia.Framework.News.Resource.Attribute.textHeaderMaxLines = global::com.mobile.lanbevan.Resource.Attribute.textHeaderMaxLines;
			global::Almevia.Framework.News.Resource.Attribute.title = global::com.mobile.lanbevan.Resource.Attribute.title;
			global::Almevia.Framework.News.Resource.Attribute.trackAbstractMaxLines = global::com.mobile.lanbevan.Resource.Attribute.trackAbstractMaxLines;
			global::Almevia.Framework.News.Resource.Color.accent_1 = global::com.mobile.lanbevan.Resource.Color.accent_1;
			global::Almevia.Framework.News.Resource.Color.actionbar_background_end = global::com.mobile.lanbevan.Resource.Color.actionbar_background_end;
			global::Almevia.Framework.News.Resource.Color.actionbar_background_item_pressed_end = global::com.mobile.lanbevan.Resource.Color.actionbar_background_item_pressed_end;
			global::Almevia.Framework.News.Resource.Color.actionbar_background_item_pressed_start = global::com.mobile.lanbevan.Resource.Color.actionbar_background_item_pressed_start;
			global::Almevia.Framework.News.Resource.Color.actionbar_background_start = global::com.mobile.lanbevan.Resource.Color.actionbar_background_start;
			global::Almevia.Framework.News.Resource.Color.actionbar_separator = global::com.mobile.lanbevan.Resource.Color.actionbar_separator;
			global::Almevia.Framework.News.Resource.Color.actionbar_text = global::com.mobile.lanbevan.Resource.Color.actionbar_text;
			global::Almevia.Framework.News.Resource.Color.actionbar_title = global::com.mobile.lanbevan.Resource.Color.actionbar_title;
			global::Almevia.Framework.News.Resource.Color.background_1 = global::com.mobile.lanbevan.Resource.Color.background_1;
			global::Almevia.Framework.News.Resource.Color.black = global::com.mobile.lanbevan.Resource.Color.black;
			global::Almevia.Framework.News.Resource.Color.bluetext = global::com.mobile.lanbevan.Resource.Color.bluetext;
			global::Almevia.Framework.News.Resource.Color.body_text_1 = global::com.mobile.lanbevan.Resource.Color.body_text_1;
			global::Almevia.Framework.News.Resource.Color.body_text_1_inverse = global::com.mobile.lanbevan.Resource.Color.body_text_1_inverse;
			global::Almevia.Framework.News.Resource.Color.body_text_2 = global::com.mobile.lanbevan.Resource.Color.body_text_2;
			global::Almevia.Framework.News.Resource.Color.body_text_2_inverse = global::com.mobile.lanbevan.Resource.Color.body_text_2_inverse;
			global::Almevia.Framework.News.Resource.Color.body_text_disabled = global::com.mobile.lanbevan.Resource.Color.body_text_disabled;
			global::Almevia.Framework.News.Resource.Color.grey = global::com.mobile.lanbevan.Resource.Color.grey;
			global::Almevia.Framework.News.Resource.Color.hyperlink = global::com.mobile.lanbevan.Resource.Color.hyperlink;
			global::Almevia.Framework.News.Resource.Color.icongrey = global::com.mobile.lanbevan.Resource.Color.icongrey;
			global::Almevia.Framework.News.Resource.Color.lightgrey = global::com.mobile.lanbevan.Resource.Color.lightgrey;
			global::Almevia.Framework.News.Resource.Color.listhighlight = global::com.mobile.lanbevan.Resource.Color.listhighlight;
			global::Almevia.Framework.News.Resource.Color.listseparator = global::com.mobile.lanbevan.Resource.Color.listseparator;
			global::Almevia.Framework.News.Resource.Color.slideshow_background_end = global::com.mobile.lanbevan.Resource.Color.slideshow_background_end;
			global::Almevia.Framework.News.Resource.Color.slideshow_background_start = global::com.mobile.lanbevan.Resource.Color.slideshow_background_start;
			global::Almevia.Framework.News.Resource.Color.transparent = global::com.mobile.lanbevan.Resource.Color.transparent;
			global::Almevia.Framework.News.Resource.Color.white = global::com.mobile.lanbevan.Resource.Color.white;
			global::Almevia.Framework.News.Resource.Dimension.actionbar_compat_height = global::com.mobile.lanbevan.Resource.Dimension.actionbar_compat_height;
			global::Almevia.Framework.News.Resource.Dimension.actionbar_height = global::com.mobile.lanbevan.Resource.Dimension.actionbar_height;
			global::Almevia.Framework.News.Resource.Dimension.actionbar_item_height = global::com.mobile.lanbevan.Resource.Dimension.actionbar_item_height;
			global::Almevia.Framework.News.Resource.Dimension.actionbar_item_width = global::com.mobile.lanbevan.Resource.Dimension.actionbar_item_width;
			global::Almevia.Framework.News.Resource.Dimension.body_padding_large = global::com.mobile.lanbevan.Resource.Dimension.body_padding_large;
			global::Almevia.Framework.News.Resource.Dimension.body_padding_medium = global::com.mobile.lanbevan.Resource.Dimension.body_padding_medium;
			global::Almevia.Framework.News.Resource.Dimension.colorstrip_height = global::com.mobile.lanbevan.Resource.Dimension.colorstrip_height;
			global::Almevia.Framework.News.Resource.Dimension.item_height = global::com.mobile.lanbevan.Resource.Dimension.item_height;
			global::Almevia.Framework.News.Resource.Dimension.item_width = global::com.mobile.lanbevan.Resource.Dimension.item_width;
			global::Almevia.Framework.News.Resource.Dimension.schedule_header_padding = global::com.mobile.lanbevan.Resource.Dimension.schedule_header_padding;
			global::Almevia.Framework.News.Resource.Dimension.schedule_hour_height = global::com.mobile.lanbevan.Resource.Dimension.schedule_hour_height;
			global::Almevia.Framework.News.Resource.Dimension.schedule_label_header_width = global::com.mobile.lanbevan.Resource.Dimension.schedule_label_header_width;
			global::Almevia.Framework.News.Resource.Dimension.schedule_label_padding = global::com.mobile.lanbevan.Resource.Dimension.schedule_label_padding;
			global::Almevia.Framework.News.Resource.Dimension.smalltextsize = global::com.mobile.lanbevan.Resource.Dimension.smalltextsize;
			global::Almevia.Framework.News.Resource.Dimension.speaker_image_padding = global::com.mobile.lanbevan.Resource.Dimension.speaker_image_padding;
			global::Almevia.Framework.News.Resource.Dimension.speaker_image_size = global::com.mobile.lanbevan.Resource.Dimension.speaker_image_size;
			global::Almevia.Framework.News.Resource.Dimension.star_button_padding = global::com.mobile.lanbevan.Resource.Dimension.star_button_padding;
			global::Almevia.Framework.News.Resource.Dimension.tab_height = global::com.mobile.lanbevan.Resource.Dimension.tab_height;
			global::Almevia.Framework.News.Resource.Dimension.tab_side_padding = global::com.mobile.lanbevan.Resource.Dimension.tab_side_padding;
			global::Almevia.Framework.News.Resource.Dimension.text_size_large = global::com.mobile.lanbevan.Resource.Dimension.text_size_large;
			global::Almevia.Framework.News.Resource.Dimension.text_size_medium = global::com.mobile.lanbevan.Resource.Dimension.text_size_medium;
			global::Almevia.Framework.News.Resource.Dimension.text_size_small = global::com.mobile.lanbevan.Resource.Dimension.text_size_small;
			global::Almevia.Framework.News.Resource.Dimension.text_size_xlarge = global::com.mobile.lanbevan.Resource.Dimension.text_size_xlarge;
			global::Almevia.Framework.News.Resource.Dimension.track_icon_padding = global::com.mobile.lanbevan.Resource.Dimension.track_icon_padding;
			global::Almevia.Framework.News.Resource.Dimension.track_icon_width = global::com.mobile.lanbevan.Resource.Dimension.track_icon_width;
			global::Almevia.Framework.News.Resource.Dimension.vendor_image_size = global::com.mobile.lanbevan.Resource.Dimension.vendor_image_size;
			global::Almevia.Framework.News.Resource.Dimension.whats_on_button_right_padding = global::com.mobile.lanbevan.Resource.Dimension.whats_on_button_right_padding;
			global::Almevia.Framework.News.Resource.Dimension.whats_on_height = global::com.mobile.lanbevan.Resource.Dimension.whats_on_height;
			global::Almevia.Framework.News.Resource.Dimension.whats_on_item_padding = global::com.mobile.lanbevan.Resource.Dimension.whats_on_item_padding;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_back_indicator = global::com.mobile.lanbevan.Resource.Drawable.actionbar_back_indicator;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_background = global::com.mobile.lanbevan.Resource.Drawable.actionbar_background;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_btn = global::com.mobile.lanbevan.Resource.Drawable.actionbar_btn;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_btn_normal = global::com.mobile.lanbevan.Resource.Drawable.actionbar_btn_normal;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_btn_pressed = global::com.mobile.lanbevan.Resource.Drawable.actionbar_btn_pressed;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_compat_background = global::com.mobile.lanbevan.Resource.Drawable.actionbar_compat_background;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_compat_button = global::com.mobile.lanbevan.Resource.Drawable.actionbar_compat_button;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_compat_logo = global::com.mobile.lanbevan.Resource.Drawable.actionbar_compat_logo;
			global::Almevia.Framework.News.Resource.Drawable.actionbar_compat_separator = global::com.mobile.lanbevan.Resource.Drawable.actionbar_compat_separator;
			global::Almevia.Framework.News.Resource.Drawable.AdvertiseHere = global::com.mobile.lanbevan.Resource.Drawable.AdvertiseHere;
			global::Almevia.Framework.News.Resource.Drawable.background_noise = global::com.mobile.lanbevan.Resource.Drawable.background_noise;
			global::Almevia.Framework.News.Resource.Drawable.btn = global::com.mobile.lanbevan.Resource.Drawable.btn;
			global::Almevia.Framework.News.Resource.Drawable.btn_bg_pressed = global::com.mobile.lanbevan.Resource.Drawable.btn_bg_pressed;
			global::Almevia.Framework.News.Resource.Drawable.btn_bg_selected = global::com.mobile.lanbevan.Resource.Drawable.btn_bg_selected;
			global::Almevia.Framework.News.Resource.Drawable.btn_default = global::com.mobile.lanbevan.Resource.Drawable.btn_default;
			global::Almevia.Framework.News.Resource.Drawable.btn_focused = global::com.mobile.lanbevan.Resource.Drawable.btn_focused;
			global::Almevia.Framework.News.Resource.Drawable.btn_pressed = global::com.mobile.lanbevan.Resource.Drawable.btn_pressed;
			global::Almevia.Framework.News.Resource.Drawable.btn_star = global::com.mobile.lanbevan.Resource.Drawable.btn_star;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_off_focused = global::com.mobile.lanbevan.Resource.Drawable.btn_star_off_focused;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_off_normal = global::com.mobile.lanbevan.Resource.Drawable.btn_star_off_normal;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_off_pressed = global::com.mobile.lanbevan.Resource.Drawable.btn_star_off_pressed;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_on_focused = global::com.mobile.lanbevan.Resource.Drawable.btn_star_on_focused;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_on_normal = global::com.mobile.lanbevan.Resource.Drawable.btn_star_on_normal;
			global::Almevia.Framework.News.Resource.Drawable.btn_star_on_pressed = global::com.mobile.lanbevan.Resource.Drawable.btn_star_on_pressed;
			global::Almevia.Framework.News.Resource.Drawable.ic_title_home_default = global::com.mobile.lanbevan.Resource.Drawable.ic_title_home_default;
			global::Almevia.Framework.News.Resource.Drawable.Icon = global::com.mobile.lanbevan.Resource.Drawable.Icon;
			global::Almevia.Framework.News.Resource.Drawable.lanbevanbottom = global::com.mobile.lanbevan.Resource.Drawable.lanbevanbottom;
			global::Almevia.Framework.News.Resource.Drawable.lanbevanlogo = global::com.mobile.lanbevan.Resource.Drawable.lanbevanlogo;
			global::Almevia.Framework.News.Resource.Drawable.lanbevantop = global::com.mobile.lanbevan.Resource.Drawable.lanbevantop;
			global::Almevia.Framework.News.Resource.Drawable.no_image = global::com.mobile.lanbevan.Resource.Drawable.no_image;
			global::Almevia.Framework.News.Resource.Drawable.nv = global::com.mobile.lanbevan.Resource.Drawable.nv;
			global::Almevia.Framework.News.Resource.Drawable.slideshow_background = global::com.mobile.lanbevan.Resource.Drawable.slideshow_background;
			global::Almevia.Framework.News.Resource.Drawable.splash = global::com.mobile.lanbevan.Resource.Drawable.splash;
			global::Almevia.Framework.News.Resource.Drawable.splash_background = global::com.mobile.lanbevan.Resource.Drawable.splash_background;
			global::Almevia.Framework.News.Resource.Drawable.tab_about = global::com.mobile.lanbevan.Resource.Drawable.tab_about;
			global::Almevia.Framework.News.Resource.Drawable.tab_decreasefont = global::com.mobile.lanbevan.Resource.Drawable.tab_decreasefont;
			global::Almevia.Framework.News.Resource.Drawable.tab_increasefont = global::com.mobile.lanbevan.Resource.Drawable.tab_increasefont;
			global::Almevia.Framework.News.Resource.Drawable.tab_nightmode = global::com.mobile.lanbevan.Resource.Drawable.tab_nightmode;
			global::Almevia.Framework.News.Resource.Drawable.tab_share = global::com.mobile.lanbevan.Resource.Drawable.tab_share;
			global::Almevia.Framework.News.Resource.Drawable.visionicon_512 = global::com.mobile.lanbevan.Resource.Drawable.visionicon_512;
			global::Almevia.Framework.News.Resource.Id.AboutWebView = global::com.mobile.lanbevan.Resource.Id.AboutWebView;
			global::Almevia.Framework.News.Resource.Id.SearchText = global::com.mobile.lanbevan.Resource.Id.SearchText;
			global::Almevia.Framework.News.Resource.Id.accordion = global::com.mobile.lanbevan.Resource.Id.accordion;
			global::Almevia.Framework.News.Resource.Id.actionbar = global::com.mobile.lanbevan.Resource.Id.actionbar;
			global::Almevia.Framework.News.Resource.Id.actionbar_actions = global::com.mobile.lanbevan.Resource.Id.actionbar_actions;
			global::Almevia.Framework.News.Resource.Id.actionbar_compat = global::com.mobile.lanbevan.Resource.Id.actionbar_compat;
			global::Almevia.Framework.News.Resource.Id.actionbar_compat_container = global::com.mobile.lanbevan.Resource.Id.actionbar_compat_container;
			global::Almevia.Framework.News.Resource.Id.actionbar_compat_logo = global::com.mobile.lanbevan.Resource.Id.actionbar_compat_logo;
			global::Almevia.Framework.News.Resource.Id.actionbar_compat_text = global::com.mobile.lanbevan.Resource.Id.actionbar_compat_text;
			global::Almevia.Framework.News.Resource.Id.actionbar_home = global::com.mobile.lanbevan.Resource.Id.actionbar_home;
			global::Almevia.Framework.News.Resource.Id.actionbar_home_bg = global::com.mobile.lanbevan.Resource.Id.actionbar_home_bg;
			global::Almevia.Framework.News.Resource.Id.actionbar_home_btn = global::com.mobile.lanbevan.Resource.Id.actionbar_home_btn;
			global::Almevia.Framework.News.Resource.Id.actionbar_home_is_back = global::com.mobile.lanbevan.Resource.Id.actionbar_home_is_back;
			global::Almevia.Framework.News.Resource.Id.actionbar_home_logo = global::com.mobile.lanbevan.Resource.Id.actionbar_home_logo;
			global::Almevia.Framework.News.Resource.Id.actionbar_item = global::com.mobile.lanbevan.Resource.Id.actionbar_item;
			global::Almevia.Framework.News.Resource.Id.actionbar_progress = global::com.mobile.lanbevan.Resource.Id.actionbar_progress;
			global::Almevia.Framework.News.Resource.Id.actionbar_title = global::com.mobile.lanbevan.Resource.Id.actionbar_title;
			global::Almevia.Framework.News.Resource.Id.ad = global::com.mobile.lanbevan.Resource.Id.ad;
			global::Almevia.Framework.News.Resource.Id.add = global::com.mobile.lanbevan.Resource.Id.add;
			global::Almevia.Framework.News.Resource.Id.addPhoto = global::com.mobile.lanbevan.Resource.Id.addPhoto;
			global::Almevia.Framework.News.Resource.Id.articleDate = global::com.mobile.lanbevan.Resource.Id.articleDate;
			global::Almevia.Framework.News.Resource.Id.articleImage = global::com.mobile.lanbevan.Resource.Id.articleImage;
			global::Almevia.Framework.News.Resource.Id.articleListProgressBar = global::com.mobile.lanbevan.Resource.Id.articleListProgressBar;
			global::Almevia.Framework.News.Resource.Id.articleProgressBar = global::com.mobile.lanbevan.Resource.Id.articleProgressBar;
			global::Almevia.Framework.News.Resource.Id.articleText = global::com.mobile.lanbevan.Resource.Id.articleText;
			global::Almevia.Framework.News.Resource.Id.articleTitle = global::com.mobile.lanbevan.Resource.Id.articleTitle;
			global::Almevia.Framework.News.Resource.Id.blocks_now = global::com.mobile.lanbevan.Resource.Id.blocks_now;
			global::Almevia.Framework.News.Resource.Id.blocks_ruler = global::com.mobile.lanbevan.Resource.Id.blocks_ruler;
			global::Almevia.Framework.News.Resource.Id.buttonFindArticles = global::com.mobile.lanbevan.Resource.Id.buttonFindArticles;
			global::Almevia.Framework.News.Resource.Id.buttonSubmit = global::com.mobile.lanbevan.Resource.Id.buttonSubmit;
			global::Almevia.Framework.News.Resource.Id.category = global::com.mobile.lanbevan.Resource.Id.category;
			global::Almevia.Framework.News.Resource.Id.categoryArticles = global::com.mobile.lanbevan.Resource.Id.categoryArticles;
			global::Almevia.Framework.News.Resource.Id.categoryImage = global::com.mobile.lanbevan.Resource.Id.categoryImage;
			global::Almevia.Framework.News.Resource.Id.categoryProgressBar = global::com.mobile.lanbevan.Resource.Id.categoryProgressBar;
			global::Almevia.Framework.News.Resource.Id.cubein = global::com.mobile.lanbevan.Resource.Id.cubein;
			global::Almevia.Framework.News.Resource.Id.cubeout = global::com.mobile.lanbevan.Resource.Id.cubeout;
			global::Almevia.Framework.News.Resource.Id.dialog_discard_confirm = global::com.mobile.lanbevan.Resource.Id.dialog_discard_confirm;
			global::Almevia.Framework.News.Resource.Id.dialog_moderator = global::com.mobile.lanbevan.Resource.Id.dialog_moderator;
			global::Almevia.Framework.News.Resource.Id.editText2 = global::com.mobile.lanbevan.Resource.Id.editText2;
			global::Almevia.Framework.News.Resource.Id.editText3 = global::com.mobile.lanbevan.Resource.Id.editText3;
			global::Almevia.Framework.News.Resource.Id.editText4 = global::com.mobile.lanbevan.Resource.Id.editText4;
			global::Almevia.Framework.News.Resource.Id.editText5 = global::com.mobile.lanbevan.Resource.Id.editText5;
			global::Almevia.Framework.News.Resource.Id.editTextComment = global::com.mobile.lanbevan.Resource.Id.editTextComment;
			global::Almevia.Framework.News.Resource.Id.fliphorizontal = global::com.mobile.lanbevan.Resource.Id.fliphorizontal;
			global::Almevia.Framework.News.Resource.Id.flipvertical = global::com.mobile.lanbevan.Resource.Id.flipvertical;
			global::Almevia.Framework.News.Resource.Id.fragment_session_detail = global::com.mobile.lanbevan.Resource.Id.fragment_session_detail;
			global::Almevia.Framework.News.Resource.Id.fragment_sessions = global::com.mobile.lanbevan.Resource.Id.fragment_sessions;
			global::Almevia.Framework.News.Resource.Id.fragment_vendor_detail = global::com.mobile.lanbevan.Resource.Id.fragment_vendor_detail;
			global::Almevia.Framework.News.Resource.Id.fragment_vendors = global::com.mobile.lanbevan.Resource.Id.fragment_vendors;
			global::Almevia.Framework.News.Resource.Id.hlvCustomList = global::com.mobile.lanbevan.Resource.Id.hlvCustomList;
			global::Almevia.Framework.News.Resource.Id.hlvCustomListWithDividerAndFadingEdge = global::com.mobile.lanbevan.Resource.Id.hlvCustomListWithDividerAndFadingEdge;
			global::Almevia.Framework.News.Resource.Id.hlvSimpleList = global::com.mobile.lanbevan.Resource.Id.hlvSimpleList;
			global::Almevia.Framework.News.Resource.Id.imageButton1 = global::com.mobile.lanbevan.Resource.Id.imageButton1;
			global::Almevia.Framework.News.Resource.Id.imageView1 = global::com.mobile.lanbevan.Resource.Id.imageView1;
			global::Almevia.Framework.News.Resource.Id.imageView12 = global::com.mobile.lanbevan.Resource.Id.imageView12;
			global::Almevia.Framework.News.Resource.Id.indicator = global::com.mobile.lanbevan.Resource.Id.indicator;
			global::Almevia.Framework.News.Resource.Id.linearLayout1 = global::com.mobile.lanbevan.Resource.Id.linearLayout1;
			global::Almevia.Framework.News.Resource.Id.linearLayout3 = global::com.mobile.lanbevan.Resource.Id.linearLayout3;
			global::Almevia.Framework.News.Resource.Id.listView1 = global::com.mobile.lanbevan.Resource.Id.listView1;
			global::Almevia.Framework.News.Resource.Id.listViewResults = global::com.mobile.lanbevan.Resource.Id.listViewResults;
			global::Almevia.Framework.News.Resource.Id.menu_refresh_progress = global::com.mobile.lanbevan.Resource.Id.menu_refresh_progress;
			global::Almevia.Framework.News.Resource.Id.menu_settings = global::com.mobile.lanbevan.Resource.Id.menu_settings;
			global::Almevia.Framework.News.Resource.Id.pager = global::com.mobile.lanbevan.Resource.Id.pager;
			global::Almevia.Framework.News.Resource.Id.progressBar1 = global::com.mobile.lanbevan.Resource.Id.progressBar1;
			global::Almevia.Framework.News.Resource.Id.relativeLayout1 = global::com.mobile.lanbevan.Resource.Id.relativeLayout1;
			global::Almevia.Framework.News.Resource.Id.report = global::com.mobile.lanbevan.Resource.Id.report;
			global::Almevia.Framework.News.Resource.Id.rotatedown = global::com.mobile.lanbevan.Resource.Id.rotatedown;
			global::Almevia.Framework.News.Resource.Id.rotateup = global::com.mobile.lanbevan.Resource.Id.rotateup;
			global::Almevia.Framework.News.Resource.Id.screen = global::com.mobile.lanbevan.Resource.Id.screen;
			global::Almevia.Framework.News.Resource.Id.scrollView1 = global::com.mobile.lanbevan.Resource.Id.scrollView1;
			global::Almevia.Framework.News.Resource.Id.search = global::com.mobile.lanbevan.Resource.Id.search;
			global::Almevia.Framework.News.Resource.Id.sectionTitle = global::com.mobile.lanbevan.Resource.Id.sectionTitle;
			global::Almevia.Framework.News.Resource.Id.slideImage = global::com.mobile.lanbevan.Resource.Id.slideImage;
			global::Almevia.Framework.News.Resource.Id.stack = global::com.mobile.lanbevan.Resource.Id.stack;
			global::Almevia.Framework.News.Resource.Id.standard = global::com.mobile.lanbevan.Resource.Id.standard;
			global::Almevia.Framework.News.Resource.Id.subTitle = global::com.mobile.lanbevan.Resource.Id.subTitle;
			global::Almevia.Framework.News.Resource.Id.tablet = global::com.mobile.lanbevan.Resource.Id.tablet;
			global::Almevia.Framework.News.Resource.Id.textView = global::com.mobile.lanbevan.Resource.Id.textView;
			global::Almevia.Framework.News.Resource.Id.textView1 = global::com.mobile.lanbevan.Resource.Id.textView1;
			global::Almevia.Framework.News.Resource.Id.webView = global::com.mobile.lanbevan.Resource.Id.webView;
			global::Almevia.Framework.News.Resource.Id.webView1 = global::com.mobile.lanbevan.Resource.Id.webView1;
			global::Almevia.Framework.News.Resource.Id.zoomin = global::com.mobile.lanbevan.Resource.Id.zoomin;
			global::Almevia.Framework.News.Resource.Id.zoomout = global::com.mobile.lanbevan.Resource.Id.zoomout;
			global::Almevia.Framework.News.Resource.Integer.text_header_max_lines = global::com.mobile.lanbevan.Resource.Integer.text_header_max_lines;
			global::Almevia.Framework.News.Resource.Integer.track_abstract_max_lines = global::com.mobile.lanbevan.Resource.Integer.track_abstract_max_lines;
			global::Almevia.Framework.News.Resource.Layout.AboutAlmeviaScreen = global::com.mobile.lanbevan.Resource.Layout.AboutAlmeviaScreen;
			global::Almevia.Framework.News.Resource.Layout.actionbar = global::com.mobile.lanbevan.Resource.Layout.actionbar;
			global::Almevia.Framework.News.Resource.Layout.actionbar_item = global::com.mobile.lanbevan.Resource.Layout.actionbar_item;
			global::Almevia.Framework.News.Resource.Layout.activity_main = global::com.mobile.lanbevan.Resource.Layout.activity_main;
			global::Almevia.Framework.News.Resource.Layout.ArticleFragment = global::com.mobile.lanbevan.Resource.Layout.ArticleFragment;
			global::Almevia.Framework.News.Resource.Layout.ArticleListItemStyle1 = global::com.mobile.lanbevan.Resource.Layout.ArticleListItemStyle1;
			global::Almevia.Framework.News.Resource.Layout.ArticleView = global::com.mobile.lanbevan.Resource.Layout.ArticleView;
			global::Almevia.Framework.News.Resource.Layout.CategoryArticleListItem = global::com.mobile.lanbevan.Resource.Layout.CategoryArticleListItem;
			global::Almevia.Framework.News.Resource.Layout.CategoryView = global::com.mobile.lanbevan.Resource.Layout.CategoryView;
			global::Almevia.Framework.News.Resource.Layout.custom_data_view = global::com.mobile.lanbevan.Resource.Layout.custom_data_view;
			global::Almevia.Framework.News.Resource.Layout.Help = global::com.mobile.lanbevan.Resource.Layout.Help;
			global::Almevia.Framework.News.Resource.Layout.HorizontalArticle = global::com.mobile.lanbevan.Resource.Layout.HorizontalArticle;
			global::Almevia.Framework.News.Resource.Layout.HorizontalScrollableSection = global::com.mobile.lanbevan.Resource.Layout.HorizontalScrollableSection;
			global::Almevia.Framework.News.Resource.Layout.Main = global::com.mobile.lanbevan.Resource.Layout.Main;
			global::Almevia.Framework.News.Resource.Layout.MainCategoryList = global::com.mobile.lanbevan.Resource.Layout.MainCategoryList;
			global::Almevia.Framework.News.Resource.Layout.MainSlideshow = global::com.mobile.lanbevan.Resource.Layout.MainSlideshow;
			global::Almevia.Framework.News.Resource.Layout.NewDesignTopicArticle = global::com.mobile.lanbevan.Resource.Layout.NewDesignTopicArticle;
			global::Almevia.Framework.News.Resource.Layout.NewReport = global::com.mobile.lanbevan.Resource.Layout.NewReport;
			global::Almevia.Framework.News.Resource.Layout.Privacy = global::com.mobile.lanbevan.Resource.Layout.Privacy;
			global::Almevia.Framework.News.Resource.Layout.SearchView = global::com.mobile.lanbevan.Resource.Layout.SearchView;
			global::Almevia.Framework.News.Resource.Layout.splash = global::com.mobile.lanbevan.Resource.Layout.splash;
			global::Almevia.Framework.News.Resource.Layout.Terms = global::com.mobile.lanbevan.Resource.Layout.Terms;
			global::Almevia.Framework.News.Resource.Layout.Webview = global::com.mobile.lanbevan.Resource.Layout.Webview;
			global::Almevia.Framework.News.Resource.Menu.activity_main = global::com.mobile.lanbevan.Resource.Menu.activity_main;
			global::Almevia.Framework.News.Resource.Menu.popup = global::com.mobile.lanbevan.Resource.Menu.popup;
			global::Almevia.Framework.News.Resource.String.actionbar_activity_not_found = global::com.mobile.lanbevan.Resource.String.actionbar_activity_not_found;
			global::Almevia.Framework.News.Resource.String.app_name = global::com.mobile.lanbevan.Resource.String.app_name;
			global::Almevia.Framework.News.Resource.String.description_logo = global::com.mobile.lanbevan.Resource.String.description_logo;
			global::Almevia.Framework.News.Resource.String.hello = global::com.mobile.lanbevan.Resource.String.hello;
			global::Almevia.Framework.News.Resource.String.help = global::com.mobile.lanbevan.Resource.String.help;
			global::Almevia.Framework.News.Resource.Style.ActionBar = global::com.mobile.lanbevan.Resource.Style.ActionBar;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompat = global::com.mobile.lanbevan.Resource.Style.ActionBarCompat;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompatButton = global::com.mobile.lanbevan.Resource.Style.ActionBarCompatButton;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompatLogo = global::com.mobile.lanbevan.Resource.Style.ActionBarCompatLogo;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompatProgressIndicator = global::com.mobile.lanbevan.Resource.Style.ActionBarCompatProgressIndicator;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompatSeparator = global::com.mobile.lanbevan.Resource.Style.ActionBarCompatSeparator;
			global::Almevia.Framework.News.Resource.Style.ActionBarCompatText = global::com.mobile.lanbevan.Resource.Style.ActionBarCompatText;
			global::Almevia.Framework.News.Resource.Style.ActionBarHomeItem = global::com.mobile.lanbevan.Resource.Style.ActionBarHomeItem;
			global::Almevia.Framework.News.Resource.Style.ActionBarHomeLogo = global::com.mobile.lanbevan.Resource.Style.ActionBarHomeLogo;
			global::Almevia.Framework.News.Resource.Style.ActionBarItem = global::com.mobile.lanbevan.Resource.Style.ActionBarItem;
			global::Almevia.Framework.News.Resource.Style.ActionBarProgressBar = global::com.mobile.lanbevan.Resource.Style.ActionBarProgressBar;
			global::Almevia.Framework.News.Resource.Style.CustomTheme = global::com.mobile.lanbevan.Resource.Style.CustomTheme;
			global::Almevia.Framework.News.Resource.Style.DashboardButton = global::com.mobile.lanbevan.Resource.Style.DashboardButton;
			global::Almevia.Framework.News.Resource.Style.ListItemContainer = global::com.mobile.lanbevan.Resource.Style.ListItemContainer;
			global::Almevia.Framework.News.Resource.Style.ListItemContainerBase = global::com.mobile.lanbevan.Resource.Style.ListItemContainerBase;
			global::Almevia.Framework.News.Resource.Style.ListItemContent = global::com.mobile.lanbevan.Resource.Style.ListItemContent;
			global::Almevia.Framework.News.Resource.Style.ListItemSubtitle = global::com.mobile.lanbevan.Resource.Style.ListItemSubtitle;
			global::Almevia.Framework.News.Resource.Style.ListItemTitle = global::com.mobile.lanbevan.Resource.Style.ListItemTitle;
			global::Almevia.Framework.News.Resource.Style.PushButton = global::com.mobile.lanbevan.Resource.Style.PushButton;
			global::Almevia.Framework.News.Resource.Style.SimpleListItem = global::com.mobile.lanbevan.Resource.Style.SimpleListItem;
			global::Almevia.Framework.News.Resource.Style.TextBody = global::com.mobile.lanbevan.Resource.Style.TextBody;
			global::Almevia.Framework.News.Resource.Style.TextHeader = global::com.mobile.lanbevan.Resource.Style.TextHeader;
			global::Almevia.Framework.News.Resource.Style.TextHeader2 = global::com.mobile.lanbevan.Resource.Style.TextHeader2;
			global::Almevia.Framework.News.Resource.Style.TextHeader3 = global::com.mobile.lanbevan.Resource.Style.TextHeader3;
			global::Almevia.Framework.News.Resource.Style.TextHeaderSub = global::com.mobile.lanbevan.Resource.Style.TextHeaderSub;
			global::Almevia.Framework.News.Resource.Style.Theme = global::com.mobile.lanbevan.Resource.Style.Theme;
			global::Almevia.Framework.News.Resource.Style.Theme_IOSched = global::com.mobile.lanbevan.Resource.Style.Theme_IOSched;
			global::Almevia.Framework.News.Resource.Style.Theme_IOSched_Home = global::com.mobile.lanbevan.Resource.Style.Theme_IOSched_Home;
			global::Almevia.Framework.News.Resource.Style.Theme_Splash = global::com.mobile.lanbevan.Resource.Style.Theme_Splash;
			global::Almevia.Framework.News.Resource.Styleable.ActionBar = global::com.mobile.lanbevan.Resource.Styleable.ActionBar;
			global::Almevia.Framework.News.Resource.Styleable.ActionBar_title = global::com.mobile.lanbevan.Resource.Styleable.ActionBar_title;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme = global::com.mobile.lanbevan.Resource.Styleable.AppTheme;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_actionbarCompatButtonStyle = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_actionbarCompatButtonStyle;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_actionbarCompatLogoStyle = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_actionbarCompatLogoStyle;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_actionbarCompatProgressIndicatorStyle = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_actionbarCompatProgressIndicatorStyle;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_actionbarCompatSeparatorStyle = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_actionbarCompatSeparatorStyle;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_actionbarCompatTextStyle = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_actionbarCompatTextStyle;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_textHeaderMaxLines = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_textHeaderMaxLines;
			global::Almevia.Framework.News.Resource.Styleable.AppTheme_trackAbstractMaxLines = global::com.mobile.lanbevan.Resource.Styleable.AppTheme_trackAbstractMaxLines;
			global::Almevia.Framework.News.Resource.Styleable.BezelImageView = global::com.mobile.lanbevan.Resource.Styleable.BezelImageView;
			global::Almevia.Framework.News.Resource.Styleable.BezelImageView_borderDrawable = global::com.mobile.lanbevan.Resource.Styleable.BezelImageView_borderDrawable;
			global::Almevia.Framework.News.Resource.Styleable.BezelImageView_maskDrawable = global::com.mobile.lanbevan.Resource.Styleable.BezelImageView_maskDrawable;
			global::Almevia.Framework.News.Resource.Styleable.BlocksLayout = global::com.mobile.lanbevan.Resource.Styleable.BlocksLayout;
			global::Almevia.Framework.News.Resource.Styleable.BlocksLayout_columns = global::com.mobile.lanbevan.Resource.Styleable.BlocksLayout_columns;
			global::Almevia.Framework.News.Resource.Styleable.HorizontalListView = global::com.mobile.lanbevan.Resource.Styleable.HorizontalListView;
			global::Almevia.Framework.News.Resource.Styleable.HorizontalListView_android_divider = global::com.mobile.lanbevan.Resource.Styleable.HorizontalListView_android_divider;
			global::Almevia.Framework.News.Resource.Styleable.HorizontalListView_android_fadingEdgeLength = global::com.mobile.lanbevan.Resource.Styleable.HorizontalListView_android_fadingEdgeLength;
			global::Almevia.Framework.News.Resource.Styleable.HorizontalListView_dividerWidth = global::com.mobile.lanbevan.Resource.Styleable.HorizontalListView_dividerWidth;
			global::Almevia.Framework.News.Resource.Styleable.JazzyViewPager = global::com.mobile.lanbevan.Resource.Styleable.JazzyViewPager;
			global::Almevia.Framework.News.Resource.Styleable.JazzyViewPager_fadeEnabled = global::com.mobile.lanbevan.Resource.Styleable.JazzyViewPager_fadeEnabled;
			global::Almevia.Framework.News.Resource.Styleable.JazzyViewPager_outlineColor = global::com.mobile.lanbevan.Resource.Styleable.JazzyViewPager_outlineColor;
			global::Almevia.Framework.News.Resource.Styleable.JazzyViewPager_outlineEnabled = global::com.mobile.lanbevan.Resource.Styleable.JazzyViewPager_outlineEnabled;
			global::Almevia.Framework.News.Resource.Styleable.JazzyViewPager_style = global::com.mobile.lanbevan.Resource.Styleable.JazzyViewPager_style;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_dividerColor = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_dividerColor;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_endHour = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_endHour;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_headerWidth = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_headerWidth;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_horizontalDivider = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_horizontalDivider;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_hourHeight = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_hourHeight;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_labelColor = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_labelColor;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_labelPaddingLeft = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_labelPaddingLeft;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_labelTextSize = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_labelTextSize;
			global::Almevia.Framework.News.Resource.Styleable.TimeRulerView_startHour = global::com.mobile.lanbevan.Resource.Styleable.TimeRulerView_startHour;
		}

		public class Animation {
			
			// aapt resource value: 0x7f040007
			public const int editable_collapse = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int editable_extend = 2130968584;
			
			// aapt resource value: 0x7f040000
			public const int fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int fade_in_slide_up = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int just_fade_in = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int just_fade_out = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int just_slide_up_left = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int slide_up_left = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int slide_up_right = 2130968582;
			
			static Animation() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f0b0000
			public const int feedback_ignored_packages = 2131427328;
			
			// aapt resource value: 0x7f0b0005
			public const int wifi_ap_security = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int wifi_eap_method = 2131427334;
			
			// aapt resource value: 0x7f0b0008
			public const int wifi_p2p_status = 2131427336;
			
			// aapt resource value: 0x7f0b0007
			public const int wifi_p2p_wps_setup = 2131427335;
			
			// aapt resource value: 0x7f0b0003
			public const int wifi_security = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int wifi_security_no_eap = 2131427332;
			
			// aapt resource value: 0x7f0b0001
			public const int wifi_status = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int wifi_status_with_ssid = 2131427330;
			
			static Array() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010006
			public const int actionbarCompatButtonStyle = 2130771974;
			
			// aapt resource value: 0x7f010009
			public const int actionbarCompatLogoStyle = 2130771977;
			
			// aapt resource value: 0x7f010007
			public const int actionbarCompatProgressIndicatorStyle = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int actionbarCompatSeparatorStyle = 2130771976;
			
			// aapt resource value: 0x7f01000a
			public const int actionbarCompatTextStyle = 2130771978;
			
			// aapt resource value: 0x7f010018
			public const int borderDrawable = 2130771992;
			
			// aapt resource value: 0x7f010020
			public const int centered = 2130772000;
			
			// aapt resource value: 0x7f01002b
			public const int clipPadding = 2130772011;
			
			// aapt resource value: 0x7f01000d
			public const int columns = 2130771981;
			
			// aapt resource value: 0x7f010014
			public const int dividerColor = 2130771988;
			
			// aapt resource value: 0x7f010001
			public const int dividerWidth = 2130771969;
			
			// aapt resource value: 0x7f010016
			public const int endHour = 2130771990;
			
			// aapt resource value: 0x7f010037
			public const int fadeDelay = 2130772023;
			
			// aapt resource value: 0x7f010003
			public const int fadeEnabled = 2130771971;
			
			// aapt resource value: 0x7f010038
			public const int fadeLength = 2130772024;
			
			// aapt resource value: 0x7f010036
			public const int fades = 2130772022;
			
			// aapt resource value: 0x7f010024
			public const int fillColor = 2130772004;
			
			// aapt resource value: 0x7f01002c
			public const int footerColor = 2130772012;
			
			// aapt resource value: 0x7f01002f
			public const int footerIndicatorHeight = 2130772015;
			
			// aapt resource value: 0x7f01002e
			public const int footerIndicatorStyle = 2130772014;
			
			// aapt resource value: 0x7f010030
			public const int footerIndicatorUnderlinePadding = 2130772016;
			
			// aapt resource value: 0x7f01002d
			public const int footerLineHeight = 2130772013;
			
			// aapt resource value: 0x7f010031
			public const int footerPadding = 2130772017;
			
			// aapt resource value: 0x7f01002a
			public const int gapWidth = 2130772010;
			
			// aapt resource value: 0x7f01000e
			public const int headerWidth = 2130771982;
			
			// aapt resource value: 0x7f010010
			public const int horizontalDivider = 2130771984;
			
			// aapt resource value: 0x7f01000f
			public const int hourHeight = 2130771983;
			
			// aapt resource value: 0x7f010013
			public const int labelColor = 2130771987;
			
			// aapt resource value: 0x7f010012
			public const int labelPaddingLeft = 2130771986;
			
			// aapt resource value: 0x7f010011
			public const int labelTextSize = 2130771985;
			
			// aapt resource value: 0x7f010032
			public const int linePosition = 2130772018;
			
			// aapt resource value: 0x7f010029
			public const int lineWidth = 2130772009;
			
			// aapt resource value: 0x7f010017
			public const int maskDrawable = 2130771991;
			
			// aapt resource value: 0x7f010005
			public const int outlineColor = 2130771973;
			
			// aapt resource value: 0x7f010004
			public const int outlineEnabled = 2130771972;
			
			// aapt resource value: 0x7f010025
			public const int pageColor = 2130772005;
			
			// aapt resource value: 0x7f010026
			public const int radius = 2130772006;
			
			// aapt resource value: 0x7f010033
			public const int selectedBold = 2130772019;
			
			// aapt resource value: 0x7f010021
			public const int selectedColor = 2130772001;
			
			// aapt resource value: 0x7f010027
			public const int snap = 2130772007;
			
			// aapt resource value: 0x7f010015
			public const int startHour = 2130771989;
			
			// aapt resource value: 0x7f010019
			public const int state_encrypted = 2130771993;
			
			// aapt resource value: 0x7f010028
			public const int strokeColor = 2130772008;
			
			// aapt resource value: 0x7f010022
			public const int strokeWidth = 2130772002;
			
			// aapt resource value: 0x7f010002
			public const int style = 2130771970;
			
			// aapt resource value: 0x7f01000b
			public const int textHeaderMaxLines = 2130771979;
			
			// aapt resource value: 0x7f010000
			public const int title = 2130771968;
			
			// aapt resource value: 0x7f010034
			public const int titlePadding = 2130772020;
			
			// aapt resource value: 0x7f010035
			public const int topPadding = 2130772021;
			
			// aapt resource value: 0x7f01000c
			public const int trackAbstractMaxLines = 2130771980;
			
			// aapt resource value: 0x7f010023
			public const int unselectedColor = 2130772003;
			
			// aapt resource value: 0x7f01001a
			public const int vpiCirclePageIndicatorStyle = 2130771994;
			
			// aapt resource value: 0x7f01001b
			public const int vpiIconPageIndicatorStyle = 2130771995;
			
			// aapt resource value: 0x7f01001c
			public const int vpiLinePageIndicatorStyle = 2130771996;
			
			// aapt resource value: 0x7f01001e
			public const int vpiTabPageIndicatorStyle = 2130771998;
			
			// aapt resource value: 0x7f01001d
			public const int vpiTitlePageIndicatorStyle = 2130771997;
			
			// aapt resource value: 0x7f01001f
			public const int vpiUnderlinePageIndicatorStyle = 2130771999;
			
			static Attribute() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0c0000
			public const int default_circle_indicator_centered = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int default_circle_indicator_snap = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int default_line_indicator_centered = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int default_title_indicator_selected_bold = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int default_underline_indicator_fades = 2131492868;
			
			static Boolean() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f060006
			public const int accent_1 = 2131099654;
			
			// aapt resource value: 0x7f060017
			public const int actionbar_background_end = 2131099671;
			
			// aapt resource value: 0x7f060019
			public const int actionbar_background_item_pressed_end = 2131099673;
			
			// aapt resource value: 0x7f060018
			public const int actionbar_background_item_pressed_start = 2131099672;
			
			// aapt resource value: 0x7f060016
			public const int actionbar_background_start = 2131099670;
			
			// aapt resource value: 0x7f060012
			public const int actionbar_separator = 2131099666;
			
			// aapt resource value: 0x7f060005
			public const int actionbar_text = 2131099653;
			
			// aapt resource value: 0x7f060013
			public const int actionbar_title = 2131099667;
			
			// aapt resource value: 0x7f060008
			public const int background_1 = 2131099656;
			
			// aapt resource value: 0x7f060001
			public const int black = 2131099649;
			
			// aapt resource value: 0x7f060011
			public const int bluetext = 2131099665;
			
			// aapt resource value: 0x7f060009
			public const int body_text_1 = 2131099657;
			
			// aapt resource value: 0x7f06000c
			public const int body_text_1_inverse = 2131099660;
			
			// aapt resource value: 0x7f06000a
			public const int body_text_2 = 2131099658;
			
			// aapt resource value: 0x7f06000d
			public const int body_text_2_inverse = 2131099661;
			
			// aapt resource value: 0x7f06000b
			public const int body_text_disabled = 2131099659;
			
			// aapt resource value: 0x7f060022
			public const int default_circle_indicator_fill_color = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int default_circle_indicator_page_color = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int default_circle_indicator_stroke_color = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int default_line_indicator_selected_color = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int default_line_indicator_unselected_color = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int default_title_indicator_footer_color = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int default_title_indicator_selected_color = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int default_title_indicator_text_color = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int default_underline_indicator_selected_color = 2131099690;
			
			// aapt resource value: 0x7f060003
			public const int grey = 2131099651;
			
			// aapt resource value: 0x7f060007
			public const int hyperlink = 2131099655;
			
			// aapt resource value: 0x7f06000e
			public const int icongrey = 2131099662;
			
			// aapt resource value: 0x7f060002
			public const int lightgrey = 2131099650;
			
			// aapt resource value: 0x7f06000f
			public const int listhighlight = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int listseparator = 2131099664;
			
			// aapt resource value: 0x7f060015
			public const int slideshow_background_end = 2131099669;
			
			// aapt resource value: 0x7f060014
			public const int slideshow_background_start = 2131099668;
			
			// aapt resource value: 0x7f060000
			public const int transparent = 2131099648;
			
			// aapt resource value: 0x7f06001a
			public const int vpi__background_holo_dark = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int vpi__background_holo_light = 2131099675;
			
			// aapt resource value: 0x7f06001e
			public const int vpi__bright_foreground_disabled_holo_dark = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int vpi__bright_foreground_disabled_holo_light = 2131099679;
			
			// aapt resource value: 0x7f06001c
			public const int vpi__bright_foreground_holo_dark = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int vpi__bright_foreground_holo_light = 2131099677;
			
			// aapt resource value: 0x7f060020
			public const int vpi__bright_foreground_inverse_holo_dark = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int vpi__bright_foreground_inverse_holo_light = 2131099681;
			
			// aapt resource value: 0x7f06002b
			public const int vpi__dark_theme = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public const int vpi__light_theme = 2131099692;
			
			// aapt resource value: 0x7f060004
			public const int white = 2131099652;
			
			static Color() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f070007
			public const int actionbar_compat_height = 2131165191;
			
			// aapt resource value: 0x7f070000
			public const int actionbar_height = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int actionbar_item_height = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int actionbar_item_width = 2131165186;
			
			// aapt resource value: 0x7f070015
			public const int body_padding_large = 2131165205;
			
			// aapt resource value: 0x7f070014
			public const int body_padding_medium = 2131165204;
			
			// aapt resource value: 0x7f070006
			public const int colorstrip_height = 2131165190;
			
			// aapt resource value: 0x7f07001d
			public const int default_circle_indicator_radius = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int default_circle_indicator_stroke_width = 2131165214;
			
			// aapt resource value: 0x7f070020
			public const int default_line_indicator_gap_width = 2131165216;
			
			// aapt resource value: 0x7f07001f
			public const int default_line_indicator_line_width = 2131165215;
			
			// aapt resource value: 0x7f070021
			public const int default_line_indicator_stroke_width = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int default_title_indicator_clip_padding = 2131165218;
			
			// aapt resource value: 0x7f070024
			public const int default_title_indicator_footer_indicator_height = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int default_title_indicator_footer_indicator_underline_padding = 2131165221;
			
			// aapt resource value: 0x7f070023
			public const int default_title_indicator_footer_line_height = 2131165219;
			
			// aapt resource value: 0x7f070026
			public const int default_title_indicator_footer_padding = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int default_title_indicator_text_size = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int default_title_indicator_title_padding = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int default_title_indicator_top_padding = 2131165225;
			
			// aapt resource value: 0x7f070005
			public const int item_height = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int item_width = 2131165188;
			
			// aapt resource value: 0x7f07000b
			public const int schedule_header_padding = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int schedule_hour_height = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int schedule_label_header_width = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int schedule_label_padding = 2131165198;
			
			// aapt resource value: 0x7f070003
			public const int smalltextsize = 2131165187;
			
			// aapt resource value: 0x7f07001b
			public const int speaker_image_padding = 2131165211;
			
			// aapt resource value: 0x7f07001a
			public const int speaker_image_size = 2131165210;
			
			// aapt resource value: 0x7f07000f
			public const int star_button_padding = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int tab_height = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int tab_side_padding = 2131165201;
			
			// aapt resource value: 0x7f070018
			public const int text_size_large = 2131165208;
			
			// aapt resource value: 0x7f070017
			public const int text_size_medium = 2131165207;
			
			// aapt resource value: 0x7f070016
			public const int text_size_small = 2131165206;
			
			// aapt resource value: 0x7f070019
			public const int text_size_xlarge = 2131165209;
			
			// aapt resource value: 0x7f070013
			public const int track_icon_padding = 2131165203;
			
			// aapt resource value: 0x7f070012
			public const int track_icon_width = 2131165202;
			
			// aapt resource value: 0x7f07001c
			public const int vendor_image_size = 2131165212;
			
			// aapt resource value: 0x7f07000a
			public const int whats_on_button_right_padding = 2131165194;
			
			// aapt resource value: 0x7f070008
			public const int whats_on_height = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int whats_on_item_padding = 2131165193;
			
			static Dimension() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int actionbar_back_indicator = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int actionbar_background = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int actionbar_btn = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int actionbar_btn_normal = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int actionbar_btn_pressed = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int actionbar_compat_background = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int actionbar_compat_button = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int actionbar_compat_logo = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int actionbar_compat_separator = 2130837512;
			
			// aapt resource value: 0x7f020030
			public const int ad_bkg = 2130837552;
			
			// aapt resource value: 0x7f020009
			public const int AdvertiseHere = 2130837513;
			
			// aapt resource value: 0x7f020031
			public const int app_icon = 2130837553;
			
			// aapt resource value: 0x7f02000a
			public const int background_noise = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int btn = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int btn_bg_pressed = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int btn_bg_selected = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int btn_default = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int btn_focused = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int btn_pressed = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int btn_star = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int btn_star_off_focused = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int btn_star_off_normal = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int btn_star_off_pressed = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int btn_star_on_focused = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int btn_star_on_normal = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int btn_star_on_pressed = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int ic_launcher = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int ic_title_home_default = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int Icon = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int lanbevanbottom = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int lanbevanlogo = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int lanbevantop = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int no_image = 2130837534;
			
			// aapt resource value: 0x7f020032
			public const int no_photo_icon = 2130837554;
			
			// aapt resource value: 0x7f02001f
			public const int nv = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int slideshow_background = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int splash = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int splash_background = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int tab_about = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int tab_decreasefont = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int tab_increasefont = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int tab_nightmode = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int tab_share = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int visionicon_512 = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int vpi__tab_indicator = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int vpi__tab_selected_focused_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int vpi__tab_selected_holo = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int vpi__tab_selected_pressed_holo = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int vpi__tab_unselected_focused_holo = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int vpi__tab_unselected_holo = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int vpi__tab_unselected_pressed_holo = 2130837551;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f050020
			public const int AboutWebView = 2131034144;
			
			// aapt resource value: 0x7f050069
			public const int adView = 2131034217;
			
			// aapt resource value: 0x7f050076
			public const int browser = 2131034230;
			
			// aapt resource value: 0x7f05006c
			public const int buttonMenu = 2131034220;
			
			// aapt resource value: 0x7f05006d
			public const int buttonReport = 2131034221;
			
			// aapt resource value: 0x7f05006a
			public const int buttonSearch = 2131034218;
			
			// aapt resource value: 0x7f05007e
			public const int feedItemGrid = 2131034238;
			
			// aapt resource value: 0x7f050070
			public const int imageView = 2131034224;
			
			// aapt resource value: 0x7f050077
			public const int innerLayout1 = 2131034231;
			
			// aapt resource value: 0x7f050078
			public const int innerLayout2 = 2131034232;
			
			// aapt resource value: 0x7f05007c
			public const int item_image = 2131034236;
			
			// aapt resource value: 0x7f05007a
			public const int l1 = 2131034234;
			
			// aapt resource value: 0x7f05007b
			public const int l2 = 2131034235;
			
			// aapt resource value: 0x7f050071
			public const int listViewTopic = 2131034225;
			
			// aapt resource value: 0x7f050065
			public const int llViewSwitcherAd1 = 2131034213;
			
			// aapt resource value: 0x7f050066
			public const int llViewSwitcherAd2 = 2131034214;
			
			// aapt resource value: 0x7f05006b
			public const int loadingProgressBar = 2131034219;
			
			// aapt resource value: 0x7f050072
			public const int main_viewSwitcher = 2131034226;
			
			// aapt resource value: 0x7f050050
			public const int Menu = 2131034192;
			
			// aapt resource value: 0x7f050079
			public const int recipeImage = 2131034233;
			
			// aapt resource value: 0x7f05004f
			public const int Report = 2131034191;
			
			// aapt resource value: 0x7f05005b
			public const int SearchText = 2131034203;
			
			// aapt resource value: 0x7f05000b
			public const int accordion = 2131034123;
			
			// aapt resource value: 0x7f05001f
			public const int actionbar = 2131034143;
			
			// aapt resource value: 0x7f050027
			public const int actionbar_actions = 2131034151;
			
			// aapt resource value: 0x7f05000c
			public const int actionbar_compat = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int actionbar_compat_container = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int actionbar_compat_logo = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int actionbar_compat_text = 2131034127;
			
			// aapt resource value: 0x7f050022
			public const int actionbar_home = 2131034146;
			
			// aapt resource value: 0x7f050024
			public const int actionbar_home_bg = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int actionbar_home_btn = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int actionbar_home_is_back = 2131034150;
			
			// aapt resource value: 0x7f050023
			public const int actionbar_home_logo = 2131034147;
			
			// aapt resource value: 0x7f05002b
			public const int actionbar_item = 2131034155;
			
			// aapt resource value: 0x7f050029
			public const int actionbar_progress = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int actionbar_title = 2131034154;
			
			// aapt resource value: 0x7f050031
			public const int ad = 2131034161;
			
			// aapt resource value: 0x7f050049
			public const int ad1 = 2131034185;
			
			// aapt resource value: 0x7f050064
			public const int add = 2131034212;
			
			// aapt resource value: 0x7f050054
			public const int addPhoto = 2131034196;
			
			// aapt resource value: 0x7f050034
			public const int articleDate = 2131034164;
			
			// aapt resource value: 0x7f050035
			public const int articleImage = 2131034165;
			
			// aapt resource value: 0x7f050039
			public const int articleListProgressBar = 2131034169;
			
			// aapt resource value: 0x7f050032
			public const int articleProgressBar = 2131034162;
			
			// aapt resource value: 0x7f050053
			public const int articleText = 2131034195;
			
			// aapt resource value: 0x7f050033
			public const int articleTitle = 2131034163;
			
			// aapt resource value: 0x7f050018
			public const int blocks_now = 2131034136;
			
			// aapt resource value: 0x7f050017
			public const int blocks_ruler = 2131034135;
			
			// aapt resource value: 0x7f05001c
			public const int bottom = 2131034140;
			
			// aapt resource value: 0x7f05005c
			public const int buttonFindArticles = 2131034204;
			
			// aapt resource value: 0x7f05005a
			public const int buttonSubmit = 2131034202;
			
			// aapt resource value: 0x7f050040
			public const int category = 2131034176;
			
			// aapt resource value: 0x7f050042
			public const int categoryArticles = 2131034178;
			
			// aapt resource value: 0x7f050041
			public const int categoryImage = 2131034177;
			
			// aapt resource value: 0x7f05003f
			public const int categoryProgressBar = 2131034175;
			
			// aapt resource value: 0x7f050002
			public const int cubein = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int cubeout = 2131034115;
			
			// aapt resource value: 0x7f050015
			public const int dialog_discard_confirm = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int dialog_moderator = 2131034134;
			
			// aapt resource value: 0x7f050056
			public const int editText2 = 2131034198;
			
			// aapt resource value: 0x7f050057
			public const int editText3 = 2131034199;
			
			// aapt resource value: 0x7f050058
			public const int editText4 = 2131034200;
			
			// aapt resource value: 0x7f050059
			public const int editText5 = 2131034201;
			
			// aapt resource value: 0x7f050055
			public const int editTextComment = 2131034197;
			
			// aapt resource value: 0x7f050005
			public const int fliphorizontal = 2131034117;
			
			// aapt resource value: 0x7f050004
			public const int flipvertical = 2131034116;
			
			// aapt resource value: 0x7f050011
			public const int fragment_session_detail = 2131034129;
			
			// aapt resource value: 0x7f050010
			public const int fragment_sessions = 2131034128;
			
			// aapt resource value: 0x7f050013
			public const int fragment_vendor_detail = 2131034131;
			
			// aapt resource value: 0x7f050012
			public const int fragment_vendors = 2131034130;
			
			// aapt resource value: 0x7f050043
			public const int frameLayout1 = 2131034179;
			
			// aapt resource value: 0x7f05002e
			public const int hlvCustomList = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int hlvCustomListWithDividerAndFadingEdge = 2131034159;
			
			// aapt resource value: 0x7f05002c
			public const int hlvSimpleList = 2131034156;
			
			// aapt resource value: 0x7f05003e
			public const int imageButton1 = 2131034174;
			
			// aapt resource value: 0x7f05004e
			public const int imageView1 = 2131034190;
			
			// aapt resource value: 0x7f050045
			public const int imageView12 = 2131034181;
			
			// aapt resource value: 0x7f050036
			public const int indicator = 2131034166;
			
			// aapt resource value: 0x7f05001e
			public const int linearLayout1 = 2131034142;
			
			// aapt resource value: 0x7f05004c
			public const int linearLayout15 = 2131034188;
			
			// aapt resource value: 0x7f05004a
			public const int linearLayout2 = 2131034186;
			
			// aapt resource value: 0x7f05003d
			public const int linearLayout3 = 2131034173;
			
			// aapt resource value: 0x7f050038
			public const int listView1 = 2131034168;
			
			// aapt resource value: 0x7f050060
			public const int listViewArticles = 2131034208;
			
			// aapt resource value: 0x7f05005d
			public const int listViewResults = 2131034205;
			
			// aapt resource value: 0x7f050048
			public const int logo = 2131034184;
			
			// aapt resource value: 0x7f05005f
			public const int mainViewSwitcher = 2131034207;
			
			// aapt resource value: 0x7f050014
			public const int menu_refresh_progress = 2131034132;
			
			// aapt resource value: 0x7f050062
			public const int menu_settings = 2131034210;
			
			// aapt resource value: 0x7f050019
			public const int none = 2131034137;
			
			// aapt resource value: 0x7f050037
			public const int pager = 2131034167;
			
			// aapt resource value: 0x7f05005e
			public const int progressBar1 = 2131034206;
			
			// aapt resource value: 0x7f050046
			public const int progressBarLoading = 2131034182;
			
			// aapt resource value: 0x7f050028
			public const int relativeLayout1 = 2131034152;
			
			// aapt resource value: 0x7f05004b
			public const int relativeLayout2 = 2131034187;
			
			// aapt resource value: 0x7f050044
			public const int relativeLayout20 = 2131034180;
			
			// aapt resource value: 0x7f050063
			public const int report = 2131034211;
			
			// aapt resource value: 0x7f05000a
			public const int rotatedown = 2131034122;
			
			// aapt resource value: 0x7f050009
			public const int rotateup = 2131034121;
			
			// aapt resource value: 0x7f050021
			public const int screen = 2131034145;
			
			// aapt resource value: 0x7f05003b
			public const int scrollView1 = 2131034171;
			
			// aapt resource value: 0x7f05004d
			public const int search = 2131034189;
			
			// aapt resource value: 0x7f05003c
			public const int sectionTitle = 2131034172;
			
			// aapt resource value: 0x7f050051
			public const int slideImage = 2131034193;
			
			// aapt resource value: 0x7f050006
			public const int stack = 2131034118;
			
			// aapt resource value: 0x7f050000
			public const int standard = 2131034112;
			
			// aapt resource value: 0x7f050052
			public const int subTitle = 2131034194;
			
			// aapt resource value: 0x7f050001
			public const int tablet = 2131034113;
			
			// aapt resource value: 0x7f050073
			public const int test_image = 2131034227;
			
			// aapt resource value: 0x7f050075
			public const int test_subtitle = 2131034229;
			
			// aapt resource value: 0x7f050074
			public const int test_text = 2131034228;
			
			// aapt resource value: 0x7f050047
			public const int textProgress = 2131034183;
			
			// aapt resource value: 0x7f05003a
			public const int textView = 2131034170;
			
			// aapt resource value: 0x7f05002d
			public const int textView1 = 2131034157;
			
			// aapt resource value: 0x7f05006f
			public const int textViewBottom = 2131034223;
			
			// aapt resource value: 0x7f050068
			public const int titles = 2131034216;
			
			// aapt resource value: 0x7f05001d
			public const int top = 2131034141;
			
			// aapt resource value: 0x7f05007d
			public const int topicGridviewParent = 2131034237;
			
			// aapt resource value: 0x7f050080
			public const int topicTitle = 2131034240;
			
			// aapt resource value: 0x7f05001a
			public const int triangle = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int underline = 2131034139;
			
			// aapt resource value: 0x7f050067
			public const int viewpager = 2131034215;
			
			// aapt resource value: 0x7f05007f
			public const int viewSwitcher = 2131034239;
			
			// aapt resource value: 0x7f05006e
			public const int viewSwitcherAd1 = 2131034222;
			
			// aapt resource value: 0x7f050030
			public const int webView = 2131034160;
			
			// aapt resource value: 0x7f050061
			public const int webView1 = 2131034209;
			
			// aapt resource value: 0x7f050007
			public const int zoomin = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int zoomout = 2131034120;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f080002
			public const int default_circle_indicator_orientation = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int default_title_indicator_footer_indicator_style = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int default_title_indicator_line_position = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int default_underline_indicator_fade_delay = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int default_underline_indicator_fade_length = 2131230726;
			
			// aapt resource value: 0x7f080000
			public const int text_header_max_lines = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int track_abstract_max_lines = 2131230721;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int AboutAlmeviaScreen = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int actionbar = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int actionbar_item = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int activity_main = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ArticleFragment = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ArticleListItemStyle1 = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ArticleView = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int CategoryArticleListItem = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int CategoryView = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int custom_data_view = 2130903049;
			
			// aapt resource value: 0x7f030020
			public const int feed_item = 2130903072;
			
			// aapt resource value: 0x7f03001f
			public const int feed_item_scoller = 2130903071;
			
			// aapt resource value: 0x7f03000a
			public const int Help = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int HorizontalArticle = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int HorizontalScrollableSection = 2130903052;
			
			// aapt resource value: 0x7f03001d
			public const int LayoutCell = 2130903069;
			
			// aapt resource value: 0x7f030019
			public const int LoadingPage = 2130903065;
			
			// aapt resource value: 0x7f03000d
			public const int Main = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int MainCategoryList = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int MainNewDesign = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int MainSlideshow = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int NewDesignTopicArticle = 2130903057;
			
			// aapt resource value: 0x7f03001a
			public const int NewMain = 2130903066;
			
			// aapt resource value: 0x7f030012
			public const int NewReport = 2130903058;
			
			// aapt resource value: 0x7f03001e
			public const int news_list_screen = 2130903070;
			
			// aapt resource value: 0x7f030013
			public const int Privacy = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int SearchView = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int splash = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int Terms = 2130903062;
			
			// aapt resource value: 0x7f03001c
			public const int TestCellView = 2130903068;
			
			// aapt resource value: 0x7f03001b
			public const int TestFragment = 2130903067;
			
			// aapt resource value: 0x7f030017
			public const int TopicFragment = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int Webview = 2130903064;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f0d0000
			public const int activity_main = 2131558400;
			
			// aapt resource value: 0x7f0d0002
			public const int main_menu = 2131558402;
			
			// aapt resource value: 0x7f0d0001
			public const int popup = 2131558401;
			
			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f090002
			public const int actionbar_activity_not_found = 2131296258;
			
			// aapt resource value: 0x7f090001
			public const int app_name = 2131296257;
			
			// aapt resource value: 0x7f090009
			public const int available = 2131296265;
			
			// aapt resource value: 0x7f090008
			public const int connected = 2131296264;
			
			// aapt resource value: 0x7f090004
			public const int description_logo = 2131296260;
			
			// aapt resource value: 0x7f090007
			public const int direct_connection = 2131296263;
			
			// aapt resource value: 0x7f090000
			public const int hello = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int help = 2131296259;
			
			// aapt resource value: 0x7f090039
			public const int hey = 2131296313;
			
			// aapt resource value: 0x7f09000a
			public const int not_available = 2131296266;
			
			// aapt resource value: 0x7f090005
			public const int not_set = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int proxy = 2131296262;
			
			// aapt resource value: 0x7f090026
			public const int status_description_checking = 2131296294;
			
			// aapt resource value: 0x7f090025
			public const int status_description_enabled = 2131296293;
			
			// aapt resource value: 0x7f090028
			public const int status_description_invalid_host = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int status_description_invalid_port = 2131296297;
			
			// aapt resource value: 0x7f090027
			public const int status_description_not_enabled = 2131296295;
			
			// aapt resource value: 0x7f09002a
			public const int status_description_not_reachable = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int status_description_web_not_reachable = 2131296299;
			
			// aapt resource value: 0x7f090016
			public const int status_hostname_empty = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int status_hostname_notvalid = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int status_hostname_valid = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int status_port_empty = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int status_port_notvalid = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int status_port_valid = 2131296283;
			
			// aapt resource value: 0x7f090014
			public const int status_proxy_disabled = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int status_proxy_enabled = 2131296277;
			
			// aapt resource value: 0x7f090013
			public const int status_proxy_mobile_disabled = 2131296275;
			
			// aapt resource value: 0x7f09001c
			public const int status_proxy_not_reachable = 2131296284;
			
			// aapt resource value: 0x7f09001e
			public const int status_proxy_not_valid_informations = 2131296286;
			
			// aapt resource value: 0x7f09001d
			public const int status_proxy_reachable = 2131296285;
			
			// aapt resource value: 0x7f09000c
			public const int status_title_checking = 2131296268;
			
			// aapt resource value: 0x7f09000b
			public const int status_title_enabled = 2131296267;
			
			// aapt resource value: 0x7f090021
			public const int status_title_invalid_host = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int status_title_invalid_port = 2131296290;
			
			// aapt resource value: 0x7f09000d
			public const int status_title_not_enabled = 2131296269;
			
			// aapt resource value: 0x7f090023
			public const int status_title_not_reachable = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int status_title_web_not_reachable = 2131296292;
			
			// aapt resource value: 0x7f09001f
			public const int status_web_not_reachable = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int status_web_reachable = 2131296288;
			
			// aapt resource value: 0x7f09000e
			public const int status_wifi_enabled = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int status_wifi_enabled_disconnected = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int status_wifi_not_enabled = 2131296272;
			
			// aapt resource value: 0x7f090012
			public const int status_wifi_not_selected = 2131296274;
			
			// aapt resource value: 0x7f090011
			public const int status_wifi_selected = 2131296273;
			
			// aapt resource value: 0x7f090032
			public const int wifi_security_eap = 2131296306;
			
			// aapt resource value: 0x7f09002c
			public const int wifi_security_none = 2131296300;
			
			// aapt resource value: 0x7f090031
			public const int wifi_security_psk_generic = 2131296305;
			
			// aapt resource value: 0x7f090038
			public const int wifi_security_short_eap = 2131296312;
			
			// aapt resource value: 0x7f090037
			public const int wifi_security_short_psk_generic = 2131296311;
			
			// aapt resource value: 0x7f090033
			public const int wifi_security_short_wep = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int wifi_security_short_wpa = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int wifi_security_short_wpa2 = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int wifi_security_short_wpa_wpa2 = 2131296310;
			
			// aapt resource value: 0x7f09002d
			public const int wifi_security_wep = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int wifi_security_wpa = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int wifi_security_wpa2 = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int wifi_security_wpa_wpa2 = 2131296304;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f0a0018
			public const int ActionBar = 2131361816;
			
			// aapt resource value: 0x7f0a0003
			public const int ActionBarCompat = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int ActionBarCompatButton = 2131361796;
			
			// aapt resource value: 0x7f0a0007
			public const int ActionBarCompatLogo = 2131361799;
			
			// aapt resource value: 0x7f0a0005
			public const int ActionBarCompatProgressIndicator = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int ActionBarCompatSeparator = 2131361798;
			
			// aapt resource value: 0x7f0a0008
			public const int ActionBarCompatText = 2131361800;
			
			// aapt resource value: 0x7f0a001a
			public const int ActionBarHomeItem = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int ActionBarHomeLogo = 2131361819;
			
			// aapt resource value: 0x7f0a0019
			public const int ActionBarItem = 2131361817;
			
			// aapt resource value: 0x7f0a001c
			public const int ActionBarProgressBar = 2131361820;
			
			// aapt resource value: 0x7f0a0016
			public const int CustomTheme = 2131361814;
			
			// aapt resource value: 0x7f0a0009
			public const int DashboardButton = 2131361801;
			
			// aapt resource value: 0x7f0a000e
			public const int ListItemContainer = 2131361806;
			
			// aapt resource value: 0x7f0a000c
			public const int ListItemContainerBase = 2131361804;
			
			// aapt resource value: 0x7f0a000f
			public const int ListItemContent = 2131361807;
			
			// aapt resource value: 0x7f0a000b
			public const int ListItemSubtitle = 2131361803;
			
			// aapt resource value: 0x7f0a000a
			public const int ListItemTitle = 2131361802;
			
			// aapt resource value: 0x7f0a0015
			public const int PushButton = 2131361813;
			
			// aapt resource value: 0x7f0a000d
			public const int SimpleListItem = 2131361805;
			
			// aapt resource value: 0x7f0a0020
			public const int TextAppearance_TabPageIndicator = 2131361824;
			
			// aapt resource value: 0x7f0a0014
			public const int TextBody = 2131361812;
			
			// aapt resource value: 0x7f0a0010
			public const int TextHeader = 2131361808;
			
			// aapt resource value: 0x7f0a0012
			public const int TextHeader2 = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int TextHeader3 = 2131361811;
			
			// aapt resource value: 0x7f0a0011
			public const int TextHeaderSub = 2131361809;
			
			// aapt resource value: 0x7f0a0000
			public const int Theme = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int Theme_IOSched = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int Theme_IOSched_Home = 2131361794;
			
			// aapt resource value: 0x7f0a001d
			public const int Theme_PageIndicatorDefaults = 2131361821;
			
			// aapt resource value: 0x7f0a0017
			public const int Theme_Splash = 2131361815;
			
			// aapt resource value: 0x7f0a001e
			public const int Widget = 2131361822;
			
			// aapt resource value: 0x7f0a0021
			public const int Widget_IconPageIndicator = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public const int Widget_TabPageIndicator = 2131361823;
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7F010000 }
			public static int[] ActionBar = new int[] {
					2130771968};
			
			// aapt resource value: 0
			public const int ActionBar_title = 0;
			
			// aapt resource value: { 0x7F010006,0x7F010007,0x7F010008,0x7F010009,0x7F01000A,0x7F01000B,0x7F01000C }
			public static int[] AppTheme = new int[] {
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980};
			
			// aapt resource value: 0
			public const int AppTheme_actionbarCompatButtonStyle = 0;
			
			// aapt resource value: 3
			public const int AppTheme_actionbarCompatLogoStyle = 3;
			
			// aapt resource value: 1
			public const int AppTheme_actionbarCompatProgressIndicatorStyle = 1;
			
			// aapt resource value: 2
			public const int AppTheme_actionbarCompatSeparatorStyle = 2;
			
			// aapt resource value: 4
			public const int AppTheme_actionbarCompatTextStyle = 4;
			
			// aapt resource value: 5
			public const int AppTheme_textHeaderMaxLines = 5;
			
			// aapt resource value: 6
			public const int AppTheme_trackAbstractMaxLines = 6;
			
			// aapt resource value: { 0x7F010017,0x7F010018 }
			public static int[] BezelImageView = new int[] {
					2130771991,
					2130771992};
			
			// aapt resource value: 1
			public const int BezelImageView_borderDrawable = 1;
			
			// aapt resource value: 0
			public const int BezelImageView_maskDrawable = 0;
			
			// aapt resource value: { 0x7F01000D }
			public static int[] BlocksLayout = new int[] {
					2130771981};
			
			// aapt resource value: 0
			public const int BlocksLayout_columns = 0;
			
			// aapt resource value: { 0x010100C4,0x010100D4,0x7F010020,0x7F010022,0x7F010024,0x7F010025,0x7F010026,0x7F010027,0x7F010028 }
			public static int[] CirclePageIndicator = new int[] {
					16842948,
					16842964,
					2130772000,
					2130772002,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008};
			
			// aapt resource value: 1
			public const int CirclePageIndicator_android_background = 1;
			
			// aapt resource value: 0
			public const int CirclePageIndicator_android_orientation = 0;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_centered = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_fillColor = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_pageColor = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_radius = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_snap = 7;
			
			// aapt resource value: 8
			public const int CirclePageIndicator_strokeColor = 8;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_strokeWidth = 3;
			
			// aapt resource value: { 0x010100E0,0x01010129,0x7F010001 }
			public static int[] HorizontalListView = new int[] {
					16842976,
					16843049,
					2130771969};
			
			// aapt resource value: 1
			public const int HorizontalListView_android_divider = 1;
			
			// aapt resource value: 0
			public const int HorizontalListView_android_fadingEdgeLength = 0;
			
			// aapt resource value: 2
			public const int HorizontalListView_dividerWidth = 2;
			
			// aapt resource value: { 0x7F010002,0x7F010003,0x7F010004,0x7F010005 }
			public static int[] JazzyViewPager = new int[] {
					2130771970,
					2130771971,
					2130771972,
					2130771973};
			
			// aapt resource value: 1
			public const int JazzyViewPager_fadeEnabled = 1;
			
			// aapt resource value: 3
			public const int JazzyViewPager_outlineColor = 3;
			
			// aapt resource value: 2
			public const int JazzyViewPager_outlineEnabled = 2;
			
			// aapt resource value: 0
			public const int JazzyViewPager_style = 0;
			
			// aapt resource value: { 0x010100D4,0x7F010020,0x7F010021,0x7F010022,0x7F010023,0x7F010029,0x7F01002A }
			public static int[] LinePageIndicator = new int[] {
					16842964,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772009,
					2130772010};
			
			// aapt resource value: 0
			public const int LinePageIndicator_android_background = 0;
			
			// aapt resource value: 1
			public const int LinePageIndicator_centered = 1;
			
			// aapt resource value: 6
			public const int LinePageIndicator_gapWidth = 6;
			
			// aapt resource value: 5
			public const int LinePageIndicator_lineWidth = 5;
			
			// aapt resource value: 2
			public const int LinePageIndicator_selectedColor = 2;
			
			// aapt resource value: 3
			public const int LinePageIndicator_strokeWidth = 3;
			
			// aapt resource value: 4
			public const int LinePageIndicator_unselectedColor = 4;
			
			// aapt resource value: { 0x7F01000E,0x7F01000F,0x7F010010,0x7F010011,0x7F010012,0x7F010013,0x7F010014,0x7F010015,0x7F010016 }
			public static int[] TimeRulerView = new int[] {
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990};
			
			// aapt resource value: 6
			public const int TimeRulerView_dividerColor = 6;
			
			// aapt resource value: 8
			public const int TimeRulerView_endHour = 8;
			
			// aapt resource value: 0
			public const int TimeRulerView_headerWidth = 0;
			
			// aapt resource value: 2
			public const int TimeRulerView_horizontalDivider = 2;
			
			// aapt resource value: 1
			public const int TimeRulerView_hourHeight = 1;
			
			// aapt resource value: 5
			public const int TimeRulerView_labelColor = 5;
			
			// aapt resource value: 4
			public const int TimeRulerView_labelPaddingLeft = 4;
			
			// aapt resource value: 3
			public const int TimeRulerView_labelTextSize = 3;
			
			// aapt resource value: 7
			public const int TimeRulerView_startHour = 7;
			
			// aapt resource value: { 0x01010095,0x01010098,0x010100D4,0x7F010021,0x7F01002B,0x7F01002C,0x7F01002D,0x7F01002E,0x7F01002F,0x7F010030,0x7F010031,0x7F010032,0x7F010033,0x7F010034,0x7F010035 }
			public static int[] TitlePageIndicator = new int[] {
					16842901,
					16842904,
					16842964,
					2130772001,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021};
			
			// aapt resource value: 2
			public const int TitlePageIndicator_android_background = 2;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_android_textColor = 1;
			
			// aapt resource value: 0
			public const int TitlePageIndicator_android_textSize = 0;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_clipPadding = 4;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerColor = 5;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_footerIndicatorHeight = 8;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_footerIndicatorStyle = 7;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 9;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerLineHeight = 6;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_footerPadding = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_linePosition = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_selectedBold = 12;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_selectedColor = 3;
			
			// aapt resource value: 13
			public const int TitlePageIndicator_titlePadding = 13;
			
			// aapt resource value: 14
			public const int TitlePageIndicator_topPadding = 14;
			
			// aapt resource value: { 0x010100D4,0x7F010021,0x7F010036,0x7F010037,0x7F010038 }
			public static int[] UnderlinePageIndicator = new int[] {
					16842964,
					2130772001,
					2130772022,
					2130772023,
					2130772024};
			
			// aapt resource value: 0
			public const int UnderlinePageIndicator_android_background = 0;
			
			// aapt resource value: 3
			public const int UnderlinePageIndicator_fadeDelay = 3;
			
			// aapt resource value: 4
			public const int UnderlinePageIndicator_fadeLength = 4;
			
			// aapt resource value: 2
			public const int UnderlinePageIndicator_fades = 2;
			
			// aapt resource value: 1
			public const int UnderlinePageIndicator_selectedColor = 1;
			
			// aapt resource value: { 0x7F01001A,0x7F01001B,0x7F01001C,0x7F01001D,0x7F01001E,0x7F01001F }
			public static int[] ViewPagerIndicator = new int[] {
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999};
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiIconPageIndicatorStyle = 1;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiLinePageIndicatorStyle = 2;
			
			// aapt resource value: 4
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 4;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 3;
			
			// aapt resource value: 5
			public const int ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = 5;
			
			// aapt resource value: { 0x7F010019 }
			public static int[] WifiEncryptionState = new int[] {
					2130771993};
			
			// aapt resource value: 0
			public const int WifiEncryptionState_state_encrypted = 0;
			
			static Styleable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
