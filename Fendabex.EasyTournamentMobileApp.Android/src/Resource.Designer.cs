#pragma warning disable 1591

namespace Fendabex.EasyTournamentMobileApp.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::SlidingMenuSharp.Resource.Attribute.behindOffset = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.behindOffset;
			global::SlidingMenuSharp.Resource.Attribute.behindScrollScale = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.behindScrollScale;
			global::SlidingMenuSharp.Resource.Attribute.behindWidth = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.behindWidth;
			global::SlidingMenuSharp.Resource.Attribute.fadeDegree = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.fadeDegree;
			global::SlidingMenuSharp.Resource.Attribute.fadeEnabled = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.fadeEnabled;
			global::SlidingMenuSharp.Resource.Attribute.mode = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.mode;
			global::SlidingMenuSharp.Resource.Attribute.selectorDrawable = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.selectorDrawable;
			global::SlidingMenuSharp.Resource.Attribute.selectorEnabled = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.selectorEnabled;
			global::SlidingMenuSharp.Resource.Attribute.shadowDrawable = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.shadowDrawable;
			global::SlidingMenuSharp.Resource.Attribute.shadowWidth = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.shadowWidth;
			global::SlidingMenuSharp.Resource.Attribute.touchModeAbove = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.touchModeAbove;
			global::SlidingMenuSharp.Resource.Attribute.touchModeBehind = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.touchModeBehind;
			global::SlidingMenuSharp.Resource.Attribute.viewAbove = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.viewAbove;
			global::SlidingMenuSharp.Resource.Attribute.viewBehind = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Attribute.viewBehind;
			global::SlidingMenuSharp.Resource.Id.fullscreen = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.fullscreen;
			global::SlidingMenuSharp.Resource.Id.left = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.left;
			global::SlidingMenuSharp.Resource.Id.margin = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.margin;
			global::SlidingMenuSharp.Resource.Id.right = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.right;
			global::SlidingMenuSharp.Resource.Id.selected_view = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.selected_view;
			global::SlidingMenuSharp.Resource.Id.slidingmenumain = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Id.slidingmenumain;
			global::SlidingMenuSharp.Resource.Layout.slidingmenumain = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Layout.slidingmenumain;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindOffset = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_behindOffset;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindScrollScale = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_behindScrollScale;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindWidth = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_behindWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeDegree = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_fadeDegree;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeEnabled = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_fadeEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_mode = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_mode;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorDrawable = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_selectorDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorEnabled = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_selectorEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowDrawable = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_shadowDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowWidth = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_shadowWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeAbove = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_touchModeAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeBehind = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_touchModeBehind;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewAbove = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_viewAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewBehind = global::Fendabex.EasyTournamentMobileApp.Android.Resource.Styleable.SlidingMenu_viewBehind;
		}
		
		public partial class Animation {
			
			// aapt resource value: 0x7f040000
			public const int slide_in_left = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int slide_in_right = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int slide_out_right = 2130968578;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Animator {
			
			// aapt resource value: 0x7f050000
			public const int ua_iam_slide_in_bottom = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int ua_iam_slide_in_top = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int ua_iam_slide_out_bottom = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int ua_iam_slide_out_top = 2131034115;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010025
			public const int bannerActionButtonTextAppearance = 2130772005;
			
			// aapt resource value: 0x7f010023
			public const int bannerDismissButtonDrawable = 2130772003;
			
			// aapt resource value: 0x7f01001f
			public const int bannerFontPath = 2130771999;
			
			// aapt resource value: 0x7f010024
			public const int bannerNoDismissButton = 2130772004;
			
			// aapt resource value: 0x7f010021
			public const int bannerPrimaryColor = 2130772001;
			
			// aapt resource value: 0x7f010022
			public const int bannerSecondaryColor = 2130772002;
			
			// aapt resource value: 0x7f010020
			public const int bannerTextAppearance = 2130772000;
			
			// aapt resource value: 0x7f010014
			public const int behindOffset = 2130771988;
			
			// aapt resource value: 0x7f010016
			public const int behindScrollScale = 2130771990;
			
			// aapt resource value: 0x7f010015
			public const int behindWidth = 2130771989;
			
			// aapt resource value: 0x7f010003
			public const int buttonSize = 2130771971;
			
			// aapt resource value: 0x7f010006
			public const int cardBackgroundColor = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cardCornerRadius = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int cardElevation = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int cardMaxElevation = 2130771977;
			
			// aapt resource value: 0x7f01000b
			public const int cardPreventCornerOverlap = 2130771979;
			
			// aapt resource value: 0x7f01000a
			public const int cardUseCompatPadding = 2130771978;
			
			// aapt resource value: 0x7f01003c
			public const int centered = 2130772028;
			
			// aapt resource value: 0x7f010002
			public const int circleCrop = 2130771970;
			
			// aapt resource value: 0x7f010044
			public const int clipPadding = 2130772036;
			
			// aapt resource value: 0x7f010004
			public const int colorScheme = 2130771972;
			
			// aapt resource value: 0x7f01000c
			public const int contentPadding = 2130771980;
			
			// aapt resource value: 0x7f010010
			public const int contentPaddingBottom = 2130771984;
			
			// aapt resource value: 0x7f01000d
			public const int contentPaddingLeft = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int contentPaddingRight = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int contentPaddingTop = 2130771983;
			
			// aapt resource value: 0x7f01001c
			public const int fadeDegree = 2130771996;
			
			// aapt resource value: 0x7f01001b
			public const int fadeEnabled = 2130771995;
			
			// aapt resource value: 0x7f01003d
			public const int fillColor = 2130772029;
			
			// aapt resource value: 0x7f010045
			public const int footerColor = 2130772037;
			
			// aapt resource value: 0x7f010048
			public const int footerIndicatorHeight = 2130772040;
			
			// aapt resource value: 0x7f010047
			public const int footerIndicatorStyle = 2130772039;
			
			// aapt resource value: 0x7f010049
			public const int footerIndicatorUnderlinePadding = 2130772041;
			
			// aapt resource value: 0x7f010046
			public const int footerLineHeight = 2130772038;
			
			// aapt resource value: 0x7f01004a
			public const int footerPadding = 2130772042;
			
			// aapt resource value: 0x7f010001
			public const int imageAspectRatio = 2130771969;
			
			// aapt resource value: 0x7f010000
			public const int imageAspectRatioAdjust = 2130771968;
			
			// aapt resource value: 0x7f010035
			public const int inAppMessageBannerStyle = 2130772021;
			
			// aapt resource value: 0x7f010030
			public const int messageCenterDividerColor = 2130772016;
			
			// aapt resource value: 0x7f01002f
			public const int messageCenterEmptyMessageText = 2130772015;
			
			// aapt resource value: 0x7f01002e
			public const int messageCenterEmptyMessageTextAppearance = 2130772014;
			
			// aapt resource value: 0x7f010029
			public const int messageCenterItemBackground = 2130772009;
			
			// aapt resource value: 0x7f01002b
			public const int messageCenterItemDateTextAppearance = 2130772011;
			
			// aapt resource value: 0x7f010031
			public const int messageCenterItemIconEnabled = 2130772017;
			
			// aapt resource value: 0x7f010032
			public const int messageCenterItemIconPlaceholder = 2130772018;
			
			// aapt resource value: 0x7f01002a
			public const int messageCenterItemTitleTextAppearance = 2130772010;
			
			// aapt resource value: 0x7f010036
			public const int messageCenterStyle = 2130772022;
			
			// aapt resource value: 0x7f01002d
			public const int messageNotSelectedText = 2130772013;
			
			// aapt resource value: 0x7f01002c
			public const int messageNotSelectedTextAppearance = 2130772012;
			
			// aapt resource value: 0x7f010037
			public const int mixed_content_mode = 2130772023;
			
			// aapt resource value: 0x7f010011
			public const int mode = 2130771985;
			
			// aapt resource value: 0x7f010026
			public const int optCardBackgroundColor = 2130772006;
			
			// aapt resource value: 0x7f010027
			public const int optCardCornerRadius = 2130772007;
			
			// aapt resource value: 0x7f010028
			public const int optCardElevation = 2130772008;
			
			// aapt resource value: 0x7f01003f
			public const int orientation = 2130772031;
			
			// aapt resource value: 0x7f01003e
			public const int pageColor = 2130772030;
			
			// aapt resource value: 0x7f010040
			public const int radius = 2130772032;
			
			// aapt resource value: 0x7f010005
			public const int scopeUris = 2130771973;
			
			// aapt resource value: 0x7f01004c
			public const int selectedBold = 2130772044;
			
			// aapt resource value: 0x7f01004b
			public const int selectedColor = 2130772043;
			
			// aapt resource value: 0x7f01001e
			public const int selectorDrawable = 2130771998;
			
			// aapt resource value: 0x7f01001d
			public const int selectorEnabled = 2130771997;
			
			// aapt resource value: 0x7f010019
			public const int shadowDrawable = 2130771993;
			
			// aapt resource value: 0x7f01001a
			public const int shadowWidth = 2130771994;
			
			// aapt resource value: 0x7f010041
			public const int snap = 2130772033;
			
			// aapt resource value: 0x7f010042
			public const int strokeColor = 2130772034;
			
			// aapt resource value: 0x7f010043
			public const int strokeWidth = 2130772035;
			
			// aapt resource value: 0x7f01004d
			public const int textColor = 2130772045;
			
			// aapt resource value: 0x7f01004e
			public const int textSize = 2130772046;
			
			// aapt resource value: 0x7f01004f
			public const int titlePadding = 2130772047;
			
			// aapt resource value: 0x7f010050
			public const int topPadding = 2130772048;
			
			// aapt resource value: 0x7f010017
			public const int touchModeAbove = 2130771991;
			
			// aapt resource value: 0x7f010018
			public const int touchModeBehind = 2130771992;
			
			// aapt resource value: 0x7f010033
			public const int ua_state_highlighted = 2130772019;
			
			// aapt resource value: 0x7f010034
			public const int elnoNixFontPath = 2130772020;
			
			// aapt resource value: 0x7f010012
			public const int viewAbove = 2130771986;
			
			// aapt resource value: 0x7f010013
			public const int viewBehind = 2130771987;
			
			// aapt resource value: 0x7f010038
			public const int vpiCirclePageIndicatorStyle = 2130772024;
			
			// aapt resource value: 0x7f01003a
			public const int vpiTabPageIndicatorStyle = 2130772026;
			
			// aapt resource value: 0x7f01003b
			public const int vpiTabTextStyle = 2130772027;
			
			// aapt resource value: 0x7f010039
			public const int vpiTitlePageIndicatorStyle = 2130772025;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Boolean {
			
			// aapt resource value: 0x7f0d0002
			public const int default_circle_indicator_centered = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int default_circle_indicator_snap = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int default_title_indicator_selected_bold = 2131558404;
			
			// aapt resource value: 0x7f0d0001
			public const int portrait_only = 2131558401;
			
			// aapt resource value: 0x7f0d0000
			public const int with_slider = 2131558400;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f080031
			public const int appbuttonbackgroundcolor = 2131230769;
			
			// aapt resource value: 0x7f080033
			public const int appbuttonforegroundcolor = 2131230771;
			
			// aapt resource value: 0x7f080032
			public const int appbuttonselectedbackgroundcolor = 2131230770;
			
			// aapt resource value: 0x7f080029
			public const int appmain2backgroundcolor = 2131230761;
			
			// aapt resource value: 0x7f080028
			public const int appmainbackgroundcolor = 2131230760;
			
			// aapt resource value: 0x7f08002a
			public const int appmainforegroundcolor = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int appmenubackgroundcolor = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int appmenuforegroundcolor = 2131230764;
			
			// aapt resource value: 0x7f08002f
			public const int appsubtitlebackgroundcolor = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int appsubtitleforegroundcolor = 2131230768;
			
			// aapt resource value: 0x7f08002d
			public const int apptitlebackgroundcolor = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int apptitleforegroundcolor = 2131230766;
			
			// aapt resource value: 0x7f08001c
			public const int bianco = 2131230748;
			
			// aapt resource value: 0x7f080020
			public const int black = 2131230752;
			
			// aapt resource value: 0x7f080027
			public const int blackopaque = 2131230759;
			
			// aapt resource value: 0x7f08001a
			public const int blue = 2131230746;
			
			// aapt resource value: 0x7f080011
			public const int cardview_dark_background = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int cardview_light_background = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int cardview_shadow_end_color = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int cardview_shadow_start_color = 2131230740;
			
			// aapt resource value: 0x7f080008
			public const int common_action_bar_splitter = 2131230728;
			
			// aapt resource value: 0x7f080042
			public const int common_google_signin_btn_text_dark = 2131230786;
			
			// aapt resource value: 0x7f080009
			public const int common_google_signin_btn_text_dark_default = 2131230729;
			
			// aapt resource value: 0x7f08000b
			public const int common_google_signin_btn_text_dark_disabled = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int common_google_signin_btn_text_dark_focused = 2131230732;
			
			// aapt resource value: 0x7f08000a
			public const int common_google_signin_btn_text_dark_pressed = 2131230730;
			
			// aapt resource value: 0x7f080043
			public const int common_google_signin_btn_text_light = 2131230787;
			
			// aapt resource value: 0x7f08000d
			public const int common_google_signin_btn_text_light_default = 2131230733;
			
			// aapt resource value: 0x7f08000f
			public const int common_google_signin_btn_text_light_disabled = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int common_google_signin_btn_text_light_focused = 2131230736;
			
			// aapt resource value: 0x7f08000e
			public const int common_google_signin_btn_text_light_pressed = 2131230734;
			
			// aapt resource value: 0x7f080044
			public const int common_plus_signin_btn_text_dark = 2131230788;
			
			// aapt resource value: 0x7f080000
			public const int common_plus_signin_btn_text_dark_default = 2131230720;
			
			// aapt resource value: 0x7f080002
			public const int common_plus_signin_btn_text_dark_disabled = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int common_plus_signin_btn_text_dark_focused = 2131230723;
			
			// aapt resource value: 0x7f080001
			public const int common_plus_signin_btn_text_dark_pressed = 2131230721;
			
			// aapt resource value: 0x7f080045
			public const int common_plus_signin_btn_text_light = 2131230789;
			
			// aapt resource value: 0x7f080004
			public const int common_plus_signin_btn_text_light_default = 2131230724;
			
			// aapt resource value: 0x7f080006
			public const int common_plus_signin_btn_text_light_disabled = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int common_plus_signin_btn_text_light_focused = 2131230727;
			
			// aapt resource value: 0x7f080005
			public const int common_plus_signin_btn_text_light_pressed = 2131230725;
			
			// aapt resource value: 0x7f08003c
			public const int default_circle_indicator_fill_color = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int default_circle_indicator_page_color = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int default_circle_indicator_stroke_color = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public const int default_title_indicator_footer_color = 2131230783;
			
			// aapt resource value: 0x7f080040
			public const int default_title_indicator_selected_color = 2131230784;
			
			// aapt resource value: 0x7f080041
			public const int default_title_indicator_text_color = 2131230785;
			
			// aapt resource value: 0x7f080021
			public const int gray = 2131230753;
			
			// aapt resource value: 0x7f080019
			public const int green = 2131230745;
			
			// aapt resource value: 0x7f08001d
			public const int grigio = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int intestazione = 2131230750;
			
			// aapt resource value: 0x7f080022
			public const int lostcolor = 2131230754;
			
			// aapt resource value: 0x7f08001b
			public const int nero = 2131230747;
			
			// aapt resource value: 0x7f080024
			public const int notplayingcolor = 2131230756;
			
			// aapt resource value: 0x7f080026
			public const int playingcolor = 2131230758;
			
			// aapt resource value: 0x7f080018
			public const int red = 2131230744;
			
			// aapt resource value: 0x7f080023
			public const int stillplayingcolor = 2131230755;
			
			// aapt resource value: 0x7f080015
			public const int ua_iam_primary = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int ua_iam_secondary = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int elnonix_blue = 2131230743;
			
			// aapt resource value: 0x7f080034
			public const int vpi__background_holo_dark = 2131230772;
			
			// aapt resource value: 0x7f080035
			public const int vpi__background_holo_light = 2131230773;
			
			// aapt resource value: 0x7f080038
			public const int vpi__bright_foreground_disabled_holo_dark = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int vpi__bright_foreground_disabled_holo_light = 2131230777;
			
			// aapt resource value: 0x7f080036
			public const int vpi__bright_foreground_holo_dark = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int vpi__bright_foreground_holo_light = 2131230775;
			
			// aapt resource value: 0x7f08003a
			public const int vpi__bright_foreground_inverse_holo_dark = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public const int vpi__bright_foreground_inverse_holo_light = 2131230779;
			
			// aapt resource value: 0x7f080046
			public const int vpi__dark_theme = 2131230790;
			
			// aapt resource value: 0x7f080047
			public const int vpi__light_theme = 2131230791;
			
			// aapt resource value: 0x7f08001f
			public const int white = 2131230751;
			
			// aapt resource value: 0x7f080025
			public const int woncolor = 2131230757;
			
			// aapt resource value: 0x7f080048
			public const int blackColor = 2131230792;
			
			// aapt resource value: 0x7f080049
			public const int buttonBackground = 2131230793;
			
			// aapt resource value: 0x7f08004a
			public const int buttonClickedBackground = 2131230794;
			
			// aapt resource value: 0x7f08004b
			public const int imdb_bar = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int imdb_button = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int league_bg = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int light_grey_text = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public const int redColor = 2131230799;
			
			// aapt resource value: 0x7f080050
			public const int schedule_bg = 2131230800;
			
			// aapt resource value: 0x7f080051
			public const int schedule_time_bg = 2131230801;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0a000a
			public const int activity_horizontal_margin = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int activity_vertical_margin = 2131361803;
			
			// aapt resource value: 0x7f0a0000
			public const int cardview_compat_inset_shadow = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int cardview_default_elevation = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int cardview_default_radius = 2131361794;
			
			// aapt resource value: 0x7f0a001c
			public const int default_circle_indicator_radius = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int default_circle_indicator_stroke_width = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int default_title_indicator_clip_padding = 2131361822;
			
			// aapt resource value: 0x7f0a0020
			public const int default_title_indicator_footer_indicator_height = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int default_title_indicator_footer_indicator_underline_padding = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public const int default_title_indicator_footer_line_height = 2131361823;
			
			// aapt resource value: 0x7f0a0022
			public const int default_title_indicator_footer_padding = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int default_title_indicator_text_size = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int default_title_indicator_title_padding = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int default_title_indicator_top_padding = 2131361829;
			
			// aapt resource value: 0x7f0a0019
			public const int dimcellgridphoto = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int dimcellgridplayer = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int dimmaxphotodetail = 2131361819;
			
			// aapt resource value: 0x7f0a0015
			public const int heightdivider1_1dp = 2131361813;
			
			// aapt resource value: 0x7f0a0014
			public const int heightdivider1_5dp = 2131361812;
			
			// aapt resource value: 0x7f0a0006
			public const int list_padding = 2131361798;
			
			// aapt resource value: 0x7f0a0012
			public const int marginBottomHeader = 2131361810;
			
			// aapt resource value: 0x7f0a0011
			public const int marginBottomMerge = 2131361809;
			
			// aapt resource value: 0x7f0a000f
			public const int marginRow = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int marginTopHeader = 2131361808;
			
			// aapt resource value: 0x7f0a0007
			public const int name_player = 2131361799;
			
			// aapt resource value: 0x7f0a0013
			public const int paddingGeneral = 2131361811;
			
			// aapt resource value: 0x7f0a0009
			public const int shadow_width = 2131361801;
			
			// aapt resource value: 0x7f0a000c
			public const int sizeHeader = 2131361804;
			
			// aapt resource value: 0x7f0a0016
			public const int sizeHeaderDx = 2131361814;
			
			// aapt resource value: 0x7f0a000d
			public const int sizeItemList = 2131361805;
			
			// aapt resource value: 0x7f0a0017
			public const int sizeiconcontact = 2131361815;
			
			// aapt resource value: 0x7f0a0008
			public const int slidingmenu_offset = 2131361800;
			
			// aapt resource value: 0x7f0a0018
			public const int sponsordim = 2131361816;
			
			// aapt resource value: 0x7f0a000e
			public const int titledx = 2131361806;
			
			// aapt resource value: 0x7f0a0003
			public const int ua_iam_banner_corner_radius = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int ua_iam_banner_elevation = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int ua_iam_banner_width = 2131361797;
			
			// aapt resource value: 0x7f0a0026
			public const int gridview_column_spacing = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int heightVideo = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int imageview_ticket_detail = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int margin = 2131361833;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int atplogo = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int btn_nav = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int btn_nav2 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int btn_nav3 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_full_open_on_phone = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_google_signin_btn_icon_dark = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_google_signin_btn_icon_dark_disabled = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_google_signin_btn_icon_dark_focused = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_google_signin_btn_icon_dark_normal = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_google_signin_btn_icon_dark_pressed = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_google_signin_btn_icon_light = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_google_signin_btn_icon_light_disabled = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_google_signin_btn_icon_light_focused = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_google_signin_btn_icon_light_normal = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_google_signin_btn_icon_light_pressed = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_google_signin_btn_text_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_google_signin_btn_text_dark_disabled = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_google_signin_btn_text_dark_focused = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_google_signin_btn_text_dark_normal = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_google_signin_btn_text_dark_pressed = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_google_signin_btn_text_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_google_signin_btn_text_light_disabled = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_google_signin_btn_text_light_focused = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_google_signin_btn_text_light_normal = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_google_signin_btn_text_light_pressed = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_ic_googleplayservices = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_plus_signin_btn_icon_dark = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_plus_signin_btn_icon_dark_disabled = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_plus_signin_btn_icon_dark_focused = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_plus_signin_btn_icon_dark_normal = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_plus_signin_btn_icon_dark_pressed = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_plus_signin_btn_icon_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int common_plus_signin_btn_icon_light_disabled = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int common_plus_signin_btn_icon_light_focused = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int common_plus_signin_btn_icon_light_normal = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int common_plus_signin_btn_icon_light_pressed = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int common_plus_signin_btn_text_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int common_plus_signin_btn_text_dark_disabled = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int common_plus_signin_btn_text_dark_focused = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int common_plus_signin_btn_text_dark_normal = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int common_plus_signin_btn_text_dark_pressed = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int common_plus_signin_btn_text_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int common_plus_signin_btn_text_light_disabled = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int common_plus_signin_btn_text_light_focused = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int common_plus_signin_btn_text_light_normal = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int common_plus_signin_btn_text_light_pressed = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int fendabex_services = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int fendabex_sport = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int custom_tab_indicator = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int custom_tab_indicator_focused = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int custom_tab_indicator_selected = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int custom_tab_indicator_selected_focused = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int custom_tab_indicator_selected_pressed = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int custom_tab_indicator_unselected = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int custom_tab_indicator_unselected_focused = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int custom_tab_indicator_unselected_pressed = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int ic_launcher = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int icn_airplane = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int icn_back = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int icn_back2 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int icn_backbutton = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int icn_bck_white_final = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int icn_bus = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int icn_dropdown = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int icn_event = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int icn_events = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int icn_fb = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int icn_fl = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int icn_forward = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int icn_howtoreach_0 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int icn_howtoreach_1 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int icn_is = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int icn_location = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int icn_mail = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int icn_print = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int icn_tel = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int icn_tw = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int icn_web = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int icn_yt = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int icon_dropdown = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int icon_icn_fb = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int icon_icn_fl = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int icon_icn_is = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int icon_icn_tw = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int icon_icn_yt = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int indicator = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int logo = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int logo_atp = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int logo_wta = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int mainsponsoricon = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int menuicon = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int new_indicator = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int no_photo_10 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int no_photo_135 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int no_photo_200 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int no_photo_250_400 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int no_photo_45 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int no_photo_50 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int no_photo_7 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int no_photo_9 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int no_photo_medium = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int no_photo_small = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int nophoto = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int nophotoplayer = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int nothumb = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int round_01 = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int round_02 = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int round_03 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int round_04 = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int round_05 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int round_05_quarterfinals = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int round_06 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int round_06_semifinals = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int round_07 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int round_07_final = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int shadow = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int shape = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int shape_imgbutton = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int splashport = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int table_court = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ua_iam_background = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ua_ic_close = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ua_ic_close_white_18dp = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ua_ic_image_placeholder = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ua_ic_notification_button_accept = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ua_ic_notification_button_cart = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int ua_ic_notification_button_copy = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int ua_ic_notification_button_decline = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int ua_ic_notification_button_download = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ua_ic_notification_button_follow = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ua_ic_notification_button_happy = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ua_ic_notification_button_open_browser = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ua_ic_notification_button_remind = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int ua_ic_notification_button_sad = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int ua_ic_notification_button_share = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int ua_ic_notification_button_thumbs_down = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int ua_ic_notification_button_thumbs_up = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int ua_ic_notification_button_unfollow = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ua_ic_elnonix_notification = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int ua_item_mc_background = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int vpi__tab_indicator = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int vpi__tab_selected_focused_holo = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int vpi__tab_selected_holo = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int vpi__tab_selected_pressed_holo = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int vpi__tab_unselected_focused_holo = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int vpi__tab_unselected_holo = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int vpi__tab_unselected_pressed_holo = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int winnericon = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int wtalogo = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int bg_round_chooser_background = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int bg_round_chooser_background_selected = 2130837654;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0b00b9
			public const int action_button = 2131427513;
			
			// aapt resource value: 0x7f0b00bd
			public const int action_buttons = 2131427517;
			
			// aapt resource value: 0x7f0b00bc
			public const int action_divider = 2131427516;
			
			// aapt resource value: 0x7f0b00c3
			public const int action_settings = 2131427523;
			
			// aapt resource value: 0x7f0b0001
			public const int adjust_height = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int adjust_width = 2131427330;
			
			// aapt resource value: 0x7f0b00bb
			public const int alert = 2131427515;
			
			// aapt resource value: 0x7f0b0044
			public const int allenatore_players_detail = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int allenatore_players_detail_name = 2131427397;
			
			// aapt resource value: 0x7f0b0038
			public const int altezza_players_detail_name = 2131427384;
			
			// aapt resource value: 0x7f0b000e
			public const int always_allow = 2131427342;
			
			// aapt resource value: 0x7f0b0019
			public const int anteprima_news_layout = 2131427353;
			
			// aapt resource value: 0x7f0b0007
			public const int auto = 2131427335;
			
			// aapt resource value: 0x7f0b0024
			public const int back_button = 2131427364;
			
			// aapt resource value: 0x7f0b0099
			public const int back_button_3 = 2131427481;
			
			// aapt resource value: 0x7f0b004a
			public const int bestranking_players_detail = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int bestranking_players_detail_name = 2131427403;
			
			// aapt resource value: 0x7f0b001b
			public const int button_video_highliths = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int button_video_interview = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int button_video_more = 2131427357;
			
			// aapt resource value: 0x7f0b002d
			public const int category_image = 2131427373;
			
			// aapt resource value: 0x7f0b002f
			public const int category_image_video = 2131427375;
			
			// aapt resource value: 0x7f0b002e
			public const int category_name = 2131427374;
			
			// aapt resource value: 0x7f0b0030
			public const int category_name_video = 2131427376;
			
			// aapt resource value: 0x7f0b00be
			public const int checkbox = 2131427518;
			
			// aapt resource value: 0x7f0b003e
			public const int cittanascita_players_detail = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int cittanascita_players_detail_name = 2131427391;
			
			// aapt resource value: 0x7f0b00ba
			public const int close = 2131427514;
			
			// aapt resource value: 0x7f0b00b1
			public const int close_button = 2131427505;
			
			// aapt resource value: 0x7f0b0035
			public const int cognome_players_detail = 2131427381;
			
			// aapt resource value: 0x7f0b000f
			public const int compatibility_mode = 2131427343;
			
			// aapt resource value: 0x7f0b0082
			public const int completedWebView = 2131427458;
			
			// aapt resource value: 0x7f0b00b4
			public const int container = 2131427508;
			
			// aapt resource value: 0x7f0b005a
			public const int container_text_home_id = 2131427418;
			
			// aapt resource value: 0x7f0b001f
			public const int content_frame = 2131427359;
			
			// aapt resource value: 0x7f0b0028
			public const int creditsImage1ImageView = 2131427368;
			
			// aapt resource value: 0x7f0b002a
			public const int creditsImage2ImageView = 2131427370;
			
			// aapt resource value: 0x7f0b0027
			public const int creditsLabel1TextView = 2131427367;
			
			// aapt resource value: 0x7f0b0029
			public const int creditsLabel2TextView = 2131427369;
			
			// aapt resource value: 0x7f0b002b
			public const int creditsLabel3TextView = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int creditsLabel4TextView = 2131427372;
			
			// aapt resource value: 0x7f0b0008
			public const int dark = 2131427336;
			
			// aapt resource value: 0x7f0b0017
			public const int data_anteprima_news = 2131427351;
			
			// aapt resource value: 0x7f0b0036
			public const int datanascita_players_detail_name = 2131427382;
			
			// aapt resource value: 0x7f0b00c0
			public const int date = 2131427520;
			
			// aapt resource value: 0x7f0b0089
			public const int date_row_notification = 2131427465;
			
			// aapt resource value: 0x7f0b00c5
			public const int delete = 2131427525;
			
			// aapt resource value: 0x7f0b0096
			public const int dividerByLayout = 2131427478;
			
			// aapt resource value: 0x7f0b0055
			public const int drawsLabel1TextView = 2131427413;
			
			// aapt resource value: 0x7f0b004d
			public const int drawsSpinnerDrawsSpinner = 2131427405;
			
			// aapt resource value: 0x7f0b00b6
			public const int error = 2131427510;
			
			// aapt resource value: 0x7f0b009d
			public const int facebookButton = 2131427485;
			
			// aapt resource value: 0x7f0b0046
			public const int fifthRow = 2131427398;
			
			// aapt resource value: 0x7f0b003a
			public const int firstRow = 2131427386;
			
			// aapt resource value: 0x7f0b00a9
			public const int flickrButton = 2131427497;
			
			// aapt resource value: 0x7f0b0043
			public const int fourthRow = 2131427395;
			
			// aapt resource value: 0x7f0b000c
			public const int fullscreen = 2131427340;
			
			// aapt resource value: 0x7f0b001a
			public const int gridView = 2131427354;
			
			// aapt resource value: 0x7f0b0065
			public const int gridViewPhotos = 2131427429;
			
			// aapt resource value: 0x7f0b001e
			public const int gridViewVideo = 2131427358;
			
			// aapt resource value: 0x7f0b0037
			public const int handed_players_detail_name = 2131427383;
			
			// aapt resource value: 0x7f0b005d
			public const int homeNewsLeft = 2131427421;
			
			// aapt resource value: 0x7f0b0057
			public const int home_layout_id = 2131427415;
			
			// aapt resource value: 0x7f0b0011
			public const int horizontal = 2131427345;
			
			// aapt resource value: 0x7f0b0093
			public const int howToReachMezzoTraspostoTextView = 2131427475;
			
			// aapt resource value: 0x7f0b0095
			public const int howToReachTestTextView = 2131427477;
			
			// aapt resource value: 0x7f0b0094
			public const int howToReachinformationTextView = 2131427476;
			
			// aapt resource value: 0x7f0b0004
			public const int icon_only = 2131427332;
			
			// aapt resource value: 0x7f0b00c1
			public const int image = 2131427521;
			
			// aapt resource value: 0x7f0b0058
			public const int image_home_id = 2131427416;
			
			// aapt resource value: 0x7f0b008c
			public const int image_players_category = 2131427468;
			
			// aapt resource value: 0x7f0b004e
			public const int image_players_category_01 = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int image_players_category_02 = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int image_players_category_03 = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int image_players_category_04 = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int image_players_category_05 = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int image_players_category_06 = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int image_players_category_07 = 2131427412;
			
			// aapt resource value: 0x7f0b0033
			public const int immaginePlayer = 2131427379;
			
			// aapt resource value: 0x7f0b0016
			public const int immagine_anteprima_news = 2131427350;
			
			// aapt resource value: 0x7f0b0059
			public const int immagine_news_home = 2131427417;
			
			// aapt resource value: 0x7f0b0084
			public const int immagine_row_anteprimanews = 2131427460;
			
			// aapt resource value: 0x7f0b00b2
			public const int in_app_message = 2131427506;
			
			// aapt resource value: 0x7f0b006f
			public const int indicator_double_player = 2131427439;
			
			// aapt resource value: 0x7f0b0076
			public const int indicator_double_player_man = 2131427446;
			
			// aapt resource value: 0x7f0b007a
			public const int indicator_double_player_women = 2131427450;
			
			// aapt resource value: 0x7f0b007c
			public const int indicator_doubles_player = 2131427452;
			
			// aapt resource value: 0x7f0b006d
			public const int indicator_single_player = 2131427437;
			
			// aapt resource value: 0x7f0b0074
			public const int indicator_single_player_man = 2131427444;
			
			// aapt resource value: 0x7f0b0078
			public const int indicator_single_player_women = 2131427448;
			
			// aapt resource value: 0x7f0b00a3
			public const int instagramButton = 2131427491;
			
			// aapt resource value: 0x7f0b000a
			public const int left = 2131427338;
			
			// aapt resource value: 0x7f0b0009
			public const int light = 2131427337;
			
			// aapt resource value: 0x7f0b0083
			public const int linearLayoutRowAnteprima = 2131427459;
			
			// aapt resource value: 0x7f0b0087
			public const int linearLayoutRowNotification = 2131427463;
			
			// aapt resource value: 0x7f0b0070
			public const int listViewPlayersOneCategoryDouble = 2131427440;
			
			// aapt resource value: 0x7f0b006e
			public const int listViewPlayersOneCategorySingle = 2131427438;
			
			// aapt resource value: 0x7f0b0077
			public const int listViewPlayersTwoCategoriesMenDouble = 2131427447;
			
			// aapt resource value: 0x7f0b0075
			public const int listViewPlayersTwoCategoriesMenSingle = 2131427445;
			
			// aapt resource value: 0x7f0b007b
			public const int listViewPlayersTwoCategoriesWomenDouble = 2131427451;
			
			// aapt resource value: 0x7f0b0079
			public const int listViewPlayersTwoCategoriesWomenSingle = 2131427449;
			
			// aapt resource value: 0x7f0b0081
			public const int liveWebView = 2131427457;
			
			// aapt resource value: 0x7f0b0026
			public const int loadIcon = 2131427366;
			
			// aapt resource value: 0x7f0b00ac
			public const int logoEmpty = 2131427500;
			
			// aapt resource value: 0x7f0b009e
			public const int logoFacebook = 2131427486;
			
			// aapt resource value: 0x7f0b00aa
			public const int logoFlickr = 2131427498;
			
			// aapt resource value: 0x7f0b00a4
			public const int logoInstagram = 2131427492;
			
			// aapt resource value: 0x7f0b0071
			public const int logoPlayersManDouble = 2131427441;
			
			// aapt resource value: 0x7f0b0068
			public const int logoPlayersManDoubleSmart = 2131427432;
			
			// aapt resource value: 0x7f0b006b
			public const int logoPlayersWomenDouble = 2131427435;
			
			// aapt resource value: 0x7f0b0022
			public const int logoTv = 2131427362;
			
			// aapt resource value: 0x7f0b00a1
			public const int logoTwitter = 2131427489;
			
			// aapt resource value: 0x7f0b00a7
			public const int logoYoutube = 2131427495;
			
			// aapt resource value: 0x7f0b0072
			public const int man_players_double = 2131427442;
			
			// aapt resource value: 0x7f0b0067
			public const int man_players_smart_double = 2131427431;
			
			// aapt resource value: 0x7f0b000d
			public const int margin = 2131427341;
			
			// aapt resource value: 0x7f0b00c4
			public const int mark_read = 2131427524;
			
			// aapt resource value: 0x7f0b004c
			public const int matchesLinearLayout = 2131427404;
			
			// aapt resource value: 0x7f0b005f
			public const int menu_frame = 2131427423;
			
			// aapt resource value: 0x7f0b00b5
			public const int message_container = 2131427509;
			
			// aapt resource value: 0x7f0b00b3
			public const int message_list_fragment = 2131427507;
			
			// aapt resource value: 0x7f0b0088
			public const int message_row_notification = 2131427464;
			
			// aapt resource value: 0x7f0b00c2
			public const int myvideoview = 2131427522;
			
			// aapt resource value: 0x7f0b008b
			public const int name_players_category = 2131427467;
			
			// aapt resource value: 0x7f0b003b
			public const int nazione_players_detail = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int nazione_players_detail_name = 2131427388;
			
			// aapt resource value: 0x7f0b0041
			public const int neipro_players_detail = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int neipro_players_detail_name = 2131427394;
			
			// aapt resource value: 0x7f0b0010
			public const int never_allow = 2131427344;
			
			// aapt resource value: 0x7f0b0018
			public const int news_anteprima_news = 2131427352;
			
			// aapt resource value: 0x7f0b0060
			public const int news_layout_id = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int news_list = 2131427425;
			
			// aapt resource value: 0x7f0b0086
			public const int news_row_anteprima_news = 2131427462;
			
			// aapt resource value: 0x7f0b0034
			public const int nome_players_detail = 2131427380;
			
			// aapt resource value: 0x7f0b0003
			public const int none = 2131427331;
			
			// aapt resource value: 0x7f0b0063
			public const int notification_layout_id = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int notifications_list = 2131427428;
			
			// aapt resource value: 0x7f0b006c
			public const int playersScrollView = 2131427436;
			
			// aapt resource value: 0x7f0b0031
			public const int playingNow = 2131427377;
			
			// aapt resource value: 0x7f0b008a
			public const int posizioneClassifica_players_category = 2131427466;
			
			// aapt resource value: 0x7f0b0047
			public const int rank_players_detail = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int rank_players_detail_name = 2131427400;
			
			// aapt resource value: 0x7f0b0066
			public const int relative_man_players_smart_double = 2131427430;
			
			// aapt resource value: 0x7f0b0023
			public const int relative_subtitle = 2131427363;
			
			// aapt resource value: 0x7f0b0069
			public const int relative_women_players_smart_double = 2131427433;
			
			// aapt resource value: 0x7f0b0080
			public const int resultsButtonCompletedButton = 2131427456;
			
			// aapt resource value: 0x7f0b007f
			public const int resultsButtonLiveButton = 2131427455;
			
			// aapt resource value: 0x7f0b007d
			public const int resultsLabel1TextView = 2131427453;
			
			// aapt resource value: 0x7f0b007e
			public const int resultsLabel2TextView = 2131427454;
			
			// aapt resource value: 0x7f0b00b7
			public const int retry_button = 2131427511;
			
			// aapt resource value: 0x7f0b000b
			public const int right = 2131427339;
			
			// aapt resource value: 0x7f0b0021
			public const int rioLogo = 2131427361;
			
			// aapt resource value: 0x7f0b008d
			public const int scheduleLabel1TextView = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int scheduleLabel2TextView = 2131427470;
			
			// aapt resource value: 0x7f0b005e
			public const int scroll_anteprima_news = 2131427422;
			
			// aapt resource value: 0x7f0b0062
			public const int scroll_list_news = 2131427426;
			
			// aapt resource value: 0x7f0b003d
			public const int secondRow = 2131427389;
			
			// aapt resource value: 0x7f0b00c6
			public const int select_all = 2131427526;
			
			// aapt resource value: 0x7f0b0000
			public const int selected_view = 2131427328;
			
			// aapt resource value: 0x7f0b0097
			public const int singola_photo = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int singolaphototext = 2131427480;
			
			// aapt resource value: 0x7f0b0049
			public const int sixthRow = 2131427401;
			
			// aapt resource value: 0x7f0b009c
			public const int slidingmenumain = 2131427484;
			
			// aapt resource value: 0x7f0b005c
			public const int sottotitolo_home_immagine = 2131427420;
			
			// aapt resource value: 0x7f0b0005
			public const int standard = 2131427333;
			
			// aapt resource value: 0x7f0b0020
			public const int start_menu_1 = 2131427360;
			
			// aapt resource value: 0x7f0b0032
			public const int stillInTournament = 2131427378;
			
			// aapt resource value: 0x7f0b0025
			public const int sub_title = 2131427365;
			
			// aapt resource value: 0x7f0b00b8
			public const int swipe_container = 2131427512;
			
			// aapt resource value: 0x7f0b0039
			public const int tableLayoutDetailPlayer = 2131427385;
			
			// aapt resource value: 0x7f0b00ad
			public const int textEmpty = 2131427501;
			
			// aapt resource value: 0x7f0b009f
			public const int textFacebook = 2131427487;
			
			// aapt resource value: 0x7f0b00ab
			public const int textFlickr = 2131427499;
			
			// aapt resource value: 0x7f0b00a5
			public const int textInstagram = 2131427493;
			
			// aapt resource value: 0x7f0b00a2
			public const int textTwitter = 2131427490;
			
			// aapt resource value: 0x7f0b00a8
			public const int textYoutube = 2131427496;
			
			// aapt resource value: 0x7f0b0040
			public const int thirdRow = 2131427392;
			
			// aapt resource value: 0x7f0b00ae
			public const int ticketRowSpinnerTextView = 2131427502;
			
			// aapt resource value: 0x7f0b00af
			public const int ticketsLabel1TextView = 2131427503;
			
			// aapt resource value: 0x7f0b00b0
			public const int ticketsLabel2TextView = 2131427504;
			
			// aapt resource value: 0x7f0b00bf
			public const int title = 2131427519;
			
			// aapt resource value: 0x7f0b0085
			public const int title_row_anteprima_news = 2131427461;
			
			// aapt resource value: 0x7f0b0015
			public const int titolo_anteprima_news = 2131427349;
			
			// aapt resource value: 0x7f0b005b
			public const int titolo_home_immagine = 2131427419;
			
			// aapt resource value: 0x7f0b008f
			public const int todayButton = 2131427471;
			
			// aapt resource value: 0x7f0b0091
			public const int todayWebView = 2131427473;
			
			// aapt resource value: 0x7f0b0090
			public const int tomorrowButton = 2131427472;
			
			// aapt resource value: 0x7f0b0092
			public const int tomorrowWebView = 2131427474;
			
			// aapt resource value: 0x7f0b0013
			public const int triangle = 2131427347;
			
			// aapt resource value: 0x7f0b00a0
			public const int twitterButton = 2131427488;
			
			// aapt resource value: 0x7f0b0014
			public const int underline = 2131427348;
			
			// aapt resource value: 0x7f0b0012
			public const int vertical = 2131427346;
			
			// aapt resource value: 0x7f0b009a
			public const int video_video = 2131427482;
			
			// aapt resource value: 0x7f0b0056
			public const int webView = 2131427414;
			
			// aapt resource value: 0x7f0b0006
			public const int wide = 2131427334;
			
			// aapt resource value: 0x7f0b0073
			public const int womenPlayersDouble = 2131427443;
			
			// aapt resource value: 0x7f0b006a
			public const int womenPlayersDoubleSmart = 2131427434;
			
			// aapt resource value: 0x7f0b00a6
			public const int youtubeButton = 2131427494;
			
			// aapt resource value: 0x7f0b009b
			public const int youtube_view = 2131427483;
			
			// aapt resource value: 0x7f0b00c7
			public const int age = 2131427527;
			
			// aapt resource value: 0x7f0b00c8
			public const int best = 2131427528;
			
			// aapt resource value: 0x7f0b00c9
			public const int birthplace = 2131427529;
			
			// aapt resource value: 0x7f0b00ca
			public const int btn_on_court = 2131427530;
			
			// aapt resource value: 0x7f0b00cb
			public const int btn_still_in_trn = 2131427531;
			
			// aapt resource value: 0x7f0b00cc
			public const int btnHighlights = 2131427532;
			
			// aapt resource value: 0x7f0b00cd
			public const int btnInterviews = 2131427533;
			
			// aapt resource value: 0x7f0b00ce
			public const int btnMore = 2131427534;
			
			// aapt resource value: 0x7f0b00cf
			public const int button_back = 2131427535;
			
			// aapt resource value: 0x7f0b00d0
			public const int button_menu = 2131427536;
			
			// aapt resource value: 0x7f0b00d1
			public const int cm = 2131427537;
			
			// aapt resource value: 0x7f0b00d2
			public const int coach = 2131427538;
			
			// aapt resource value: 0x7f0b00d3
			public const int completedBt = 2131427539;
			
			// aapt resource value: 0x7f0b00d4
			public const int content_frame_subtitle = 2131427540;
			
			// aapt resource value: 0x7f0b00d5
			public const int country = 2131427541;
			
			// aapt resource value: 0x7f0b00d6
			public const int dateTextView = 2131427542;
			
			// aapt resource value: 0x7f0b00d7
			public const int detailContentTextView = 2131427543;
			
			// aapt resource value: 0x7f0b00d8
			public const int detailImageView = 2131427544;
			
			// aapt resource value: 0x7f0b00d9
			public const int detailPhotoImage = 2131427545;
			
			// aapt resource value: 0x7f0b00da
			public const int detailPhotoTitle = 2131427546;
			
			// aapt resource value: 0x7f0b00db
			public const int detailScroller = 2131427547;
			
			// aapt resource value: 0x7f0b00dc
			public const int detailTitleTextView = 2131427548;
			
			// aapt resource value: 0x7f0b00dd
			public const int draw_webview = 2131427549;
			
			// aapt resource value: 0x7f0b00de
			public const int dropDownTournaments = 2131427550;
			
			// aapt resource value: 0x7f0b00df
			public const int firstName = 2131427551;
			
			// aapt resource value: 0x7f0b00e0
			public const int fragmentContent = 2131427552;
			
			// aapt resource value: 0x7f0b00e1
			public const int fragmentTxt = 2131427553;
			
			// aapt resource value: 0x7f0b00e2
			public const int googlePlayAdsLayout = 2131427554;
			
			// aapt resource value: 0x7f0b00e3
			public const int gvhAds = 2131427555;
			
			// aapt resource value: 0x7f0b00e4
			public const int imageRotatorImg = 2131427556;
			
			// aapt resource value: 0x7f0b00e5
			public const int infoWebView = 2131427557;
			
			// aapt resource value: 0x7f0b00e6
			public const int ivpg = 2131427558;
			
			// aapt resource value: 0x7f0b00e7
			public const int ivVideoImage = 2131427559;
			
			// aapt resource value: 0x7f0b00e8
			public const int labelNotificationDateUtc = 2131427560;
			
			// aapt resource value: 0x7f0b00e9
			public const int labelNotificationMessage = 2131427561;
			
			// aapt resource value: 0x7f0b00ea
			public const int lastName = 2131427562;
			
			// aapt resource value: 0x7f0b00eb
			public const int layoutATP = 2131427563;
			
			// aapt resource value: 0x7f0b00ec
			public const int layoutTitle = 2131427564;
			
			// aapt resource value: 0x7f0b00ed
			public const int layoutWTA = 2131427565;
			
			// aapt resource value: 0x7f0b00ee
			public const int list_frame = 2131427566;
			
			// aapt resource value: 0x7f0b00ef
			public const int listViewManDouble = 2131427567;
			
			// aapt resource value: 0x7f0b00f0
			public const int listViewManSingle = 2131427568;
			
			// aapt resource value: 0x7f0b00f1
			public const int listViewPlayers = 2131427569;
			
			// aapt resource value: 0x7f0b00f2
			public const int listViewPlayers2 = 2131427570;
			
			// aapt resource value: 0x7f0b00f3
			public const int listViewWomenDouble = 2131427571;
			
			// aapt resource value: 0x7f0b00f4
			public const int listViewWomenSingle = 2131427572;
			
			// aapt resource value: 0x7f0b00f5
			public const int liveBt = 2131427573;
			
			// aapt resource value: 0x7f0b00f6
			public const int lvNotifications = 2131427574;
			
			// aapt resource value: 0x7f0b00f7
			public const int mainLayoutTop = 2131427575;
			
			// aapt resource value: 0x7f0b00f8
			public const int ncimage = 2131427576;
			
			// aapt resource value: 0x7f0b00f9
			public const int ndesc = 2131427577;
			
			// aapt resource value: 0x7f0b00fa
			public const int newsDetailContent = 2131427578;
			
			// aapt resource value: 0x7f0b00fb
			public const int newsDetailDate = 2131427579;
			
			// aapt resource value: 0x7f0b00fc
			public const int newsDetailImage = 2131427580;
			
			// aapt resource value: 0x7f0b00fd
			public const int newsDetailTitle = 2131427581;
			
			// aapt resource value: 0x7f0b00fe
			public const int newsListView = 2131427582;
			
			// aapt resource value: 0x7f0b00ff
			public const int newsTabletListView = 2131427583;
			
			// aapt resource value: 0x7f0b0100
			public const int ntitle = 2131427584;
			
			// aapt resource value: 0x7f0b0101
			public const int pcimage = 2131427585;
			
			// aapt resource value: 0x7f0b0102
			public const int pdesc = 2131427586;
			
			// aapt resource value: 0x7f0b0103
			public const int photoGrid = 2131427587;
			
			// aapt resource value: 0x7f0b0104
			public const int photoGridPhotos = 2131427588;
			
			// aapt resource value: 0x7f0b0105
			public const int picture = 2131427589;
			
			// aapt resource value: 0x7f0b0106
			public const int plays = 2131427590;
			
			// aapt resource value: 0x7f0b0107
			public const int position = 2131427591;
			
			// aapt resource value: 0x7f0b0108
			public const int pro = 2131427592;
			
			// aapt resource value: 0x7f0b0109
			public const int progressBarHolder = 2131427593;
			
			// aapt resource value: 0x7f0b010a
			public const int ptitle = 2131427594;
			
			// aapt resource value: 0x7f0b010b
			public const int rl_main = 2131427595;
			
			// aapt resource value: 0x7f0b010c
			public const int rlLoadingProgressBarContainer = 2131427596;
			
			// aapt resource value: 0x7f0b010d
			public const int round1 = 2131427597;
			
			// aapt resource value: 0x7f0b010e
			public const int round2 = 2131427598;
			
			// aapt resource value: 0x7f0b010f
			public const int round3 = 2131427599;
			
			// aapt resource value: 0x7f0b0110
			public const int round4 = 2131427600;
			
			// aapt resource value: 0x7f0b0111
			public const int round5 = 2131427601;
			
			// aapt resource value: 0x7f0b0112
			public const int round6 = 2131427602;
			
			// aapt resource value: 0x7f0b0113
			public const int round7 = 2131427603;
			
			// aapt resource value: 0x7f0b0114
			public const int rounds_chooser_text = 2131427604;
			
			// aapt resource value: 0x7f0b0115
			public const int scrollerTablet = 2131427605;
			
			// aapt resource value: 0x7f0b0116
			public const int scrollView = 2131427606;
			
			// aapt resource value: 0x7f0b0117
			public const int SettingsContainer = 2131427607;
			
			// aapt resource value: 0x7f0b0118
			public const int sliderImageView = 2131427608;
			
			// aapt resource value: 0x7f0b0119
			public const int sliderRelativeLayout = 2131427609;
			
			// aapt resource value: 0x7f0b011a
			public const int sliderSubTitleTextView = 2131427610;
			
			// aapt resource value: 0x7f0b011b
			public const int sliderTitleTextView = 2131427611;
			
			// aapt resource value: 0x7f0b011c
			public const int sponsorWebView = 2131427612;
			
			// aapt resource value: 0x7f0b011d
			public const int text = 2131427613;
			
			// aapt resource value: 0x7f0b011e
			public const int todayScheduleWebView = 2131427614;
			
			// aapt resource value: 0x7f0b011f
			public const int tomorrowScheduleWebView = 2131427615;
			
			// aapt resource value: 0x7f0b0120
			public const int topActionbar = 2131427616;
			
			// aapt resource value: 0x7f0b0121
			public const int tvpg = 2131427617;
			
			// aapt resource value: 0x7f0b0122
			public const int tvVideoInfo = 2131427618;
			
			// aapt resource value: 0x7f0b0123
			public const int wevVideoTournament = 2131427619;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f070003
			public const int default_circle_indicator_orientation = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int default_title_indicator_footer_indicator_style = 2131165188;
			
			// aapt resource value: 0x7f070000
			public const int google_play_services_version = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int num_cols = 2131165186;
			
			// aapt resource value: 0x7f070001
			public const int ua_iam_animation_duration = 2131165185;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int anteprima_news_layout = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int category_photo = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int category_video = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int content_frame = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int credits = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int customrow2 = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int customrowphotos = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int customrowvideo = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int detail_players = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int draws = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int home_layout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int image_new_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int jolly1 = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int jolly2 = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int jolly3 = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int list = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int menu_frame = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int news_layout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int notifications = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int paginahome_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int photos_layout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int players_double_caategory_layout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int players_single_category = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int results = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int row_anteprima_layout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int row_list_menu = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int row_notification_layout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int row_players_layout = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int schedule = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int service_how_to_reach_sub_layout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int services = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int single_photo = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int single_video = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int slidingmenumain = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int social = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int spinner_view = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int sponsor = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int tickets = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int ua_activity_landing_page = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int ua_fragment_iam = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int ua_fragment_iam_card = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int ua_fragment_mc = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int ua_fragment_message = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int ua_fragment_message_list = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int ua_fragment_no_message_selected = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int ua_iam_button = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int ua_iam_content = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int ua_item_mc = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int ua_item_mc_content = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int ua_item_mc_icon_content = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int video_layout = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int CreditsFragment = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int DrawsFragment = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int frag_player_detail = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int fragment_list_menu = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int fragment_newsdetail = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int fragment_newslist = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int fragment_photo_detail = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int fragment_photos = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int fragment_photos_list = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int ImageRotatorFragment = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int InfoFragment = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int Jolly1Layout = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int Jolly2Layout = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int Jolly3Layout = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int left_frame = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int list_simple2 = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int main = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int NewsCell = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int NewsTabletLayout = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int NotificationItem = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int NotificationListFragment = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int PhotoCategoryCell = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int PhotoGalleryCell = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int PlayersCell = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int playersPage = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int resultsPage = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int ScheduleLayout = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int simpleplayersPage = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int SlideshowLayout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int SocialLayout = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int SpinnerItem = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int SponsorLayout = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int TicketsLayout = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int VideoDetailLayout = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int VideoItem = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int VideoLayout = 2130903126;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int main = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int ua_mc_action_mode = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int activity_main = 2131623938;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Plurals {
			
			// aapt resource value: 0x7f0c0000
			public const int ua_selected_count = 2131492864;
			
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f060044
			public const int action_settings = 2131099716;
			
			// aapt resource value: 0x7f060076
			public const int age = 2131099766;
			
			// aapt resource value: 0x7f06007f
			public const int all = 2131099775;
			
			// aapt resource value: 0x7f060043
			public const int app_name = 2131099715;
			
			// aapt resource value: 0x7f060053
			public const int area = 2131099731;
			
			// aapt resource value: 0x7f060001
			public const int auth_google_play_services_client_facebook_display_name = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int auth_google_play_services_client_google_display_name = 2131099648;
			
			// aapt resource value: 0x7f060075
			public const int bestranking = 2131099765;
			
			// aapt resource value: 0x7f060058
			public const int birthdate = 2131099736;
			
			// aapt resource value: 0x7f060059
			public const int birthplace = 2131099737;
			
			// aapt resource value: 0x7f060054
			public const int buy = 2131099732;
			
			// aapt resource value: 0x7f06004e
			public const int close = 2131099726;
			
			// aapt resource value: 0x7f06005f
			public const int coach = 2131099743;
			
			// aapt resource value: 0x7f060018
			public const int common_google_play_services_api_unavailable_text = 2131099672;
			
			// aapt resource value: 0x7f06000a
			public const int common_google_play_services_enable_button = 2131099658;
			
			// aapt resource value: 0x7f060009
			public const int common_google_play_services_enable_text = 2131099657;
			
			// aapt resource value: 0x7f060008
			public const int common_google_play_services_enable_title = 2131099656;
			
			// aapt resource value: 0x7f060007
			public const int common_google_play_services_install_button = 2131099655;
			
			// aapt resource value: 0x7f060005
			public const int common_google_play_services_install_text_phone = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int common_google_play_services_install_text_tablet = 2131099654;
			
			// aapt resource value: 0x7f060004
			public const int common_google_play_services_install_title = 2131099652;
			
			// aapt resource value: 0x7f060013
			public const int common_google_play_services_invalid_account_text = 2131099667;
			
			// aapt resource value: 0x7f060012
			public const int common_google_play_services_invalid_account_title = 2131099666;
			
			// aapt resource value: 0x7f060011
			public const int common_google_play_services_network_error_text = 2131099665;
			
			// aapt resource value: 0x7f060010
			public const int common_google_play_services_network_error_title = 2131099664;
			
			// aapt resource value: 0x7f060003
			public const int common_google_play_services_notification_ticker = 2131099651;
			
			// aapt resource value: 0x7f06001c
			public const int common_google_play_services_restricted_profile_text = 2131099676;
			
			// aapt resource value: 0x7f06001b
			public const int common_google_play_services_restricted_profile_title = 2131099675;
			
			// aapt resource value: 0x7f06001a
			public const int common_google_play_services_sign_in_failed_text = 2131099674;
			
			// aapt resource value: 0x7f060019
			public const int common_google_play_services_sign_in_failed_title = 2131099673;
			
			// aapt resource value: 0x7f060002
			public const int common_google_play_services_unknown_issue = 2131099650;
			
			// aapt resource value: 0x7f060015
			public const int common_google_play_services_unsupported_text = 2131099669;
			
			// aapt resource value: 0x7f060014
			public const int common_google_play_services_unsupported_title = 2131099668;
			
			// aapt resource value: 0x7f060016
			public const int common_google_play_services_update_button = 2131099670;
			
			// aapt resource value: 0x7f06000c
			public const int common_google_play_services_update_text = 2131099660;
			
			// aapt resource value: 0x7f06000b
			public const int common_google_play_services_update_title = 2131099659;
			
			// aapt resource value: 0x7f06000f
			public const int common_google_play_services_updating_text = 2131099663;
			
			// aapt resource value: 0x7f06000e
			public const int common_google_play_services_updating_title = 2131099662;
			
			// aapt resource value: 0x7f06000d
			public const int common_google_play_services_wear_update_text = 2131099661;
			
			// aapt resource value: 0x7f060017
			public const int common_open_on_phone = 2131099671;
			
			// aapt resource value: 0x7f06001d
			public const int common_signin_button_text = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int common_signin_button_text_long = 2131099678;
			
			// aapt resource value: 0x7f06004b
			public const int completed = 2131099723;
			
			// aapt resource value: 0x7f06007a
			public const int completedmatch = 2131099770;
			
			// aapt resource value: 0x7f060057
			public const int country = 2131099735;
			
			// aapt resource value: 0x7f060071
			public const int courts = 2131099761;
			
			// aapt resource value: 0x7f060051
			public const int date = 2131099729;
			
			// aapt resource value: 0x7f060049
			public const int day = 2131099721;
			
			// aapt resource value: 0x7f06008f
			public const int defeated = 2131099791;
			
			// aapt resource value: 0x7f060077
			public const int description = 2131099767;
			
			// aapt resource value: 0x7f06003f
			public const int developedby = 2131099711;
			
			// aapt resource value: 0x7f06004f
			public const int done = 2131099727;
			
			// aapt resource value: 0x7f060073
			public const int doubles = 2131099763;
			
			// aapt resource value: 0x7f06003d
			public const int emailfendabex = 2131099709;
			
			// aapt resource value: 0x7f060081
			public const int exit = 2131099777;
			
			// aapt resource value: 0x7f060085
			public const int facebook = 2131099781;
			
			// aapt resource value: 0x7f060050
			public const int @field = 2131099728;
			
			// aapt resource value: 0x7f060066
			public const int finalmatch = 2131099750;
			
			// aapt resource value: 0x7f060088
			public const int flickr = 2131099784;
			
			// aapt resource value: 0x7f060060
			public const int handed = 2131099744;
			
			// aapt resource value: 0x7f06005b
			public const int height = 2131099739;
			
			// aapt resource value: 0x7f06006a
			public const int highlights = 2131099754;
			
			// aapt resource value: 0x7f06006d
			public const int howtoreach = 2131099757;
			
			// aapt resource value: 0x7f060079
			public const int inprogressmatch = 2131099769;
			
			// aapt resource value: 0x7f060087
			public const int instagram = 2131099783;
			
			// aapt resource value: 0x7f060069
			public const int interviews = 2131099753;
			
			// aapt resource value: 0x7f060047
			public const int lastresult = 2131099719;
			
			// aapt resource value: 0x7f06004a
			public const int live = 2131099722;
			
			// aapt resource value: 0x7f060072
			public const int loading = 2131099762;
			
			// aapt resource value: 0x7f060070
			public const int location = 2131099760;
			
			// aapt resource value: 0x7f06008c
			public const int lost = 2131099788;
			
			// aapt resource value: 0x7f06008e
			public const int lostto = 2131099790;
			
			// aapt resource value: 0x7f060055
			public const int men = 2131099733;
			
			// aapt resource value: 0x7f06006b
			public const int more = 2131099755;
			
			// aapt resource value: 0x7f060045
			public const int nazione = 2131099717;
			
			// aapt resource value: 0x7f060084
			public const int news = 2131099780;
			
			// aapt resource value: 0x7f06008a
			public const int notification = 2131099786;
			
			// aapt resource value: 0x7f06007d
			public const int now = 2131099773;
			
			// aapt resource value: 0x7f060078
			public const int offlinemessage = 2131099768;
			
			// aapt resource value: 0x7f060041
			public const int pdf = 2131099713;
			
			// aapt resource value: 0x7f060082
			public const int pdfnotfound = 2131099778;
			
			// aapt resource value: 0x7f06007c
			public const int playingnow = 2131099772;
			
			// aapt resource value: 0x7f06005d
			public const int plays = 2131099741;
			
			// aapt resource value: 0x7f060065
			public const int points = 2131099749;
			
			// aapt resource value: 0x7f060040
			public const int productedby = 2131099712;
			
			// aapt resource value: 0x7f060083
			public const int pushpintext = 2131099779;
			
			// aapt resource value: 0x7f060068
			public const int quarterfinal = 2131099752;
			
			// aapt resource value: 0x7f060062
			public const int rank = 2131099746;
			
			// aapt resource value: 0x7f060063
			public const int rankdoubles = 2131099747;
			
			// aapt resource value: 0x7f060061
			public const int ranksingles = 2131099745;
			
			// aapt resource value: 0x7f06005a
			public const int residence = 2131099738;
			
			// aapt resource value: 0x7f060064
			public const int round = 2131099748;
			
			// aapt resource value: 0x7f060080
			public const int scheduledmatch = 2131099776;
			
			// aapt resource value: 0x7f060067
			public const int semifinal = 2131099751;
			
			// aapt resource value: 0x7f060052
			public const int session = 2131099730;
			
			// aapt resource value: 0x7f060074
			public const int singles = 2131099764;
			
			// aapt resource value: 0x7f06003e
			public const int sitofendabex = 2131099710;
			
			// aapt resource value: 0x7f06007e
			public const int stillintournament = 2131099774;
			
			// aapt resource value: 0x7f060042
			public const int title = 2131099714;
			
			// aapt resource value: 0x7f06008d
			public const int to = 2131099789;
			
			// aapt resource value: 0x7f06004c
			public const int today = 2131099724;
			
			// aapt resource value: 0x7f06004d
			public const int tomorrow = 2131099725;
			
			// aapt resource value: 0x7f060048
			public const int tournament = 2131099720;
			
			// aapt resource value: 0x7f06005e
			public const int turnedpro = 2131099742;
			
			// aapt resource value: 0x7f060086
			public const int twitter = 2131099782;
			
			// aapt resource value: 0x7f060031
			public const int ua_channel_copy_toast = 2131099697;
			
			// aapt resource value: 0x7f060032
			public const int ua_channel_notification_ticker = 2131099698;
			
			// aapt resource value: 0x7f060033
			public const int ua_delete = 2131099699;
			
			// aapt resource value: 0x7f060034
			public const int ua_empty_message_list = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int ua_mark_read = 2131099701;
			
			// aapt resource value: 0x7f060036
			public const int ua_mc_failed_to_load = 2131099702;
			
			// aapt resource value: 0x7f060037
			public const int ua_message_center_title = 2131099703;
			
			// aapt resource value: 0x7f060038
			public const int ua_message_not_selected = 2131099704;
			
			// aapt resource value: 0x7f06001f
			public const int ua_notification_button_accept = 2131099679;
			
			// aapt resource value: 0x7f060020
			public const int ua_notification_button_buy_now = 2131099680;
			
			// aapt resource value: 0x7f060039
			public const int ua_notification_button_copy = 2131099705;
			
			// aapt resource value: 0x7f060021
			public const int ua_notification_button_decline = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int ua_notification_button_dislike = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int ua_notification_button_download = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int ua_notification_button_follow = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int ua_notification_button_less_like = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int ua_notification_button_like = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int ua_notification_button_more_like = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int ua_notification_button_no = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int ua_notification_button_opt_in = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int ua_notification_button_opt_out = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public const int ua_notification_button_remind = 2131099691;
			
			// aapt resource value: 0x7f06003a
			public const int ua_notification_button_save = 2131099706;
			
			// aapt resource value: 0x7f06002c
			public const int ua_notification_button_share = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int ua_notification_button_shop_now = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int ua_notification_button_unfollow = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int ua_notification_button_yes = 2131099695;
			
			// aapt resource value: 0x7f06003b
			public const int ua_retry_button = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public const int ua_select_all = 2131099708;
			
			// aapt resource value: 0x7f060030
			public const int ua_share_dialog_title = 2131099696;
			
			// aapt resource value: 0x7f06007b
			public const int unknown = 2131099771;
			
			// aapt resource value: 0x7f06006f
			public const int usefulnumbers = 2131099759;
			
			// aapt resource value: 0x7f06006e
			public const int venue = 2131099758;
			
			// aapt resource value: 0x7f06006c
			public const int versus = 2131099756;
			
			// aapt resource value: 0x7f060046
			public const int video = 2131099718;
			
			// aapt resource value: 0x7f06005c
			public const int weight = 2131099740;
			
			// aapt resource value: 0x7f06008b
			public const int willplay = 2131099787;
			
			// aapt resource value: 0x7f060056
			public const int women = 2131099734;
			
			// aapt resource value: 0x7f060089
			public const int youtube = 2131099785;
			
			// aapt resource value: 0x7f060090
			public const int androidAppErrNoNetworkError = 2131099792;
			
			// aapt resource value: 0x7f060091
			public const int deviceOffline = 2131099793;
			
			// aapt resource value: 0x7f060092
			public const int error_loading = 2131099794;
			
			// aapt resource value: 0x7f060093
			public const int has_lost = 2131099795;
			
			// aapt resource value: 0x7f060094
			public const int lost_vs_opponent = 2131099796;
			
			// aapt resource value: 0x7f060095
			public const int msgNoInternetAccess = 2131099797;
			
			// aapt resource value: 0x7f060096
			public const int no_connection = 2131099798;
			
			// aapt resource value: 0x7f060097
			public const int NoInternet = 2131099799;
			
			// aapt resource value: 0x7f060098
			public const int NoInternetConnection = 2131099800;
			
			// aapt resource value: 0x7f060099
			public const int NoNetConnection = 2131099801;
			
			// aapt resource value: 0x7f06009a
			public const int not_scheduled_yet = 2131099802;
			
			// aapt resource value: 0x7f06009b
			public const int playing_vs_opponent = 2131099803;
			
			// aapt resource value: 0x7f06009c
			public const int tournament_in_double = 2131099804;
			
			// aapt resource value: 0x7f06009d
			public const int will_play_at = 2131099805;
			
			// aapt resource value: 0x7f06009e
			public const int won_vs_opponenet = 2131099806;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f09002a
			public const int AppBaseTheme = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int AppTheme = 2131296299;
			
			// aapt resource value: 0x7f090001
			public const int Base_CardView = 2131296257;
			
			// aapt resource value: 0x7f090004
			public const int Base_Widget_ElnoNix_InAppMessage_Banner = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int Base_Widget_ElnoNix_InAppMessage_Banner_ActionButton = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int Base_Widget_ElnoNix_InAppMessage_Banner_ActionButtonContainer = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int Base_Widget_ElnoNix_InAppMessage_Banner_DismissButton = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int Base_Widget_ElnoNix_InAppMessage_Banner_Divider = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int Base_Widget_ElnoNix_InAppMessage_Banner_Text = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int Base_Widget_ElnoNix_MessageCenter_Item_CheckBox = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int Base_Widget_ElnoNix_MessageCenter_Item_Container = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int Base_Widget_ElnoNix_MessageCenter_Item_Date = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int Base_Widget_ElnoNix_MessageCenter_Item_Icon = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int Base_Widget_ElnoNix_MessageCenter_Item_Title = 2131296270;
			
			// aapt resource value: 0x7f090000
			public const int CardView = 2131296256;
			
			// aapt resource value: 0x7f090002
			public const int CardView_Dark = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int CardView_Light = 2131296259;
			
			// aapt resource value: 0x7f090025
			public const int CustomCirclePageIndicator = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int CustomTabPageIndicator = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int CustomTabPageIndicator_Text = 2131296295;
			
			// aapt resource value: 0x7f090024
			public const int CustomTitlePageIndicator = 2131296292;
			
			// aapt resource value: 0x7f09000f
			public const int InAppMessage_Banner = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int InAppMessage_Banner_TextAppearance = 2131296272;
			
			// aapt resource value: 0x7f090022
			public const int LandingPageStyle = 2131296290;
			
			// aapt resource value: 0x7f090011
			public const int MessageCenter = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int MessageCenter_EmptyMessage_TextAppearance = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int MessageCenter_Item_Date_TextAppearance = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int MessageCenter_Item_Title_TextAppearance = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int MessageCenter_MessageNotSelected_TextAppearance = 2131296277;
			
			// aapt resource value: 0x7f090023
			public const int StyledIndicators = 2131296291;
			
			// aapt resource value: 0x7f090032
			public const int TextAppearance_TabPageIndicator = 2131296306;
			
			// aapt resource value: 0x7f09002c
			public const int Theme_PageIndicatorDefaults = 2131296300;
			
			// aapt resource value: 0x7f090029
			public const int Theme_SplashLand = 2131296297;
			
			// aapt resource value: 0x7f090028
			public const int Theme_SplashPort = 2131296296;
			
			// aapt resource value: 0x7f09002d
			public const int Widget = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int Widget_CirclePageIndicator = 2131296302;
			
			// aapt resource value: 0x7f090030
			public const int Widget_TabPageIndicator = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int Widget_TabPageIndicator_Text = 2131296305;
			
			// aapt resource value: 0x7f09002f
			public const int Widget_TitlePageIndicator = 2131296303;
			
			// aapt resource value: 0x7f090016
			public const int Widget_ElnoNix_InAppMessage_Banner = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int Widget_ElnoNix_InAppMessage_Banner_ActionButton = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int Widget_ElnoNix_InAppMessage_Banner_ActionButtonContainer = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int Widget_ElnoNix_InAppMessage_Banner_Card = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int Widget_ElnoNix_InAppMessage_Banner_DismissButton = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int Widget_ElnoNix_InAppMessage_Banner_Divider = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int Widget_ElnoNix_InAppMessage_Banner_Text = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int Widget_ElnoNix_MessageCenter_Item_CheckBox = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int Widget_ElnoNix_MessageCenter_Item_Container = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int Widget_ElnoNix_MessageCenter_Item_Date = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int Widget_ElnoNix_MessageCenter_Item_Icon = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int Widget_ElnoNix_MessageCenter_Item_Title = 2131296289;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] BannerView = new int[] {
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005};
			
			// aapt resource value: 6
			public const int BannerView_bannerActionButtonTextAppearance = 6;
			
			// aapt resource value: 4
			public const int BannerView_bannerDismissButtonDrawable = 4;
			
			// aapt resource value: 0
			public const int BannerView_bannerFontPath = 0;
			
			// aapt resource value: 5
			public const int BannerView_bannerNoDismissButton = 5;
			
			// aapt resource value: 2
			public const int BannerView_bannerPrimaryColor = 2;
			
			// aapt resource value: 3
			public const int BannerView_bannerSecondaryColor = 3;
			
			// aapt resource value: 1
			public const int BannerView_bannerTextAppearance = 1;
			
			public static int[] CardView = new int[] {
					16843071,
					16843072,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130772006,
					2130772007,
					2130772008};
			
			// aapt resource value: 1
			public const int CardView_android_minHeight = 1;
			
			// aapt resource value: 0
			public const int CardView_android_minWidth = 0;
			
			// aapt resource value: 2
			public const int CardView_cardBackgroundColor = 2;
			
			// aapt resource value: 3
			public const int CardView_cardCornerRadius = 3;
			
			// aapt resource value: 4
			public const int CardView_cardElevation = 4;
			
			// aapt resource value: 5
			public const int CardView_cardMaxElevation = 5;
			
			// aapt resource value: 7
			public const int CardView_cardPreventCornerOverlap = 7;
			
			// aapt resource value: 6
			public const int CardView_cardUseCompatPadding = 6;
			
			// aapt resource value: 8
			public const int CardView_contentPadding = 8;
			
			// aapt resource value: 12
			public const int CardView_contentPaddingBottom = 12;
			
			// aapt resource value: 9
			public const int CardView_contentPaddingLeft = 9;
			
			// aapt resource value: 10
			public const int CardView_contentPaddingRight = 10;
			
			// aapt resource value: 11
			public const int CardView_contentPaddingTop = 11;
			
			// aapt resource value: 13
			public const int CardView_optCardBackgroundColor = 13;
			
			// aapt resource value: 14
			public const int CardView_optCardCornerRadius = 14;
			
			// aapt resource value: 15
			public const int CardView_optCardElevation = 15;
			
			public static int[] CirclePageIndicator = new int[] {
					2130772028,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033,
					2130772034,
					2130772035};
			
			// aapt resource value: 0
			public const int CirclePageIndicator_centered = 0;
			
			// aapt resource value: 1
			public const int CirclePageIndicator_fillColor = 1;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_orientation = 3;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_pageColor = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_radius = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_snap = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_strokeColor = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_strokeWidth = 7;
			
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] MessageCenter = new int[] {
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018};
			
			// aapt resource value: 7
			public const int MessageCenter_messageCenterDividerColor = 7;
			
			// aapt resource value: 6
			public const int MessageCenter_messageCenterEmptyMessageText = 6;
			
			// aapt resource value: 5
			public const int MessageCenter_messageCenterEmptyMessageTextAppearance = 5;
			
			// aapt resource value: 0
			public const int MessageCenter_messageCenterItemBackground = 0;
			
			// aapt resource value: 2
			public const int MessageCenter_messageCenterItemDateTextAppearance = 2;
			
			// aapt resource value: 8
			public const int MessageCenter_messageCenterItemIconEnabled = 8;
			
			// aapt resource value: 9
			public const int MessageCenter_messageCenterItemIconPlaceholder = 9;
			
			// aapt resource value: 1
			public const int MessageCenter_messageCenterItemTitleTextAppearance = 1;
			
			// aapt resource value: 4
			public const int MessageCenter_messageNotSelectedText = 4;
			
			// aapt resource value: 3
			public const int MessageCenter_messageNotSelectedTextAppearance = 3;
			
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			public static int[] SlidingMenu = new int[] {
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998};
			
			// aapt resource value: 3
			public const int SlidingMenu_behindOffset = 3;
			
			// aapt resource value: 5
			public const int SlidingMenu_behindScrollScale = 5;
			
			// aapt resource value: 4
			public const int SlidingMenu_behindWidth = 4;
			
			// aapt resource value: 11
			public const int SlidingMenu_fadeDegree = 11;
			
			// aapt resource value: 10
			public const int SlidingMenu_fadeEnabled = 10;
			
			// aapt resource value: 0
			public const int SlidingMenu_mode = 0;
			
			// aapt resource value: 13
			public const int SlidingMenu_selectorDrawable = 13;
			
			// aapt resource value: 12
			public const int SlidingMenu_selectorEnabled = 12;
			
			// aapt resource value: 8
			public const int SlidingMenu_shadowDrawable = 8;
			
			// aapt resource value: 9
			public const int SlidingMenu_shadowWidth = 9;
			
			// aapt resource value: 6
			public const int SlidingMenu_touchModeAbove = 6;
			
			// aapt resource value: 7
			public const int SlidingMenu_touchModeBehind = 7;
			
			// aapt resource value: 1
			public const int SlidingMenu_viewAbove = 1;
			
			// aapt resource value: 2
			public const int SlidingMenu_viewBehind = 2;
			
			public static int[] States = new int[] {
					2130772019};
			
			// aapt resource value: 0
			public const int States_ua_state_highlighted = 0;
			
			public static int[] TextAppearance = new int[] {
					2130772020};
			
			// aapt resource value: 0
			public const int TextAppearance_elnoNixFontPath = 0;
			
			public static int[] Theme = new int[] {
					2130772021,
					2130772022};
			
			// aapt resource value: 0
			public const int Theme_inAppMessageBannerStyle = 0;
			
			// aapt resource value: 1
			public const int Theme_messageCenterStyle = 1;
			
			public static int[] TitlePageIndicator = new int[] {
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048};
			
			// aapt resource value: 0
			public const int TitlePageIndicator_clipPadding = 0;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_footerColor = 1;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			
			// aapt resource value: 2
			public const int TitlePageIndicator_footerLineHeight = 2;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerPadding = 6;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_selectedBold = 8;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_selectedColor = 7;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_textColor = 9;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_textSize = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_titlePadding = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_topPadding = 12;
			
			public static int[] UAWebView = new int[] {
					2130772023};
			
			// aapt resource value: 0
			public const int UAWebView_mixed_content_mode = 0;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130772024,
					2130772025,
					2130772026,
					2130772027};
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
