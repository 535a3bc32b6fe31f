// The Almevia.Framework.News library's resource designer, as Xamarin generates it for a library: the members the
// app's Resource.UpdateIdValues assigns, so that the library's code reads the app's ids.
#pragma warning disable 1591

namespace Almevia.Framework.News
{
	public partial class Resource
	{
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}

		public partial class Animation
		{
			public static int fade_in;
			public static int fade_in_slide_up;
			public static int just_fade_in;
			public static int just_fade_out;
			public static int just_slide_up_left;
			public static int slide_up_left;
			public static int slide_up_right;

			static Animation ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Attribute
		{
			public static int actionbarCompatButtonStyle;
			public static int actionbarCompatLogoStyle;
			public static int actionbarCompatProgressIndicatorStyle;
			public static int actionbarCompatSeparatorStyle;
			public static int actionbarCompatTextStyle;
			public static int borderDrawable;
			public static int columns;
			public static int dividerColor;
			public static int dividerWidth;
			public static int endHour;
			public static int fadeEnabled;
			public static int headerWidth;
			public static int horizontalDivider;
			public static int hourHeight;
			public static int labelColor;
			public static int labelPaddingLeft;
			public static int labelTextSize;
			public static int maskDrawable;
			public static int outlineColor;
			public static int outlineEnabled;
			public static int startHour;
			public static int style;
			public static int textHeaderMaxLines;
			public static int title;
			public static int trackAbstractMaxLines;

			static Attribute ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Color
		{
			public static int accent_1;
			public static int actionbar_background_end;
			public static int actionbar_background_item_pressed_end;
			public static int actionbar_background_item_pressed_start;
			public static int actionbar_background_start;
			public static int actionbar_separator;
			public static int actionbar_text;
			public static int actionbar_title;
			public static int background_1;
			public static int black;
			public static int bluetext;
			public static int body_text_1;
			public static int body_text_1_inverse;
			public static int body_text_2;
			public static int body_text_2_inverse;
			public static int body_text_disabled;
			public static int grey;
			public static int hyperlink;
			public static int icongrey;
			public static int lightgrey;
			public static int listhighlight;
			public static int listseparator;
			public static int slideshow_background_end;
			public static int slideshow_background_start;
			public static int transparent;
			public static int white;

			static Color ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Dimension
		{
			public static int actionbar_compat_height;
			public static int actionbar_height;
			public static int actionbar_item_height;
			public static int actionbar_item_width;
			public static int body_padding_large;
			public static int body_padding_medium;
			public static int colorstrip_height;
			public static int item_height;
			public static int item_width;
			public static int schedule_header_padding;
			public static int schedule_hour_height;
			public static int schedule_label_header_width;
			public static int schedule_label_padding;
			public static int smalltextsize;
			public static int speaker_image_padding;
			public static int speaker_image_size;
			public static int star_button_padding;
			public static int tab_height;
			public static int tab_side_padding;
			public static int text_size_large;
			public static int text_size_medium;
			public static int text_size_small;
			public static int text_size_xlarge;
			public static int track_icon_padding;
			public static int track_icon_width;
			public static int vendor_image_size;
			public static int whats_on_button_right_padding;
			public static int whats_on_height;
			public static int whats_on_item_padding;

			static Dimension ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Drawable
		{
			public static int actionbar_back_indicator;
			public static int actionbar_background;
			public static int actionbar_btn;
			public static int actionbar_btn_normal;
			public static int actionbar_btn_pressed;
			public static int actionbar_compat_background;
			public static int actionbar_compat_button;
			public static int actionbar_compat_logo;
			public static int actionbar_compat_separator;
			public static int AdvertiseHere;
			public static int background_noise;
			public static int btn;
			public static int btn_bg_pressed;
			public static int btn_bg_selected;
			public static int btn_default;
			public static int btn_focused;
			public static int btn_pressed;
			public static int btn_star;
			public static int btn_star_off_focused;
			public static int btn_star_off_normal;
			public static int btn_star_off_pressed;
			public static int btn_star_on_focused;
			public static int btn_star_on_normal;
			public static int btn_star_on_pressed;
			public static int ic_title_home_default;
			public static int Icon;
			public static int lanbevanbottom;
			public static int lanbevanlogo;
			public static int lanbevantop;
			public static int no_image;
			public static int nv;
			public static int slideshow_background;
			public static int splash;
			public static int splash_background;
			public static int tab_about;
			public static int tab_decreasefont;
			public static int tab_increasefont;
			public static int tab_nightmode;
			public static int tab_share;
			public static int visionicon_512;

			static Drawable ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Id
		{
			public static int AboutWebView;
			public static int SearchText;
			public static int accordion;
			public static int actionbar;
			public static int actionbar_actions;
			public static int actionbar_compat;
			public static int actionbar_compat_container;
			public static int actionbar_compat_logo;
			public static int actionbar_compat_text;
			public static int actionbar_home;
			public static int actionbar_home_bg;
			public static int actionbar_home_btn;
			public static int actionbar_home_is_back;
			public static int actionbar_home_logo;
			public static int actionbar_item;
			public static int actionbar_progress;
			public static int actionbar_title;
			public static int ad;
			public static int add;
			public static int addPhoto;
			public static int articleDate;
			public static int articleImage;
			public static int articleListProgressBar;
			public static int articleProgressBar;
			public static int articleText;
			public static int articleTitle;
			public static int blocks_now;
			public static int blocks_ruler;
			public static int buttonFindArticles;
			public static int buttonSubmit;
			public static int category;
			public static int categoryArticles;
			public static int categoryImage;
			public static int categoryProgressBar;
			public static int cubein;
			public static int cubeout;
			public static int dialog_discard_confirm;
			public static int dialog_moderator;
			public static int editText2;
			public static int editText3;
			public static int editText4;
			public static int editText5;
			public static int editTextComment;
			public static int fliphorizontal;
			public static int flipvertical;
			public static int fragment_session_detail;
			public static int fragment_sessions;
			public static int fragment_vendor_detail;
			public static int fragment_vendors;
			public static int hlvCustomList;
			public static int hlvCustomListWithDividerAndFadingEdge;
			public static int hlvSimpleList;
			public static int imageButton1;
			public static int imageView1;
			public static int imageView12;
			public static int indicator;
			public static int linearLayout1;
			public static int linearLayout3;
			public static int listView1;
			public static int listViewResults;
			public static int menu_refresh_progress;
			public static int menu_settings;
			public static int pager;
			public static int progressBar1;
			public static int relativeLayout1;
			public static int report;
			public static int rotatedown;
			public static int rotateup;
			public static int screen;
			public static int scrollView1;
			public static int search;
			public static int sectionTitle;
			public static int slideImage;
			public static int stack;
			public static int standard;
			public static int subTitle;
			public static int tablet;
			public static int textView;
			public static int textView1;
			public static int webView;
			public static int webView1;
			public static int zoomin;
			public static int zoomout;

			static Id ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Integer
		{
			public static int text_header_max_lines;
			public static int track_abstract_max_lines;

			static Integer ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Layout
		{
			public static int AboutAlmeviaScreen;
			public static int actionbar;
			public static int actionbar_item;
			public static int activity_main;
			public static int ArticleFragment;
			public static int ArticleListItemStyle1;
			public static int ArticleView;
			public static int CategoryArticleListItem;
			public static int CategoryView;
			public static int custom_data_view;
			public static int Help;
			public static int HorizontalArticle;
			public static int HorizontalScrollableSection;
			public static int Main;
			public static int MainCategoryList;
			public static int MainSlideshow;
			public static int NewDesignTopicArticle;
			public static int NewReport;
			public static int Privacy;
			public static int SearchView;
			public static int splash;
			public static int Terms;
			public static int Webview;

			static Layout ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Menu
		{
			public static int activity_main;
			public static int popup;

			static Menu ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class String
		{
			public static int actionbar_activity_not_found;
			public static int app_name;
			public static int description_logo;
			public static int hello;
			public static int help;

			static String ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Style
		{
			public static int ActionBar;
			public static int ActionBarCompat;
			public static int ActionBarCompatButton;
			public static int ActionBarCompatLogo;
			public static int ActionBarCompatProgressIndicator;
			public static int ActionBarCompatSeparator;
			public static int ActionBarCompatText;
			public static int ActionBarHomeItem;
			public static int ActionBarHomeLogo;
			public static int ActionBarItem;
			public static int ActionBarProgressBar;
			public static int CustomTheme;
			public static int DashboardButton;
			public static int ListItemContainer;
			public static int ListItemContainerBase;
			public static int ListItemContent;
			public static int ListItemSubtitle;
			public static int ListItemTitle;
			public static int PushButton;
			public static int SimpleListItem;
			public static int TextBody;
			public static int TextHeader;
			public static int TextHeader2;
			public static int TextHeader3;
			public static int TextHeaderSub;
			public static int Theme;
			public static int Theme_IOSched;
			public static int Theme_IOSched_Home;
			public static int Theme_Splash;

			static Style ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}

		public partial class Styleable
		{
			public static int[] ActionBar;
			public static int ActionBar_title;
			public static int[] AppTheme;
			public static int AppTheme_actionbarCompatButtonStyle;
			public static int AppTheme_actionbarCompatLogoStyle;
			public static int AppTheme_actionbarCompatProgressIndicatorStyle;
			public static int AppTheme_actionbarCompatSeparatorStyle;
			public static int AppTheme_actionbarCompatTextStyle;
			public static int AppTheme_textHeaderMaxLines;
			public static int AppTheme_trackAbstractMaxLines;
			public static int[] BezelImageView;
			public static int BezelImageView_borderDrawable;
			public static int BezelImageView_maskDrawable;
			public static int[] BlocksLayout;
			public static int BlocksLayout_columns;
			public static int[] HorizontalListView;
			public static int HorizontalListView_android_divider;
			public static int HorizontalListView_android_fadingEdgeLength;
			public static int HorizontalListView_dividerWidth;
			public static int[] JazzyViewPager;
			public static int JazzyViewPager_fadeEnabled;
			public static int JazzyViewPager_outlineColor;
			public static int JazzyViewPager_outlineEnabled;
			public static int JazzyViewPager_style;
			public static int[] TimeRulerView;
			public static int TimeRulerView_dividerColor;
			public static int TimeRulerView_endHour;
			public static int TimeRulerView_headerWidth;
			public static int TimeRulerView_horizontalDivider;
			public static int TimeRulerView_hourHeight;
			public static int TimeRulerView_labelColor;
			public static int TimeRulerView_labelPaddingLeft;
			public static int TimeRulerView_labelTextSize;
			public static int TimeRulerView_startHour;

			static Styleable ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
		}
	}
}
#pragma warning restore 1591
