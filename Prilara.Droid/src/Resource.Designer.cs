#pragma warning disable 1591

namespace Prilara.Droid {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            SQLite.Net.Platform.XamarinAndroid.Resource.String.ApplicationName = global::Prilara.Droid.Resource.String.ApplicationName;
            SQLite.Net.Platform.XamarinAndroid.Resource.String.Hello = global::Prilara.Droid.Resource.String.Hello;
        }
        
        public class Animation {
            
            // aapt resource value: 0x7f040000
            public const int news_in_anim = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int news_out_anim = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int pophidden_anim = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int popshow_anim = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int shake_umeng_socialize_cycle_5 = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int shake_umeng_socialize_dlg_alpha = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int shake_umeng_socialize_dlg_scale = 2130968582;
            
            // aapt resource value: 0x7f040007
            public const int shake_umeng_socialize_edit_anim = 2130968583;
            
            // aapt resource value: 0x7f040008
            public const int shake_umeng_socialize_imageview_rotate = 2130968584;
            
            // aapt resource value: 0x7f040009
            public const int shake_umeng_socialize_scrshot_dlg = 2130968585;
            
            // aapt resource value: 0x7f04000a
            public const int slide_left_in = 2130968586;
            
            // aapt resource value: 0x7f04000b
            public const int slide_left_out = 2130968587;
            
            // aapt resource value: 0x7f04000c
            public const int slide_right_in = 2130968588;
            
            // aapt resource value: 0x7f04000d
            public const int slide_right_out = 2130968589;
            
            // aapt resource value: 0x7f04000e
            public const int umeng_socialize_fade_in = 2130968590;
            
            // aapt resource value: 0x7f04000f
            public const int umeng_socialize_fade_out = 2130968591;
            
            // aapt resource value: 0x7f040010
            public const int umeng_socialize_shareboard_animation_in = 2130968592;
            
            // aapt resource value: 0x7f040011
            public const int umeng_socialize_shareboard_animation_out = 2130968593;
            
            // aapt resource value: 0x7f040012
            public const int umeng_socialize_slide_in_from_bottom = 2130968594;
            
            // aapt resource value: 0x7f040013
            public const int umeng_socialize_slide_out_from_bottom = 2130968595;
            
            // aapt resource value: 0x7f040014
            public const int roll_in = 2130968596;
            
            // aapt resource value: 0x7f040015
            public const int roll_out = 2130968597;
            
            static Animation() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation() {
            }
        }
        
        public class Array {
            
            // aapt resource value: 0x7f070000
            public const int cube_photo_pick_options = 2131165184;
            
            static Array() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Array() {
            }
        }
        
        public class Attribute {
            
            // aapt resource value: 0x7f01001c
            public const int FontFamily = 2130771996;
            
            // aapt resource value: 0x7f01003c
            public const int GroupItemTemplate = 2130772028;
            
            // aapt resource value: 0x7f010017
            public const int Icon = 2130771991;
            
            // aapt resource value: 0x7f010018
            public const int IconColor = 2130771992;
            
            // aapt resource value: 0x7f01001a
            public const int IconSize = 2130771994;
            
            // aapt resource value: 0x7f010037
            public const int MvxBind = 2130772023;
            
            // aapt resource value: 0x7f01003b
            public const int MvxDropDownItemTemplate = 2130772027;
            
            // aapt resource value: 0x7f01003a
            public const int MvxItemTemplate = 2130772026;
            
            // aapt resource value: 0x7f010038
            public const int MvxLang = 2130772024;
            
            // aapt resource value: 0x7f01003d
            public const int MvxSource = 2130772029;
            
            // aapt resource value: 0x7f010039
            public const int MvxTemplate = 2130772025;
            
            // aapt resource value: 0x7f010019
            public const int Title = 2130771993;
            
            // aapt resource value: 0x7f01001b
            public const int TitleSize = 2130771995;
            
            // aapt resource value: 0x7f010033
            public const int atv_icon = 2130772019;
            
            // aapt resource value: 0x7f010031
            public const int auto_play = 2130772017;
            
            // aapt resource value: 0x7f01002f
            public const int bg_color = 2130772015;
            
            // aapt resource value: 0x7f010034
            public const int cbg_color = 2130772020;
            
            // aapt resource value: 0x7f01002c
            public const int civ_border_color = 2130772012;
            
            // aapt resource value: 0x7f01002d
            public const int civ_border_overlay = 2130772013;
            
            // aapt resource value: 0x7f01002b
            public const int civ_border_width = 2130772011;
            
            // aapt resource value: 0x7f01002e
            public const int civ_fill_color = 2130772014;
            
            // aapt resource value: 0x7f010032
            public const int def_icon = 2130772018;
            
            // aapt resource value: 0x7f010000
            public const int dot_radius = 2130771968;
            
            // aapt resource value: 0x7f010003
            public const int dot_selected_color = 2130771971;
            
            // aapt resource value: 0x7f010001
            public const int dot_span = 2130771969;
            
            // aapt resource value: 0x7f010002
            public const int dot_unselected_color = 2130771970;
            
            // aapt resource value: 0x7f010036
            public const int drawable_disenabled = 2130772022;
            
            // aapt resource value: 0x7f010035
            public const int drawable_enabled = 2130772021;
            
            // aapt resource value: 0x7f010021
            public const int footer = 2130772001;
            
            // aapt resource value: 0x7f010020
            public const int header = 2130772000;
            
            // aapt resource value: 0x7f010024
            public const int header_color = 2130772004;
            
            // aapt resource value: 0x7f010029
            public const int lock_loading = 2130772009;
            
            // aapt resource value: 0x7f010006
            public const int more_action_dot_color = 2130771974;
            
            // aapt resource value: 0x7f010004
            public const int more_action_dot_radius = 2130771972;
            
            // aapt resource value: 0x7f010005
            public const int more_action_dot_span = 2130771973;
            
            // aapt resource value: 0x7f010025
            public const int names = 2130772005;
            
            // aapt resource value: 0x7f01001f
            public const int paint = 2130771999;
            
            // aapt resource value: 0x7f010026
            public const int placeholder = 2130772006;
            
            // aapt resource value: 0x7f010010
            public const int ptr_content = 2130771984;
            
            // aapt resource value: 0x7f010013
            public const int ptr_duration_to_close = 2130771987;
            
            // aapt resource value: 0x7f010014
            public const int ptr_duration_to_close_header = 2130771988;
            
            // aapt resource value: 0x7f01000f
            public const int ptr_header = 2130771983;
            
            // aapt resource value: 0x7f010016
            public const int ptr_keep_header_when_refresh = 2130771990;
            
            // aapt resource value: 0x7f010015
            public const int ptr_pull_to_fresh = 2130771989;
            
            // aapt resource value: 0x7f010012
            public const int ptr_ratio_of_header_height_to_refresh = 2130771986;
            
            // aapt resource value: 0x7f010011
            public const int ptr_resistance = 2130771985;
            
            // aapt resource value: 0x7f01000e
            public const int ptr_rotate_ani_time = 2130771982;
            
            // aapt resource value: 0x7f010022
            public const int right_view = 2130772002;
            
            // aapt resource value: 0x7f010028
            public const int sc = 2130772008;
            
            // aapt resource value: 0x7f010008
            public const int scrollheaderframe_conent_container = 2130771976;
            
            // aapt resource value: 0x7f01000a
            public const int scrollheaderframe_disable = 2130771978;
            
            // aapt resource value: 0x7f010009
            public const int scrollheaderframe_footer = 2130771977;
            
            // aapt resource value: 0x7f010007
            public const int scrollheaderframe_header = 2130771975;
            
            // aapt resource value: 0x7f01002a
            public const int showjbbtn = 2130772010;
            
            // aapt resource value: 0x7f01000b
            public const int slider_banner_indicator = 2130771979;
            
            // aapt resource value: 0x7f01000c
            public const int slider_banner_pager = 2130771980;
            
            // aapt resource value: 0x7f01000d
            public const int slider_banner_time_interval = 2130771981;
            
            // aapt resource value: 0x7f01001d
            public const int span = 2130771997;
            
            // aapt resource value: 0x7f01001e
            public const int spancolor = 2130771998;
            
            // aapt resource value: 0x7f010027
            public const int square_image = 2130772007;
            
            // aapt resource value: 0x7f010023
            public const int title = 2130772003;
            
            // aapt resource value: 0x7f010030
            public const int tx_color = 2130772016;
            
            static Attribute() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Color {
            
            // aapt resource value: 0x7f08001b
            public const int App_Price_Color = 2131230747;
            
            // aapt resource value: 0x7f08001a
            public const int App_Theme_Color = 2131230746;
            
            // aapt resource value: 0x7f08001c
            public const int Background_Color = 2131230748;
            
            // aapt resource value: 0x7f080020
            public const int DefaultDark_Color = 2131230752;
            
            // aapt resource value: 0x7f08001e
            public const int DefaultGray_Color = 2131230750;
            
            // aapt resource value: 0x7f08001f
            public const int DefaultText_Color = 2131230751;
            
            // aapt resource value: 0x7f08001d
            public const int Ground_Color = 2131230749;
            
            // aapt resource value: 0x7f080019
            public const int Window_Bg_Color = 2131230745;
            
            // aapt resource value: 0x7f080000
            public const int card_background = 2131230720;
            
            // aapt resource value: 0x7f080001
            public const int card_shadow = 2131230721;
            
            // aapt resource value: 0x7f080002
            public const int cube_holo_blue_bright = 2131230722;
            
            // aapt resource value: 0x7f080003
            public const int cube_holo_blue_dark = 2131230723;
            
            // aapt resource value: 0x7f080004
            public const int cube_holo_blue_light = 2131230724;
            
            // aapt resource value: 0x7f080005
            public const int cube_holo_green_dark = 2131230725;
            
            // aapt resource value: 0x7f080006
            public const int cube_holo_green_light = 2131230726;
            
            // aapt resource value: 0x7f080007
            public const int cube_holo_orange_dark = 2131230727;
            
            // aapt resource value: 0x7f080008
            public const int cube_holo_orange_light = 2131230728;
            
            // aapt resource value: 0x7f080009
            public const int cube_holo_purple = 2131230729;
            
            // aapt resource value: 0x7f08000a
            public const int cube_holo_red_dark = 2131230730;
            
            // aapt resource value: 0x7f08000b
            public const int cube_holo_red_light = 2131230731;
            
            // aapt resource value: 0x7f08000c
            public const int cube_mints_333333 = 2131230732;
            
            // aapt resource value: 0x7f08000d
            public const int cube_mints_4d90fe = 2131230733;
            
            // aapt resource value: 0x7f08000e
            public const int cube_mints_666666 = 2131230734;
            
            // aapt resource value: 0x7f08000f
            public const int cube_mints_999999 = 2131230735;
            
            // aapt resource value: 0x7f080010
            public const int cube_mints_app_base_background = 2131230736;
            
            // aapt resource value: 0x7f080011
            public const int cube_mints_base_font_color = 2131230737;
            
            // aapt resource value: 0x7f080012
            public const int cube_mints_black = 2131230738;
            
            // aapt resource value: 0x7f080013
            public const int cube_mints_cccccc = 2131230739;
            
            // aapt resource value: 0x7f080014
            public const int cube_mints_f1f1f1 = 2131230740;
            
            // aapt resource value: 0x7f080015
            public const int cube_mints_main_color = 2131230741;
            
            // aapt resource value: 0x7f080016
            public const int cube_mints_white = 2131230742;
            
            // aapt resource value: 0x7f080017
            public const int lite_blue = 2131230743;
            
            // aapt resource value: 0x7f080021
            public const int tb_munion_item_force = 2131230753;
            
            // aapt resource value: 0x7f080023
            public const int umeng_socialize_color_group = 2131230755;
            
            // aapt resource value: 0x7f080022
            public const int umeng_socialize_comments_bg = 2131230754;
            
            // aapt resource value: 0x7f080026
            public const int umeng_socialize_divider = 2131230758;
            
            // aapt resource value: 0x7f08002d
            public const int umeng_socialize_edit_bg = 2131230765;
            
            // aapt resource value: 0x7f08002e
            public const int umeng_socialize_grid_divider_line = 2131230766;
            
            // aapt resource value: 0x7f080025
            public const int umeng_socialize_list_item_bgcolor = 2131230757;
            
            // aapt resource value: 0x7f080024
            public const int umeng_socialize_list_item_textcolor = 2131230756;
            
            // aapt resource value: 0x7f080029
            public const int umeng_socialize_text_friends_list = 2131230761;
            
            // aapt resource value: 0x7f08002a
            public const int umeng_socialize_text_share_content = 2131230762;
            
            // aapt resource value: 0x7f080027
            public const int umeng_socialize_text_time = 2131230759;
            
            // aapt resource value: 0x7f080028
            public const int umeng_socialize_text_title = 2131230760;
            
            // aapt resource value: 0x7f08002c
            public const int umeng_socialize_text_ucenter = 2131230764;
            
            // aapt resource value: 0x7f08002b
            public const int umeng_socialize_ucenter_bg = 2131230763;
            
            // aapt resource value: 0x7f080018
            public const int window_background = 2131230744;
            
            static Color() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Dimension {
            
            // aapt resource value: 0x7f090000
            public const int activity_horizontal_margin = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int activity_vertical_margin = 2131296257;
            
            // aapt resource value: 0x7f090004
            public const int alphabet_size = 2131296260;
            
            // aapt resource value: 0x7f090002
            public const int cube_mints_content_view_padding = 2131296258;
            
            // aapt resource value: 0x7f090003
            public const int cube_mints_header_height = 2131296259;
            
            // aapt resource value: 0x7f090005
            public const int umeng_socialize_pad_window_height = 2131296261;
            
            // aapt resource value: 0x7f090006
            public const int umeng_socialize_pad_window_width = 2131296262;
            
            static Dimension() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int add_minus_selector = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int add_now_width_croners_button_selector = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int add_now_width_croners_button_selector_red = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int add_shopping_cart_button_selector = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int AddPicture = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int btn_corner_radius_no_board = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int btn_corner_radius_with_board = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int button_select_default_disenabled = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int button_select_no_board = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int button_select_no_corners_with_board = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int button_select_with_board = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int buy_now_button_selector = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int buy_now_width_croners_button_selector = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int checkbox_no = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int checkbox_selector = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int checkbox_yes = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int circle_progressbar_style = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int color_cursor = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int control_border = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int control_border_no_bgcolor = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int control_home_top_scroll_bar_tab_selector = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int corner_view = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int corner_view_white = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int cube_dialog_button = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int cube_material_card = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int cube_material_card_nos = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int cube_material_card_nos_pressed = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int cube_material_dialog_window = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int cube_mints_icon_top_back = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int cube_mints_update_progressbar = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int customer_tosta_theme = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int default_selector = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int divider = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int edit_shop_btn_corner_radius = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int edit_shop_button_select_no_board = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int hot = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int icon = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int imageloader_fiald = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int j = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int jjks = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int jxz = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int left_bottom_corner_view = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int list_item_select = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int list_item_select2 = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int main_divider = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int mode_button_selected = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int mode_button_unselected = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int msyaoqing = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int my_add_product_selector = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int my_buyer_show_toggle_btn = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int my_changepwd_button_selected = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int my_changepwd_button_unselected = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int my_header = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int my_income_yebz = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int my_income_yebz_msqzq_btn = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int my_income_yebz_zdl_btn = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int my_invite_friends_jianlidetail_board = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int newm = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int no_network_btn_style = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int page_0 = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int page_1 = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int page_2 = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int placeholder = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int placeholder_1_3 = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int placeholder_1_6 = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int placeholder_3_4 = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int ptr_rotate_arrow = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int s_placeholder = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int scrolltotop = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int select = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int sf = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int shake_umeng_socialize_close = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int shake_umeng_socialize_close_button_style = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int shake_umeng_socialize_close_pressed = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int shake_umeng_socialize_edittext_corner = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int shake_umeng_socialize_imgview_border = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int shake_umeng_socialize_preview_edit_corners_style = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int shake_umeng_socialize_shake_layout_corner = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int shake_umeng_socialize_share_btn_style = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int splash = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int tb_munion_icon = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int tb_munion_item_selector = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int textview_select_appstyle_color = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int textview_select_prilara_more_btn = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int textview_selector = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int toggle_btn_checked = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int toggle_btn_unchecked = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int top_bottom_board = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int top_bottom_board_no_background = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int triangle = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int umeng_common_gradient_green = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int umeng_common_gradient_orange = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int umeng_common_gradient_red = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int umeng_socialize_action_back = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int umeng_socialize_action_back_normal = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int umeng_socialize_action_back_selected = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int umeng_socialize_action_like = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int umeng_socialize_action_personal_icon = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int umeng_socialize_action_personal_normal = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int umeng_socialize_action_personal_selected = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int umeng_socialize_action_share_icon = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int umeng_socialize_action_share_normal = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int umeng_socialize_action_share_selected = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int umeng_socialize_action_unlike = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int umeng_socialize_actionbar_bg = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int umeng_socialize_at_button = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int umeng_socialize_at_normal = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int umeng_socialize_at_selected = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int umeng_socialize_bind_bg = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int umeng_socialize_button_blue = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int umeng_socialize_button_grey = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int umeng_socialize_button_grey_blue = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int umeng_socialize_button_login = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int umeng_socialize_button_login_normal = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int umeng_socialize_button_login_pressed = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int umeng_socialize_button_red = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int umeng_socialize_button_red_blue = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int umeng_socialize_button_white = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int umeng_socialize_button_white_blue = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int umeng_socialize_checked = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int umeng_socialize_comment_bg = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int umeng_socialize_comment_icon = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int umeng_socialize_comment_item_bg_shape = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int umeng_socialize_comment_normal = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int umeng_socialize_comment_selected = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int umeng_socialize_commnet_header_bg = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int umeng_socialize_default_avatar = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int umeng_socialize_divider_line = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int umeng_socialize_douban_off = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int umeng_socialize_douban_on = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int umeng_socialize_evernote = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int umeng_socialize_evernote_gray = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int umeng_socialize_facebook = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int umeng_socialize_facebook_close = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int umeng_socialize_facebook_off = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int umeng_socialize_fetch_image = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int umeng_socialize_fetch_location_disabled = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int umeng_socialize_flickr = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int umeng_socialize_flickr_gray = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int umeng_socialize_follow_check = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int umeng_socialize_follow_off = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int umeng_socialize_follow_on = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int umeng_socialize_gmail_off = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int umeng_socialize_gmail_on = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int umeng_socialize_google = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int umeng_socialize_instagram_off = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int umeng_socialize_instagram_on = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int umeng_socialize_kakao = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int umeng_socialize_kakao_gray = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int umeng_socialize_laiwang = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int umeng_socialize_laiwang_dynamic = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int umeng_socialize_laiwang_dynamic_gray = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int umeng_socialize_laiwang_gray = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int umeng_socialize_light_bar_bg = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int umeng_socialize_light_bar_bg_pad = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int umeng_socialize_line = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int umeng_socialize_line_gray = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int umeng_socialize_linkedin = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int umeng_socialize_linkedin_gray = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int umeng_socialize_location_grey = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int umeng_socialize_location_ic = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int umeng_socialize_location_mark = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int umeng_socialize_location_off = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int umeng_socialize_location_on = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int umeng_socialize_nav_bar_bg = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int umeng_socialize_nav_bar_bg_pad = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int umeng_socialize_oauth_check = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int umeng_socialize_oauth_check_off = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int umeng_socialize_oauth_check_on = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int umeng_socialize_pinterest = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int umeng_socialize_pinterest_gray = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int umeng_socialize_pocket = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int umeng_socialize_pocket_gray = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int umeng_socialize_pulltorefresh_arrow = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int umeng_socialize_pv = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int umeng_socialize_qq_off = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int umeng_socialize_qq_on = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int umeng_socialize_qzone_off = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int umeng_socialize_qzone_on = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int umeng_socialize_refersh = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int umeng_socialize_renren_off = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int umeng_socialize_renren_on = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int umeng_socialize_search_icon = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int umeng_socialize_shape_solid_black = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int umeng_socialize_shape_solid_grey = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int umeng_socialize_share_music = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int umeng_socialize_share_pic = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int umeng_socialize_share_to_button = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int umeng_socialize_share_transparent_corner = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int umeng_socialize_share_video = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int umeng_socialize_shareboard_item_background = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int umeng_socialize_sidebar_normal = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int umeng_socialize_sidebar_selected = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int umeng_socialize_sidebar_selector = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int umeng_socialize_sina_off = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int umeng_socialize_sina_on = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int umeng_socialize_sms_off = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int umeng_socialize_sms_on = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int umeng_socialize_switchimage_choose = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int umeng_socialize_switchimage_unchoose = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int umeng_socialize_title_back_bt = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int umeng_socialize_title_back_bt_normal = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int umeng_socialize_title_back_bt_selected = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int umeng_socialize_title_right_bt = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int umeng_socialize_title_right_bt_normal = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int umeng_socialize_title_right_bt_selected = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int umeng_socialize_title_tab_button_left = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int umeng_socialize_title_tab_button_right = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int umeng_socialize_title_tab_left_normal = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int umeng_socialize_title_tab_left_pressed = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int umeng_socialize_title_tab_right_normal = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int umeng_socialize_title_tab_right_pressed = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int umeng_socialize_tumblr = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int umeng_socialize_tumblr_gray = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int umeng_socialize_twitter = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int umeng_socialize_tx_off = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int umeng_socialize_tx_on = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int umeng_socialize_wechat = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int umeng_socialize_wechat_gray = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int umeng_socialize_whatsapp = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int umeng_socialize_whatsapp_gray = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int umeng_socialize_window_shadow_pad = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int umeng_socialize_wxcircle = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int umeng_socialize_wxcircle_gray = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int umeng_socialize_x_button = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int umeng_socialize_yixin = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int umeng_socialize_yixin_circle = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int umeng_socialize_yixin_circle_gray = 2130837731;
            
            // aapt resource value: 0x7f0200e4
            public const int umeng_socialize_yixin_gray = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int umeng_socialize_ynote = 2130837733;
            
            // aapt resource value: 0x7f0200e6
            public const int umeng_socialize_ynote_gray = 2130837734;
            
            // aapt resource value: 0x7f0200e7
            public const int umeng_update_btn_check_off_focused_holo_light = 2130837735;
            
            // aapt resource value: 0x7f0200e8
            public const int umeng_update_btn_check_off_holo_light = 2130837736;
            
            // aapt resource value: 0x7f0200e9
            public const int umeng_update_btn_check_off_pressed_holo_light = 2130837737;
            
            // aapt resource value: 0x7f0200ea
            public const int umeng_update_btn_check_on_focused_holo_light = 2130837738;
            
            // aapt resource value: 0x7f0200eb
            public const int umeng_update_btn_check_on_holo_light = 2130837739;
            
            // aapt resource value: 0x7f0200ec
            public const int umeng_update_btn_check_on_pressed_holo_light = 2130837740;
            
            // aapt resource value: 0x7f0200ed
            public const int umeng_update_button_cancel_bg_focused = 2130837741;
            
            // aapt resource value: 0x7f0200ee
            public const int umeng_update_button_cancel_bg_normal = 2130837742;
            
            // aapt resource value: 0x7f0200ef
            public const int umeng_update_button_cancel_bg_selector = 2130837743;
            
            // aapt resource value: 0x7f0200f0
            public const int umeng_update_button_cancel_bg_tap = 2130837744;
            
            // aapt resource value: 0x7f0200f1
            public const int umeng_update_button_check_selector = 2130837745;
            
            // aapt resource value: 0x7f0200f2
            public const int umeng_update_button_close_bg_selector = 2130837746;
            
            // aapt resource value: 0x7f0200f3
            public const int umeng_update_button_ok_bg_focused = 2130837747;
            
            // aapt resource value: 0x7f0200f4
            public const int umeng_update_button_ok_bg_normal = 2130837748;
            
            // aapt resource value: 0x7f0200f5
            public const int umeng_update_button_ok_bg_selector = 2130837749;
            
            // aapt resource value: 0x7f0200f6
            public const int umeng_update_button_ok_bg_tap = 2130837750;
            
            // aapt resource value: 0x7f0200f7
            public const int umeng_update_close_bg_normal = 2130837751;
            
            // aapt resource value: 0x7f0200f8
            public const int umeng_update_close_bg_tap = 2130837752;
            
            // aapt resource value: 0x7f0200f9
            public const int umeng_update_dialog_bg = 2130837753;
            
            // aapt resource value: 0x7f0200fa
            public const int umeng_update_title_bg = 2130837754;
            
            // aapt resource value: 0x7f0200fb
            public const int umeng_update_wifi_disable = 2130837755;
            
            // aapt resource value: 0x7f0200fc
            public const int view_with_board = 2130837756;
            
            // aapt resource value: 0x7f0200fd
            public const int webview_progerssbar_style = 2130837757;
            
            // aapt resource value: 0x7f0200fe
            public const int yaoqing = 2130837758;
            
            // aapt resource value: 0x7f0200ff
            public const int yhft = 2130837759;
            
            // aapt resource value: 0x7f020100
            public const int yjs = 2130837760;
            
            // aapt resource value: 0x7f020101
            public const int prilara_baoming_banner = 2130837761;
            
            // aapt resource value: 0x7f020102
            public const int prilara_baoming_state_fail = 2130837762;
            
            // aapt resource value: 0x7f020103
            public const int prilara_baoming_state_success = 2130837763;
            
            // aapt resource value: 0x7f020104
            public const int prilara_login_banner = 2130837764;
            
            // aapt resource value: 0x7f020105
            public const int prilara_shopedit_banner_board = 2130837765;
            
            // aapt resource value: 0x7f020106
            public const int yqw = 2130837766;
            
            // aapt resource value: 0x7f020107
            public const int zd = 2130837767;
            
            // aapt resource value: 0x7f020108
            public const int active_point = 2130837768;
            
            // aapt resource value: 0x7f020109
            public const int article_pic = 2130837769;
            
            // aapt resource value: 0x7f02010a
            public const int auth_code_btn_unseleceted = 2130837770;
            
            // aapt resource value: 0x7f02010b
            public const int categroy_btn_bg = 2130837771;
            
            // aapt resource value: 0x7f02010c
            public const int fabu = 2130837772;
            
            // aapt resource value: 0x7f02010d
            public const int ic_order = 2130837773;
            
            // aapt resource value: 0x7f02010e
            public const int pricedrop = 2130837774;
            
            // aapt resource value: 0x7f02010f
            public const int qianghuo = 2130837775;
            
            // aapt resource value: 0x7f020110
            public const int scrolltabunder = 2130837776;
            
            // aapt resource value: 0x7f020111
            public const int selector_dialog_button = 2130837777;
            
            // aapt resource value: 0x7f020112
            public const int sumit_btn_seleceted = 2130837778;
            
            // aapt resource value: 0x7f020113
            public const int tabselector = 2130837779;
            
            // aapt resource value: 0x7f020114
            public const int voucher = 2130837780;
            
            // aapt resource value: 0x7f020115
            public const int webview_progress = 2130837781;
            
            // aapt resource value: 0x7f020116
            public const int yuding = 2130837782;
            
            static Drawable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f0b0080
            public const int ImageModule1 = 2131427456;
            
            // aapt resource value: 0x7f0b0075
            public const int IndexBtn = 2131427445;
            
            // aapt resource value: 0x7f0b0000
            public const int MvxBindingTagUnique = 2131427328;
            
            // aapt resource value: 0x7f0b0076
            public const int SaveBtn = 2131427446;
            
            // aapt resource value: 0x7f0b014d
            public const int action_bar = 2131427661;
            
            // aapt resource value: 0x7f0b014e
            public const int action_bar_btn1 = 2131427662;
            
            // aapt resource value: 0x7f0b0150
            public const int action_bar_btn2 = 2131427664;
            
            // aapt resource value: 0x7f0b014f
            public const int action_bar_btn2_layout = 2131427663;
            
            // aapt resource value: 0x7f0b0152
            public const int action_bar_btn3 = 2131427666;
            
            // aapt resource value: 0x7f0b0097
            public const int ad_image = 2131427479;
            
            // aapt resource value: 0x7f0b0008
            public const int arrow_tv = 2131427336;
            
            // aapt resource value: 0x7f0b0066
            public const int authcode_edittext = 2131427430;
            
            // aapt resource value: 0x7f0b0074
            public const int backBtn = 2131427444;
            
            // aapt resource value: 0x7f0b006b
            public const int banner = 2131427435;
            
            // aapt resource value: 0x7f0b006e
            public const int benyuexiaosou = 2131427438;
            
            // aapt resource value: 0x7f0b006f
            public const int benyuexiaosou_price = 2131427439;
            
            // aapt resource value: 0x7f0b006a
            public const int bg_image = 2131427434;
            
            // aapt resource value: 0x7f0b004e
            public const int bi_textview = 2131427406;
            
            // aapt resource value: 0x7f0b0131
            public const int bindableWebView = 2131427633;
            
            // aapt resource value: 0x7f0b0153
            public const int border_view = 2131427667;
            
            // aapt resource value: 0x7f0b013e
            public const int button = 2131427646;
            
            // aapt resource value: 0x7f0b008a
            public const int cancelBtn = 2131427466;
            
            // aapt resource value: 0x7f0b002b
            public const int cancel_btn = 2131427371;
            
            // aapt resource value: 0x7f0b013b
            public const int cancel_button = 2131427643;
            
            // aapt resource value: 0x7f0b0151
            public const int cartNotify_lable = 2131427665;
            
            // aapt resource value: 0x7f0b013a
            public const int clipboard_button = 2131427642;
            
            // aapt resource value: 0x7f0b00e8
            public const int com_facebook_login_activity_progress_bar = 2131427560;
            
            // aapt resource value: 0x7f0b0003
            public const int community_mvxPtrClassicFrameLayout = 2131427331;
            
            // aapt resource value: 0x7f0b013d
            public const int content = 2131427645;
            
            // aapt resource value: 0x7f0b0089
            public const int contentBtnLayout = 2131427465;
            
            // aapt resource value: 0x7f0b0091
            public const int contentEdit = 2131427473;
            
            // aapt resource value: 0x7f0b0088
            public const int contentLayout = 2131427464;
            
            // aapt resource value: 0x7f0b003d
            public const int content_Image = 2131427389;
            
            // aapt resource value: 0x7f0b0139
            public const int content_linearlayout = 2131427641;
            
            // aapt resource value: 0x7f0b0029
            public const int copylink_btn = 2131427369;
            
            // aapt resource value: 0x7f0b0010
            public const int cube_dialog_bottom = 2131427344;
            
            // aapt resource value: 0x7f0b000c
            public const int cube_dialog_content_container = 2131427340;
            
            // aapt resource value: 0x7f0b000f
            public const int cube_dialog_message = 2131427343;
            
            // aapt resource value: 0x7f0b000d
            public const int cube_dialog_title = 2131427341;
            
            // aapt resource value: 0x7f0b0011
            public const int cube_mints_base_block_menu_item_title = 2131427345;
            
            // aapt resource value: 0x7f0b001a
            public const int cube_mints_base_list_menu_item_title = 2131427354;
            
            // aapt resource value: 0x7f0b0013
            public const int cube_mints_content_frame_content = 2131427347;
            
            // aapt resource value: 0x7f0b0012
            public const int cube_mints_content_frame_title_header = 2131427346;
            
            // aapt resource value: 0x7f0b0024
            public const int cube_views_load_more_default_footer_text_view = 2131427364;
            
            // aapt resource value: 0x7f0b0148
            public const int discrib_text = 2131427656;
            
            // aapt resource value: 0x7f0b004a
            public const int dropdwonlist_filtrate = 2131427402;
            
            // aapt resource value: 0x7f0b0049
            public const int dropdwonlist_lirun = 2131427401;
            
            // aapt resource value: 0x7f0b0048
            public const int dropdwonlist_rank = 2131427400;
            
            // aapt resource value: 0x7f0b0142
            public const int edit = 2131427650;
            
            // aapt resource value: 0x7f0b0014
            public const int fragment_block_menu_block_list = 2131427348;
            
            // aapt resource value: 0x7f0b0047
            public const int fragment_content = 2131427399;
            
            // aapt resource value: 0x7f0b0092
            public const int fullScreenAdsImage = 2131427474;
            
            // aapt resource value: 0x7f0b0069
            public const int get_cash = 2131427433;
            
            // aapt resource value: 0x7f0b0050
            public const int gong2_textview = 2131427408;
            
            // aapt resource value: 0x7f0b004c
            public const int gong_textview = 2131427404;
            
            // aapt resource value: 0x7f0b0087
            public const int half_textview = 2131427463;
            
            // aapt resource value: 0x7f0b0052
            public const int hasmoreText = 2131427410;
            
            // aapt resource value: 0x7f0b00e7
            public const int header = 2131427559;
            
            // aapt resource value: 0x7f0b0061
            public const int headerColorView = 2131427425;
            
            // aapt resource value: 0x7f0b0135
            public const int header_left_btn = 2131427637;
            
            // aapt resource value: 0x7f0b0133
            public const int header_left_tv = 2131427635;
            
            // aapt resource value: 0x7f0b0006
            public const int header_listview = 2131427334;
            
            // aapt resource value: 0x7f0b0035
            public const int header_listview_jrrm = 2131427381;
            
            // aapt resource value: 0x7f0b0034
            public const int header_listview_xltm = 2131427380;
            
            // aapt resource value: 0x7f0b0136
            public const int header_right_btn = 2131427638;
            
            // aapt resource value: 0x7f0b0137
            public const int header_right_tv = 2131427639;
            
            // aapt resource value: 0x7f0b0037
            public const int header_tabs = 2131427383;
            
            // aapt resource value: 0x7f0b0134
            public const int header_text = 2131427636;
            
            // aapt resource value: 0x7f0b0038
            public const int header_zzjx_listview = 2131427384;
            
            // aapt resource value: 0x7f0b002e
            public const int home_viewpager = 2131427374;
            
            // aapt resource value: 0x7f0b0095
            public const int iconTextView = 2131427477;
            
            // aapt resource value: 0x7f0b0030
            public const int imagebtn = 2131427376;
            
            // aapt resource value: 0x7f0b0053
            public const int isloadingLayout = 2131427411;
            
            // aapt resource value: 0x7f0b005b
            public const int item_1img_contentimg = 2131427419;
            
            // aapt resource value: 0x7f0b005c
            public const int item_default_content = 2131427420;
            
            // aapt resource value: 0x7f0b0016
            public const int iv_title_bar_left = 2131427350;
            
            // aapt resource value: 0x7f0b0060
            public const int jbbutton = 2131427424;
            
            // aapt resource value: 0x7f0b0051
            public const int je_textview = 2131427409;
            
            // aapt resource value: 0x7f0b003b
            public const int jjksTextView = 2131427387;
            
            // aapt resource value: 0x7f0b003c
            public const int jjksView = 2131427388;
            
            // aapt resource value: 0x7f0b0155
            public const int line = 2131427669;
            
            // aapt resource value: 0x7f0b0004
            public const int list = 2131427332;
            
            // aapt resource value: 0x7f0b00c7
            public const int listView = 2131427527;
            
            // aapt resource value: 0x7f0b0064
            public const int lj_income_ptr = 2131427428;
            
            // aapt resource value: 0x7f0b009b
            public const int loading = 2131427483;
            
            // aapt resource value: 0x7f0b006d
            public const int logo = 2131427437;
            
            // aapt resource value: 0x7f0b0017
            public const int ly_title_bar_center = 2131427351;
            
            // aapt resource value: 0x7f0b0015
            public const int ly_title_bar_left = 2131427349;
            
            // aapt resource value: 0x7f0b0019
            public const int ly_title_bar_right = 2131427353;
            
            // aapt resource value: 0x7f0b0078
            public const int mFrameLayout = 2131427448;
            
            // aapt resource value: 0x7f0b0079
            public const int mViewPager = 2131427449;
            
            // aapt resource value: 0x7f0b013c
            public const int main_login = 2131427644;
            
            // aapt resource value: 0x7f0b000b
            public const int material_background = 2131427339;
            
            // aapt resource value: 0x7f0b000e
            public const int message_content_view = 2131427342;
            
            // aapt resource value: 0x7f0b0054
            public const int message_itme_image1 = 2131427412;
            
            // aapt resource value: 0x7f0b0059
            public const int message_itme_image2 = 2131427417;
            
            // aapt resource value: 0x7f0b005a
            public const int message_itme_image3 = 2131427418;
            
            // aapt resource value: 0x7f0b0149
            public const int model_label = 2131427657;
            
            // aapt resource value: 0x7f0b007e
            public const int more_text = 2131427454;
            
            // aapt resource value: 0x7f0b015a
            public const int msg = 2131427674;
            
            // aapt resource value: 0x7f0b0096
            public const int msgTextView = 2131427478;
            
            // aapt resource value: 0x7f0b013f
            public const int msgTv = 2131427647;
            
            // aapt resource value: 0x7f0b0146
            public const int mvxListView = 2131427654;
            
            // aapt resource value: 0x7f0b0077
            public const int mvxPhotoViewer = 2131427447;
            
            // aapt resource value: 0x7f0b002f
            public const int mvxPtrClassicFrameLayout = 2131427375;
            
            // aapt resource value: 0x7f0b0063
            public const int my_shoplogo = 2131427427;
            
            // aapt resource value: 0x7f0b002c
            public const int mybindableWebView = 2131427372;
            
            // aapt resource value: 0x7f0b004b
            public const int name_textview = 2131427403;
            
            // aapt resource value: 0x7f0b0070
            public const int nav_bg1 = 2131427440;
            
            // aapt resource value: 0x7f0b0071
            public const int nav_bg2 = 2131427441;
            
            // aapt resource value: 0x7f0b0072
            public const int nav_bg3 = 2131427442;
            
            // aapt resource value: 0x7f0b0145
            public const int net_notify = 2131427653;
            
            // aapt resource value: 0x7f0b0144
            public const int no_net_logo = 2131427652;
            
            // aapt resource value: 0x7f0b0138
            public const int notify_tv = 2131427640;
            
            // aapt resource value: 0x7f0b014a
            public const int num_label = 2131427658;
            
            // aapt resource value: 0x7f0b004d
            public const int num_textview = 2131427405;
            
            // aapt resource value: 0x7f0b0093
            public const int passTextView = 2131427475;
            
            // aapt resource value: 0x7f0b0026
            public const int penyouq_btn = 2131427366;
            
            // aapt resource value: 0x7f0b004f
            public const int phone_textview = 2131427407;
            
            // aapt resource value: 0x7f0b0094
            public const int picture = 2131427476;
            
            // aapt resource value: 0x7f0b0005
            public const int pictureRolling = 2131427333;
            
            // aapt resource value: 0x7f0b008b
            public const int platform_btn1 = 2131427467;
            
            // aapt resource value: 0x7f0b008c
            public const int platform_btn2 = 2131427468;
            
            // aapt resource value: 0x7f0b008d
            public const int platform_btn3 = 2131427469;
            
            // aapt resource value: 0x7f0b008e
            public const int platform_btn4 = 2131427470;
            
            // aapt resource value: 0x7f0b008f
            public const int platform_btn5 = 2131427471;
            
            // aapt resource value: 0x7f0b0143
            public const int pointContent = 2131427651;
            
            // aapt resource value: 0x7f0b007a
            public const int pointLinearLayout = 2131427450;
            
            // aapt resource value: 0x7f0b0044
            public const int price_tv = 2131427396;
            
            // aapt resource value: 0x7f0b0043
            public const int productImage1 = 2131427395;
            
            // aapt resource value: 0x7f0b0045
            public const int productImage2 = 2131427397;
            
            // aapt resource value: 0x7f0b014c
            public const int product_img = 2131427660;
            
            // aapt resource value: 0x7f0b00f3
            public const int progress_bar_parent = 2131427571;
            
            // aapt resource value: 0x7f0b0099
            public const int progress_frame = 2131427481;
            
            // aapt resource value: 0x7f0b0098
            public const int promoter_frame = 2131427480;
            
            // aapt resource value: 0x7f0b0022
            public const int ptr_classic_header_rotate_view = 2131427362;
            
            // aapt resource value: 0x7f0b0021
            public const int ptr_classic_header_rotate_view_header_last_update = 2131427361;
            
            // aapt resource value: 0x7f0b001f
            public const int ptr_classic_header_rotate_view_header_text = 2131427359;
            
            // aapt resource value: 0x7f0b0020
            public const int ptr_classic_header_rotate_view_header_title = 2131427360;
            
            // aapt resource value: 0x7f0b0023
            public const int ptr_classic_header_rotate_view_progressbar = 2131427363;
            
            // aapt resource value: 0x7f0b010c
            public const int pull_to_refresh_image = 2131427596;
            
            // aapt resource value: 0x7f0b010b
            public const int pull_to_refresh_progress = 2131427595;
            
            // aapt resource value: 0x7f0b010d
            public const int pull_to_refresh_text = 2131427597;
            
            // aapt resource value: 0x7f0b010e
            public const int pull_to_refresh_updated_at = 2131427598;
            
            // aapt resource value: 0x7f0b0067
            public const int pwd_edittext = 2131427431;
            
            // aapt resource value: 0x7f0b0027
            public const int qqfriend_btn = 2131427367;
            
            // aapt resource value: 0x7f0b0028
            public const int qqzone_btn = 2131427368;
            
            // aapt resource value: 0x7f0b0159
            public const int qr_codetextView = 2131427673;
            
            // aapt resource value: 0x7f0b005d
            public const int realtabcontent = 2131427421;
            
            // aapt resource value: 0x7f0b007f
            public const int reply_ShopLogo = 2131427455;
            
            // aapt resource value: 0x7f0b007b
            public const int reply_content = 2131427451;
            
            // aapt resource value: 0x7f0b0081
            public const int reply_itme_image1 = 2131427457;
            
            // aapt resource value: 0x7f0b0082
            public const int reply_itme_image2 = 2131427458;
            
            // aapt resource value: 0x7f0b0083
            public const int reply_itme_image3 = 2131427459;
            
            // aapt resource value: 0x7f0b0058
            public const int replycount = 2131427416;
            
            // aapt resource value: 0x7f0b0057
            public const int replycountlogo = 2131427415;
            
            // aapt resource value: 0x7f0b0084
            public const int screen_snapshot_imageview = 2131427460;
            
            // aapt resource value: 0x7f0b002d
            public const int scroll_tab_bar = 2131427373;
            
            // aapt resource value: 0x7f0b0009
            public const int scrolltab_content = 2131427337;
            
            // aapt resource value: 0x7f0b000a
            public const int scrolltab_content_tablerow = 2131427338;
            
            // aapt resource value: 0x7f0b0085
            public const int scrshot_previewImg = 2131427461;
            
            // aapt resource value: 0x7f0b0046
            public const int search_btn = 2131427398;
            
            // aapt resource value: 0x7f0b00c6
            public const int search_text = 2131427526;
            
            // aapt resource value: 0x7f0b00c3
            public const int section = 2131427523;
            
            // aapt resource value: 0x7f0b0154
            public const int self_buy_btn = 2131427668;
            
            // aapt resource value: 0x7f0b0090
            public const int sendBtn = 2131427472;
            
            // aapt resource value: 0x7f0b0156
            public const int shopLogo = 2131427670;
            
            // aapt resource value: 0x7f0b0157
            public const int shopName = 2131427671;
            
            // aapt resource value: 0x7f0b005e
            public const int shop_logo = 2131427422;
            
            // aapt resource value: 0x7f0b005f
            public const int shop_name = 2131427423;
            
            // aapt resource value: 0x7f0b00c8
            public const int slideBar = 2131427528;
            
            // aapt resource value: 0x7f0b002a
            public const int sms_btn = 2131427370;
            
            // aapt resource value: 0x7f0b0007
            public const int spinner_tv = 2131427335;
            
            // aapt resource value: 0x7f0b009a
            public const int status_msg = 2131427482;
            
            // aapt resource value: 0x7f0b0147
            public const int submitButton = 2131427655;
            
            // aapt resource value: 0x7f0b014b
            public const int submit_btn = 2131427659;
            
            // aapt resource value: 0x7f0b007c
            public const int text1 = 2131427452;
            
            // aapt resource value: 0x7f0b007d
            public const int text2 = 2131427453;
            
            // aapt resource value: 0x7f0b0001
            public const int thru = 2131427329;
            
            // aapt resource value: 0x7f0b0141
            public const int tip = 2131427649;
            
            // aapt resource value: 0x7f0b00c4
            public const int title = 2131427524;
            
            // aapt resource value: 0x7f0b006c
            public const int titleTextView = 2131427436;
            
            // aapt resource value: 0x7f0b0062
            public const int title_textview = 2131427426;
            
            // aapt resource value: 0x7f0b0086
            public const int toolbar_layout = 2131427462;
            
            // aapt resource value: 0x7f0b003e
            public const int tv1 = 2131427390;
            
            // aapt resource value: 0x7f0b003f
            public const int tv2 = 2131427391;
            
            // aapt resource value: 0x7f0b0040
            public const int tv3 = 2131427392;
            
            // aapt resource value: 0x7f0b0042
            public const int tv4 = 2131427394;
            
            // aapt resource value: 0x7f0b0041
            public const int tv5 = 2131427393;
            
            // aapt resource value: 0x7f0b0018
            public const int tv_title_bar_title = 2131427352;
            
            // aapt resource value: 0x7f0b00aa
            public const int umeng_common_icon_view = 2131427498;
            
            // aapt resource value: 0x7f0b00ae
            public const int umeng_common_notification = 2131427502;
            
            // aapt resource value: 0x7f0b00ab
            public const int umeng_common_notification_controller = 2131427499;
            
            // aapt resource value: 0x7f0b00b1
            public const int umeng_common_progress_bar = 2131427505;
            
            // aapt resource value: 0x7f0b00b0
            public const int umeng_common_progress_text = 2131427504;
            
            // aapt resource value: 0x7f0b00ad
            public const int umeng_common_rich_notification_cancel = 2131427501;
            
            // aapt resource value: 0x7f0b00ac
            public const int umeng_common_rich_notification_continue = 2131427500;
            
            // aapt resource value: 0x7f0b00af
            public const int umeng_common_title = 2131427503;
            
            // aapt resource value: 0x7f0b00b4
            public const int umeng_socialize_action_comment_im = 2131427508;
            
            // aapt resource value: 0x7f0b00b5
            public const int umeng_socialize_action_comment_tv = 2131427509;
            
            // aapt resource value: 0x7f0b00b9
            public const int umeng_socialize_action_like_tv = 2131427513;
            
            // aapt resource value: 0x7f0b00c1
            public const int umeng_socialize_action_pv_im = 2131427521;
            
            // aapt resource value: 0x7f0b00c2
            public const int umeng_socialize_action_pv_tv = 2131427522;
            
            // aapt resource value: 0x7f0b00bc
            public const int umeng_socialize_action_share_im = 2131427516;
            
            // aapt resource value: 0x7f0b00bd
            public const int umeng_socialize_action_share_tv = 2131427517;
            
            // aapt resource value: 0x7f0b00bf
            public const int umeng_socialize_action_user_center_im = 2131427519;
            
            // aapt resource value: 0x7f0b00c0
            public const int umeng_socialize_action_user_center_tv = 2131427520;
            
            // aapt resource value: 0x7f0b00cb
            public const int umeng_socialize_alert_body = 2131427531;
            
            // aapt resource value: 0x7f0b00cd
            public const int umeng_socialize_alert_button = 2131427533;
            
            // aapt resource value: 0x7f0b00cc
            public const int umeng_socialize_alert_footer = 2131427532;
            
            // aapt resource value: 0x7f0b00a1
            public const int umeng_socialize_avatar_imv = 2131427489;
            
            // aapt resource value: 0x7f0b00d4
            public const int umeng_socialize_bind_cancel = 2131427540;
            
            // aapt resource value: 0x7f0b00d2
            public const int umeng_socialize_bind_douban = 2131427538;
            
            // aapt resource value: 0x7f0b00d3
            public const int umeng_socialize_bind_no_tip = 2131427539;
            
            // aapt resource value: 0x7f0b00ce
            public const int umeng_socialize_bind_qzone = 2131427534;
            
            // aapt resource value: 0x7f0b00d1
            public const int umeng_socialize_bind_renren = 2131427537;
            
            // aapt resource value: 0x7f0b00d0
            public const int umeng_socialize_bind_sina = 2131427536;
            
            // aapt resource value: 0x7f0b00cf
            public const int umeng_socialize_bind_tel = 2131427535;
            
            // aapt resource value: 0x7f0b00d7
            public const int umeng_socialize_comment_avatar = 2131427543;
            
            // aapt resource value: 0x7f0b00b3
            public const int umeng_socialize_comment_bt = 2131427507;
            
            // aapt resource value: 0x7f0b00d5
            public const int umeng_socialize_comment_item = 2131427541;
            
            // aapt resource value: 0x7f0b00d9
            public const int umeng_socialize_comment_item_content = 2131427545;
            
            // aapt resource value: 0x7f0b00db
            public const int umeng_socialize_comment_item_has_location = 2131427547;
            
            // aapt resource value: 0x7f0b00d8
            public const int umeng_socialize_comment_item_name = 2131427544;
            
            // aapt resource value: 0x7f0b00d6
            public const int umeng_socialize_comment_item_profile_gp = 2131427542;
            
            // aapt resource value: 0x7f0b00da
            public const int umeng_socialize_comment_item_time = 2131427546;
            
            // aapt resource value: 0x7f0b00e5
            public const int umeng_socialize_comment_list = 2131427557;
            
            // aapt resource value: 0x7f0b00e6
            public const int umeng_socialize_comment_list_progress = 2131427558;
            
            // aapt resource value: 0x7f0b00df
            public const int umeng_socialize_comment_more_root = 2131427551;
            
            // aapt resource value: 0x7f0b00e4
            public const int umeng_socialize_comment_write = 2131427556;
            
            // aapt resource value: 0x7f0b00e0
            public const int umeng_socialize_content = 2131427552;
            
            // aapt resource value: 0x7f0b0128
            public const int umeng_socialize_divider = 2131427624;
            
            // aapt resource value: 0x7f0b00eb
            public const int umeng_socialize_first_area = 2131427563;
            
            // aapt resource value: 0x7f0b00ea
            public const int umeng_socialize_first_area_title = 2131427562;
            
            // aapt resource value: 0x7f0b00f0
            public const int umeng_socialize_follow = 2131427568;
            
            // aapt resource value: 0x7f0b00f1
            public const int umeng_socialize_follow_check = 2131427569;
            
            // aapt resource value: 0x7f0b0102
            public const int umeng_socialize_follow_layout = 2131427586;
            
            // aapt resource value: 0x7f0b00ee
            public const int umeng_socialize_full_alert_dialog_divider = 2131427566;
            
            // aapt resource value: 0x7f0b00a3
            public const int umeng_socialize_full_alert_dialog_item_icon = 2131427491;
            
            // aapt resource value: 0x7f0b00a5
            public const int umeng_socialize_full_alert_dialog_item_status = 2131427493;
            
            // aapt resource value: 0x7f0b00a4
            public const int umeng_socialize_full_alert_dialog_item_text = 2131427492;
            
            // aapt resource value: 0x7f0b00b2
            public const int umeng_socialize_funcation_area = 2131427506;
            
            // aapt resource value: 0x7f0b011c
            public const int umeng_socialize_ic = 2131427612;
            
            // aapt resource value: 0x7f0b0125
            public const int umeng_socialize_icon = 2131427621;
            
            // aapt resource value: 0x7f0b00de
            public const int umeng_socialize_info = 2131427550;
            
            // aapt resource value: 0x7f0b00b6
            public const int umeng_socialize_like_bt = 2131427510;
            
            // aapt resource value: 0x7f0b00ba
            public const int umeng_socialize_like_bt_progress = 2131427514;
            
            // aapt resource value: 0x7f0b00b7
            public const int umeng_socialize_like_bt_show = 2131427511;
            
            // aapt resource value: 0x7f0b00b8
            public const int umeng_socialize_like_icon = 2131427512;
            
            // aapt resource value: 0x7f0b00e3
            public const int umeng_socialize_line_edit = 2131427555;
            
            // aapt resource value: 0x7f0b00c5
            public const int umeng_socialize_line_serach = 2131427525;
            
            // aapt resource value: 0x7f0b009e
            public const int umeng_socialize_list_fds = 2131427486;
            
            // aapt resource value: 0x7f0b00a0
            public const int umeng_socialize_list_fds_root = 2131427488;
            
            // aapt resource value: 0x7f0b009f
            public const int umeng_socialize_list_progress = 2131427487;
            
            // aapt resource value: 0x7f0b009d
            public const int umeng_socialize_list_recently_fds_root = 2131427485;
            
            // aapt resource value: 0x7f0b011a
            public const int umeng_socialize_load_error = 2131427610;
            
            // aapt resource value: 0x7f0b00f8
            public const int umeng_socialize_location_ic = 2131427576;
            
            // aapt resource value: 0x7f0b00f9
            public const int umeng_socialize_location_progressbar = 2131427577;
            
            // aapt resource value: 0x7f0b0121
            public const int umeng_socialize_loginAddr = 2131427617;
            
            // aapt resource value: 0x7f0b0120
            public const int umeng_socialize_loginButton = 2131427616;
            
            // aapt resource value: 0x7f0b011e
            public const int umeng_socialize_loginNm = 2131427614;
            
            // aapt resource value: 0x7f0b011f
            public const int umeng_socialize_login_switch = 2131427615;
            
            // aapt resource value: 0x7f0b00dc
            public const int umeng_socialize_map = 2131427548;
            
            // aapt resource value: 0x7f0b00dd
            public const int umeng_socialize_map_invisable = 2131427549;
            
            // aapt resource value: 0x7f0b0126
            public const int umeng_socialize_msg = 2131427622;
            
            // aapt resource value: 0x7f0b00e2
            public const int umeng_socialize_pb = 2131427554;
            
            // aapt resource value: 0x7f0b00a8
            public const int umeng_socialize_platforms_lv = 2131427496;
            
            // aapt resource value: 0x7f0b00a9
            public const int umeng_socialize_platforms_lv_second = 2131427497;
            
            // aapt resource value: 0x7f0b00f5
            public const int umeng_socialize_post_comment_bottom_area = 2131427573;
            
            // aapt resource value: 0x7f0b00fb
            public const int umeng_socialize_post_comment_edittext = 2131427579;
            
            // aapt resource value: 0x7f0b00fc
            public const int umeng_socialize_post_comment_fetch_img = 2131427580;
            
            // aapt resource value: 0x7f0b00f6
            public const int umeng_socialize_post_comment_location = 2131427574;
            
            // aapt resource value: 0x7f0b00f7
            public const int umeng_socialize_post_comment_previewImg = 2131427575;
            
            // aapt resource value: 0x7f0b00f4
            public const int umeng_socialize_post_comment_titlebar = 2131427572;
            
            // aapt resource value: 0x7f0b00fd
            public const int umeng_socialize_post_cws_ic = 2131427581;
            
            // aapt resource value: 0x7f0b00fe
            public const int umeng_socialize_post_cws_selected = 2131427582;
            
            // aapt resource value: 0x7f0b010a
            public const int umeng_socialize_post_fetch_image = 2131427594;
            
            // aapt resource value: 0x7f0b00fa
            public const int umeng_socialize_post_ws_area = 2131427578;
            
            // aapt resource value: 0x7f0b00c9
            public const int umeng_socialize_progress = 2131427529;
            
            // aapt resource value: 0x7f0b00ed
            public const int umeng_socialize_second_area = 2131427565;
            
            // aapt resource value: 0x7f0b00ec
            public const int umeng_socialize_second_area_title = 2131427564;
            
            // aapt resource value: 0x7f0b0122
            public const int umeng_socialize_share_area = 2131427618;
            
            // aapt resource value: 0x7f0b0104
            public const int umeng_socialize_share_at = 2131427588;
            
            // aapt resource value: 0x7f0b0101
            public const int umeng_socialize_share_bottom_area = 2131427585;
            
            // aapt resource value: 0x7f0b00bb
            public const int umeng_socialize_share_bt = 2131427515;
            
            // aapt resource value: 0x7f0b0124
            public const int umeng_socialize_share_config_area = 2131427620;
            
            // aapt resource value: 0x7f0b0108
            public const int umeng_socialize_share_edittext = 2131427592;
            
            // aapt resource value: 0x7f0b00a7
            public const int umeng_socialize_share_info = 2131427495;
            
            // aapt resource value: 0x7f0b0103
            public const int umeng_socialize_share_location = 2131427587;
            
            // aapt resource value: 0x7f0b0105
            public const int umeng_socialize_share_previewImg = 2131427589;
            
            // aapt resource value: 0x7f0b0107
            public const int umeng_socialize_share_previewImg_progressbar = 2131427591;
            
            // aapt resource value: 0x7f0b0106
            public const int umeng_socialize_share_previewImg_remove = 2131427590;
            
            // aapt resource value: 0x7f0b00ff
            public const int umeng_socialize_share_root = 2131427583;
            
            // aapt resource value: 0x7f0b0100
            public const int umeng_socialize_share_titlebar = 2131427584;
            
            // aapt resource value: 0x7f0b0123
            public const int umeng_socialize_share_tv = 2131427619;
            
            // aapt resource value: 0x7f0b0109
            public const int umeng_socialize_share_word_num = 2131427593;
            
            // aapt resource value: 0x7f0b010f
            public const int umeng_socialize_shareboard_image = 2131427599;
            
            // aapt resource value: 0x7f0b0110
            public const int umeng_socialize_shareboard_pltform_name = 2131427600;
            
            // aapt resource value: 0x7f0b0111
            public const int umeng_socialize_spinner_img = 2131427601;
            
            // aapt resource value: 0x7f0b0112
            public const int umeng_socialize_spinner_txt = 2131427602;
            
            // aapt resource value: 0x7f0b009c
            public const int umeng_socialize_switcher = 2131427484;
            
            // aapt resource value: 0x7f0b00e1
            public const int umeng_socialize_text = 2131427553;
            
            // aapt resource value: 0x7f0b00a2
            public const int umeng_socialize_text_view = 2131427490;
            
            // aapt resource value: 0x7f0b00ca
            public const int umeng_socialize_tipinfo = 2131427530;
            
            // aapt resource value: 0x7f0b00a6
            public const int umeng_socialize_title = 2131427494;
            
            // aapt resource value: 0x7f0b0113
            public const int umeng_socialize_title_bar_leftBt = 2131427603;
            
            // aapt resource value: 0x7f0b0114
            public const int umeng_socialize_title_bar_middleTv = 2131427604;
            
            // aapt resource value: 0x7f0b0115
            public const int umeng_socialize_title_bar_middle_tab = 2131427605;
            
            // aapt resource value: 0x7f0b0118
            public const int umeng_socialize_title_bar_rightBt = 2131427608;
            
            // aapt resource value: 0x7f0b0119
            public const int umeng_socialize_title_bar_rightBt_progress = 2131427609;
            
            // aapt resource value: 0x7f0b0116
            public const int umeng_socialize_title_middle_left = 2131427606;
            
            // aapt resource value: 0x7f0b0117
            public const int umeng_socialize_title_middle_right = 2131427607;
            
            // aapt resource value: 0x7f0b011d
            public const int umeng_socialize_title_tv = 2131427613;
            
            // aapt resource value: 0x7f0b00ef
            public const int umeng_socialize_titlebar = 2131427567;
            
            // aapt resource value: 0x7f0b0127
            public const int umeng_socialize_toggle = 2131427623;
            
            // aapt resource value: 0x7f0b011b
            public const int umeng_socialize_ucenter_info = 2131427611;
            
            // aapt resource value: 0x7f0b00be
            public const int umeng_socialize_user_center_bt = 2131427518;
            
            // aapt resource value: 0x7f0b012c
            public const int umeng_update_content = 2131427628;
            
            // aapt resource value: 0x7f0b0129
            public const int umeng_update_frame = 2131427625;
            
            // aapt resource value: 0x7f0b012f
            public const int umeng_update_id_cancel = 2131427631;
            
            // aapt resource value: 0x7f0b012d
            public const int umeng_update_id_check = 2131427629;
            
            // aapt resource value: 0x7f0b012b
            public const int umeng_update_id_close = 2131427627;
            
            // aapt resource value: 0x7f0b0130
            public const int umeng_update_id_ignore = 2131427632;
            
            // aapt resource value: 0x7f0b012e
            public const int umeng_update_id_ok = 2131427630;
            
            // aapt resource value: 0x7f0b012a
            public const int umeng_update_wifi_indicator = 2131427626;
            
            // aapt resource value: 0x7f0b00e9
            public const int umeng_xp_ScrollView = 2131427561;
            
            // aapt resource value: 0x7f0b0002
            public const int underline = 2131427330;
            
            // aapt resource value: 0x7f0b001c
            public const int update_notification_icon = 2131427356;
            
            // aapt resource value: 0x7f0b001b
            public const int update_notification_layout = 2131427355;
            
            // aapt resource value: 0x7f0b001e
            public const int update_notification_progress = 2131427358;
            
            // aapt resource value: 0x7f0b001d
            public const int update_notification_text = 2131427357;
            
            // aapt resource value: 0x7f0b0073
            public const int viewpager = 2131427443;
            
            // aapt resource value: 0x7f0b00f2
            public const int webView = 2131427570;
            
            // aapt resource value: 0x7f0b0158
            public const int weixin = 2131427672;
            
            // aapt resource value: 0x7f0b0025
            public const int weixin_btn = 2131427365;
            
            // aapt resource value: 0x7f0b0140
            public const int ximageView = 2131427648;
            
            // aapt resource value: 0x7f0b0032
            public const int xltm_mode = 2131427378;
            
            // aapt resource value: 0x7f0b0132
            public const int prilara_title_bar = 2131427634;
            
            // aapt resource value: 0x7f0b0033
            public const int prilaraclassheader = 2131427379;
            
            // aapt resource value: 0x7f0b0031
            public const int prilaraclassheader_totalproduct = 2131427377;
            
            // aapt resource value: 0x7f0b0068
            public const int yuan = 2131427432;
            
            // aapt resource value: 0x7f0b0065
            public const int yzm_mark = 2131427429;
            
            // aapt resource value: 0x7f0b0056
            public const int zancount = 2131427414;
            
            // aapt resource value: 0x7f0b0055
            public const int zancountlogo = 2131427413;
            
            // aapt resource value: 0x7f0b0039
            public const int zzjxTextView = 2131427385;
            
            // aapt resource value: 0x7f0b003a
            public const int zzjxView = 2131427386;
            
            // aapt resource value: 0x7f0b0036
            public const int zzjx_mode = 2131427382;
            
            // aapt resource value: 0x7f0b015b
            public const int Addpicture_image = 2131427675;
            
            // aapt resource value: 0x7f0b015c
            public const int BindableWebView = 2131427676;
            
            // aapt resource value: 0x7f0b015d
            public const int ContentTitle = 2131427677;
            
            // aapt resource value: 0x7f0b015e
            public const int HeaderLeft = 2131427678;
            
            // aapt resource value: 0x7f0b015f
            public const int HeaderRight = 2131427679;
            
            // aapt resource value: 0x7f0b0160
            public const int HeaderTitle = 2131427680;
            
            // aapt resource value: 0x7f0b0161
            public const int HomeImageRolling = 2131427681;
            
            // aapt resource value: 0x7f0b0162
            public const int HomeMessageListSearch = 2131427682;
            
            // aapt resource value: 0x7f0b0163
            public const int HomeSearchEditView = 2131427683;
            
            // aapt resource value: 0x7f0b0164
            public const int Isloading = 2131427684;
            
            // aapt resource value: 0x7f0b0165
            public const int LoadState = 2131427685;
            
            // aapt resource value: 0x7f0b0166
            public const int MessagesListView = 2131427686;
            
            // aapt resource value: 0x7f0b0167
            public const int NavigationLeft = 2131427687;
            
            // aapt resource value: 0x7f0b0168
            public const int NavigationRight = 2131427688;
            
            // aapt resource value: 0x7f0b0169
            public const int PageHeader_LeftButton = 2131427689;
            
            // aapt resource value: 0x7f0b016a
            public const int PageHeader_NotifyCount = 2131427690;
            
            // aapt resource value: 0x7f0b016b
            public const int PageHeader_RightButton = 2131427691;
            
            // aapt resource value: 0x7f0b016c
            public const int PageHeader_TVTitle = 2131427692;
            
            // aapt resource value: 0x7f0b016d
            public const int PrilaraHome_HeaderListItem_RecommendImg = 2131427693;
            
            // aapt resource value: 0x7f0b016e
            public const int PrilaraHome_HeaderListItem_RecommendImg2 = 2131427694;
            
            // aapt resource value: 0x7f0b016f
            public const int PrilaraHome_JRRMListView = 2131427695;
            
            // aapt resource value: 0x7f0b0170
            public const int PrilaraHome_ListView = 2131427696;
            
            // aapt resource value: 0x7f0b0171
            public const int PrilaraHome_XLTMListView = 2131427697;
            
            // aapt resource value: 0x7f0b0172
            public const int ReplyItem_ChildReplyModuleTextView1 = 2131427698;
            
            // aapt resource value: 0x7f0b0173
            public const int ReplyItem_ChildReplyModuleTextView2 = 2131427699;
            
            // aapt resource value: 0x7f0b0174
            public const int ReplyItem_ChildReplyModuleTextView3 = 2131427700;
            
            // aapt resource value: 0x7f0b0175
            public const int ReplyItem_ImageModule_image1 = 2131427701;
            
            // aapt resource value: 0x7f0b0176
            public const int ReplyItem_ImageModule_image2 = 2131427702;
            
            // aapt resource value: 0x7f0b0177
            public const int ReplyItem_ImageModule_image3 = 2131427703;
            
            // aapt resource value: 0x7f0b0178
            public const int SearchTabsListView = 2131427704;
            
            // aapt resource value: 0x7f0b0179
            public const int TelvovexHome_ZZJX = 2131427705;
            
            // aapt resource value: 0x7f0b017a
            public const int Title = 2131427706;
            
            // aapt resource value: 0x7f0b017b
            public const int XLeft = 2131427707;
            
            // aapt resource value: 0x7f0b017c
            public const int XRight = 2131427708;
            
            // aapt resource value: 0x7f0b017d
            public const int XTitle = 2131427709;
            
            // aapt resource value: 0x7f0b017e
            public const int actionBar = 2131427710;
            
            // aapt resource value: 0x7f0b017f
            public const int actionBarBtn1 = 2131427711;
            
            // aapt resource value: 0x7f0b0180
            public const int actionBarBtn2 = 2131427712;
            
            // aapt resource value: 0x7f0b0181
            public const int actionBarBtn3 = 2131427713;
            
            // aapt resource value: 0x7f0b0182
            public const int allbuydoubles = 2131427714;
            
            // aapt resource value: 0x7f0b0183
            public const int attachment_container = 2131427715;
            
            // aapt resource value: 0x7f0b0184
            public const int authcodeEditText = 2131427716;
            
            // aapt resource value: 0x7f0b0185
            public const int back_xtextview = 2131427717;
            
            // aapt resource value: 0x7f0b0186
            public const int backbtn = 2131427718;
            
            // aapt resource value: 0x7f0b0187
            public const int border = 2131427719;
            
            // aapt resource value: 0x7f0b0188
            public const int btnHeader_Left = 2131427720;
            
            // aapt resource value: 0x7f0b0189
            public const int btnHeader_Right = 2131427721;
            
            // aapt resource value: 0x7f0b018a
            public const int btnLeft = 2131427722;
            
            // aapt resource value: 0x7f0b018b
            public const int btnRight = 2131427723;
            
            // aapt resource value: 0x7f0b018c
            public const int buyView_product_img = 2131427724;
            
            // aapt resource value: 0x7f0b018d
            public const int classheader_contentlayout = 2131427725;
            
            // aapt resource value: 0x7f0b018e
            public const int classheader_title = 2131427726;
            
            // aapt resource value: 0x7f0b018f
            public const int dotLinearLayout = 2131427727;
            
            // aapt resource value: 0x7f0b0190
            public const int dropdownhometv = 2131427728;
            
            // aapt resource value: 0x7f0b0191
            public const int dropdownicontv = 2131427729;
            
            // aapt resource value: 0x7f0b0192
            public const int header1 = 2131427730;
            
            // aapt resource value: 0x7f0b0193
            public const int headerTextView = 2131427731;
            
            // aapt resource value: 0x7f0b0194
            public const int header_center = 2131427732;
            
            // aapt resource value: 0x7f0b0195
            public const int header_left = 2131427733;
            
            // aapt resource value: 0x7f0b0196
            public const int header_right = 2131427734;
            
            // aapt resource value: 0x7f0b0197
            public const int header_title = 2131427735;
            
            // aapt resource value: 0x7f0b0198
            public const int headerleft_button = 2131427736;
            
            // aapt resource value: 0x7f0b0199
            public const int headerright_button = 2131427737;
            
            // aapt resource value: 0x7f0b019a
            public const int icon = 2131427738;
            
            // aapt resource value: 0x7f0b019b
            public const int image = 2131427739;
            
            // aapt resource value: 0x7f0b019c
            public const int imageThree = 2131427740;
            
            // aapt resource value: 0x7f0b019d
            public const int imageTwo = 2131427741;
            
            // aapt resource value: 0x7f0b019e
            public const int image_top = 2131427742;
            
            // aapt resource value: 0x7f0b019f
            public const int img_navigation1 = 2131427743;
            
            // aapt resource value: 0x7f0b01a0
            public const int img_navigation2 = 2131427744;
            
            // aapt resource value: 0x7f0b01a1
            public const int img_navigation3 = 2131427745;
            
            // aapt resource value: 0x7f0b01a2
            public const int left = 2131427746;
            
            // aapt resource value: 0x7f0b01a3
            public const int leftItem = 2131427747;
            
            // aapt resource value: 0x7f0b01a4
            public const int left_view = 2131427748;
            
            // aapt resource value: 0x7f0b01a5
            public const int listview = 2131427749;
            
            // aapt resource value: 0x7f0b01a6
            public const int lv = 2131427750;
            
            // aapt resource value: 0x7f0b01a7
            public const int message_count = 2131427751;
            
            // aapt resource value: 0x7f0b01a8
            public const int messagebox_button = 2131427752;
            
            // aapt resource value: 0x7f0b01a9
            public const int messagebox_content = 2131427753;
            
            // aapt resource value: 0x7f0b01aa
            public const int messagebox_title = 2131427754;
            
            // aapt resource value: 0x7f0b01ab
            public const int myWebView = 2131427755;
            
            // aapt resource value: 0x7f0b01ac
            public const int navigation_pagercontent = 2131427756;
            
            // aapt resource value: 0x7f0b01ad
            public const int notifylabel = 2131427757;
            
            // aapt resource value: 0x7f0b01ae
            public const int photoviewer_backbtn = 2131427758;
            
            // aapt resource value: 0x7f0b01af
            public const int photoviewer_indexbtn = 2131427759;
            
            // aapt resource value: 0x7f0b01b0
            public const int photoviewer_save = 2131427760;
            
            // aapt resource value: 0x7f0b01b1
            public const int photoviewer_viewpager = 2131427761;
            
            // aapt resource value: 0x7f0b01b2
            public const int ptrLayout = 2131427762;
            
            // aapt resource value: 0x7f0b01b3
            public const int ptr_frame = 2131427763;
            
            // aapt resource value: 0x7f0b01b4
            public const int pwdEditText = 2131427764;
            
            // aapt resource value: 0x7f0b01b5
            public const int refresh = 2131427765;
            
            // aapt resource value: 0x7f0b01b6
            public const int replies = 2131427766;
            
            // aapt resource value: 0x7f0b01b7
            public const int right = 2131427767;
            
            // aapt resource value: 0x7f0b01b8
            public const int rightItem = 2131427768;
            
            // aapt resource value: 0x7f0b01b9
            public const int scroll2Top = 2131427769;
            
            // aapt resource value: 0x7f0b01ba
            public const int scrollTabBar = 2131427770;
            
            // aapt resource value: 0x7f0b01bb
            public const int sharepanel_cancel_btn = 2131427771;
            
            // aapt resource value: 0x7f0b01bc
            public const int single_filtrate = 2131427772;
            
            // aapt resource value: 0x7f0b01bd
            public const int single_tag_filter = 2131427773;
            
            // aapt resource value: 0x7f0b01be
            public const int single_tag_lirun = 2131427774;
            
            // aapt resource value: 0x7f0b01bf
            public const int sv = 2131427775;
            
            // aapt resource value: 0x7f0b01c0
            public const int teammember_listView = 2131427776;
            
            // aapt resource value: 0x7f0b01c1
            public const int textView_title = 2131427777;
            
            // aapt resource value: 0x7f0b01c2
            public const int text_title = 2131427778;
            
            // aapt resource value: 0x7f0b01c3
            public const int textview_menu_cancel = 2131427779;
            
            // aapt resource value: 0x7f0b01c4
            public const int textview_menu_copy = 2131427780;
            
            // aapt resource value: 0x7f0b01c5
            public const int title_content_textview = 2131427781;
            
            // aapt resource value: 0x7f0b01c6
            public const int title_right_xtextview = 2131427782;
            
            // aapt resource value: 0x7f0b01c7
            public const int tl = 2131427783;
            
            // aapt resource value: 0x7f0b01c8
            public const int tvNotify = 2131427784;
            
            // aapt resource value: 0x7f0b01c9
            public const int tvRightBtn = 2131427785;
            
            // aapt resource value: 0x7f0b01ca
            public const int tvTitle = 2131427786;
            
            // aapt resource value: 0x7f0b01cb
            public const int tv_header_left = 2131427787;
            
            // aapt resource value: 0x7f0b01cc
            public const int tv_header_right = 2131427788;
            
            // aapt resource value: 0x7f0b01cd
            public const int tv_header_title = 2131427789;
            
            // aapt resource value: 0x7f0b01ce
            public const int tview = 2131427790;
            
            // aapt resource value: 0x7f0b01cf
            public const int txtHeaderRightText = 2131427791;
            
            // aapt resource value: 0x7f0b01d0
            public const int txtHeaderTitle = 2131427792;
            
            // aapt resource value: 0x7f0b01d1
            public const int txtLeft = 2131427793;
            
            // aapt resource value: 0x7f0b01d2
            public const int txtRight = 2131427794;
            
            // aapt resource value: 0x7f0b01d3
            public const int txt_header = 2131427795;
            
            // aapt resource value: 0x7f0b01d4
            public const int txt_headerright = 2131427796;
            
            // aapt resource value: 0x7f0b01d5
            public const int txt_headleft = 2131427797;
            
            // aapt resource value: 0x7f0b01d6
            public const int txt_notify = 2131427798;
            
            // aapt resource value: 0x7f0b01d7
            public const int txt_title = 2131427799;
            
            // aapt resource value: 0x7f0b01d8
            public const int vPager = 2131427800;
            
            // aapt resource value: 0x7f0b01d9
            public const int viewPager = 2131427801;
            
            // aapt resource value: 0x7f0b01da
            public const int viewpage = 2131427802;
            
            // aapt resource value: 0x7f0b01db
            public const int yodianclassheader = 2131427803;
            
            static Id() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int community = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int community_header = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int community_header_item = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int control_dropdownlist = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int control_dropdownlist_content = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int control_home_scrolltab = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int cube_material_dialog = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int cube_mints_base_block_menu_item = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int cube_mints_base_content_frame_with_title_header = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int cube_mints_base_fragment_block_menu = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int cube_mints_base_header_bar_title = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int cube_mints_base_list_menu_item = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int cube_mints_update_notify = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int cube_ptr_classic_default_header = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int cube_ptr_simple_loading = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int cube_views_load_more_default_footer = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int dialog_save_picture = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int dialog_share_panel = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int fragment_2 = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int home = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int home_gridview = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int home_gridview_header = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int home_gridview_header_include1 = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int home_gridview_header_include2 = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int home_gridview_header_include3 = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int home_gridview_header_jrrm_item = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int home_gridview_header_tabs = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int home_gridview_header_tabs_jjks_item = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int home_gridview_header_tabs_zzjx_item = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int home_gridview_header_xltm_item = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int home_gridview_header_xltm_no_price_item = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int home_gridview_item = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int home_search = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int home_search_clearhistory = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int home_search_item = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int home_tabs = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int income_customer_detail = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int income_customer_detail_header = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int income_customer_detail_item = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int income_customer_list = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int income_customer_list_item = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int listview_footer = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int listview_item_1img = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int listview_item_2img = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int listview_item_3img = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int listview_item_cover = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int listview_item_default = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int listview_new_footer = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int loading = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int main = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int message_detail = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int message_detail_footer = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int message_detail_header = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int message_fatie = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int message_list = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int message_list_header = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int message_replay = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int message_reply_list_all = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int message_reply_list_header = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int message_reply_list_item = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int my = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int my_about_prilara = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int my_account_settings = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int my_block_income = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int my_buyer_show = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int my_change_get_cash_account = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int my_change_pwd = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int my_edit_shop_name = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int my_exp_nouns = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int my_exp_nouns_item = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int my_get_cash = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int my_get_cash_account = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int my_get_cash_account_null = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int my_get_cash_group = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int my_get_cash_groupbody_fail_item = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int my_get_cash_groupbody_item = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int my_get_cash_groupheader_item = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int my_income = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int my_income_item = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int my_income_yebz = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int my_invite_friends = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int my_invite_friends_item = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int my_leiji_income = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int my_realname_affirm = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int my_team = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int my_team_header = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int my_team_item = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int navigation_page_1 = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int navigation_page_2 = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int navigation_page_3 = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int photo_viewer = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int photo_viewer_activity = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int PictureRollingLayout = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int reply_item_child_reply_module = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public const int reply_item_default = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public const int reply_item_image = 2130903135;
            
            // aapt resource value: 0x7f030060
            public const int reply_item_image_module = 2130903136;
            
            // aapt resource value: 0x7f030061
            public const int reply_item_reply = 2130903137;
            
            // aapt resource value: 0x7f030062
            public const int reply_item_reply_all = 2130903138;
            
            // aapt resource value: 0x7f030063
            public const int shake_umeng_socialize_scrshot_snapshot = 2130903139;
            
            // aapt resource value: 0x7f030064
            public const int shake_umeng_socialize_share_dlg = 2130903140;
            
            // aapt resource value: 0x7f030065
            public const int spinner_item = 2130903141;
            
            // aapt resource value: 0x7f030066
            public const int SplashScreen = 2130903142;
            
            // aapt resource value: 0x7f030067
            public const int square_picture = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int Tab = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int tb_munion_aditem = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int tb_munion_adview = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public const int umeng_bak_at_list = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public const int umeng_bak_at_list_item = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public const int umeng_bak_platform_item_simple = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public const int umeng_bak_platform_selector_dialog = 2130903150;
            
            // aapt resource value: 0x7f03006f
            public const int umeng_common_download_notification = 2130903151;
            
            // aapt resource value: 0x7f030070
            public const int umeng_socialize_actionbar = 2130903152;
            
            // aapt resource value: 0x7f030071
            public const int umeng_socialize_at_item = 2130903153;
            
            // aapt resource value: 0x7f030072
            public const int umeng_socialize_at_overlay = 2130903154;
            
            // aapt resource value: 0x7f030073
            public const int umeng_socialize_at_view = 2130903155;
            
            // aapt resource value: 0x7f030074
            public const int umeng_socialize_base_alert_dialog = 2130903156;
            
            // aapt resource value: 0x7f030075
            public const int umeng_socialize_base_alert_dialog_button = 2130903157;
            
            // aapt resource value: 0x7f030076
            public const int umeng_socialize_bind_select_dialog = 2130903158;
            
            // aapt resource value: 0x7f030077
            public const int umeng_socialize_comment_content = 2130903159;
            
            // aapt resource value: 0x7f030078
            public const int umeng_socialize_comment_detail = 2130903160;
            
            // aapt resource value: 0x7f030079
            public const int umeng_socialize_comment_detail_nomap = 2130903161;
            
            // aapt resource value: 0x7f03007a
            public const int umeng_socialize_comment_item = 2130903162;
            
            // aapt resource value: 0x7f03007b
            public const int umeng_socialize_comment_more = 2130903163;
            
            // aapt resource value: 0x7f03007c
            public const int umeng_socialize_comment_view = 2130903164;
            
            // aapt resource value: 0x7f03007d
            public const int umeng_socialize_composer_header = 2130903165;
            
            // aapt resource value: 0x7f03007e
            public const int umeng_socialize_facebook_login_activity_layout = 2130903166;
            
            // aapt resource value: 0x7f03007f
            public const int umeng_socialize_failed_load_page = 2130903167;
            
            // aapt resource value: 0x7f030080
            public const int umeng_socialize_full_alert_dialog = 2130903168;
            
            // aapt resource value: 0x7f030081
            public const int umeng_socialize_full_alert_dialog_item = 2130903169;
            
            // aapt resource value: 0x7f030082
            public const int umeng_socialize_full_curtain = 2130903170;
            
            // aapt resource value: 0x7f030083
            public const int umeng_socialize_oauth_dialog = 2130903171;
            
            // aapt resource value: 0x7f030084
            public const int umeng_socialize_post_comment = 2130903172;
            
            // aapt resource value: 0x7f030085
            public const int umeng_socialize_post_comment_platform = 2130903173;
            
            // aapt resource value: 0x7f030086
            public const int umeng_socialize_post_share = 2130903174;
            
            // aapt resource value: 0x7f030087
            public const int umeng_socialize_pull_to_refresh_header = 2130903175;
            
            // aapt resource value: 0x7f030088
            public const int umeng_socialize_shareboard_item = 2130903176;
            
            // aapt resource value: 0x7f030089
            public const int umeng_socialize_simple_spinner_item = 2130903177;
            
            // aapt resource value: 0x7f03008a
            public const int umeng_socialize_titile_bar = 2130903178;
            
            // aapt resource value: 0x7f03008b
            public const int umeng_socialize_titile_bar_comment = 2130903179;
            
            // aapt resource value: 0x7f03008c
            public const int umeng_socialize_ucenter = 2130903180;
            
            // aapt resource value: 0x7f03008d
            public const int umeng_socialize_ucenter_platform_item = 2130903181;
            
            // aapt resource value: 0x7f03008e
            public const int umeng_update_dialog = 2130903182;
            
            // aapt resource value: 0x7f03008f
            public const int prilara_alipay_web_view = 2130903183;
            
            // aapt resource value: 0x7f030090
            public const int prilara_baoming = 2130903184;
            
            // aapt resource value: 0x7f030091
            public const int prilara_baoming_fail = 2130903185;
            
            // aapt resource value: 0x7f030092
            public const int prilara_baoming_success = 2130903186;
            
            // aapt resource value: 0x7f030093
            public const int prilara_bindable_header = 2130903187;
            
            // aapt resource value: 0x7f030094
            public const int prilara_class_header = 2130903188;
            
            // aapt resource value: 0x7f030095
            public const int prilara_clipboard_dialog = 2130903189;
            
            // aapt resource value: 0x7f030096
            public const int prilara_forget_pwd = 2130903190;
            
            // aapt resource value: 0x7f030097
            public const int prilara_header = 2130903191;
            
            // aapt resource value: 0x7f030098
            public const int prilara_login = 2130903192;
            
            // aapt resource value: 0x7f030099
            public const int prilara_message_box = 2130903193;
            
            // aapt resource value: 0x7f03009a
            public const int prilara_more_contact_us = 2130903194;
            
            // aapt resource value: 0x7f03009b
            public const int prilara_more_feedback = 2130903195;
            
            // aapt resource value: 0x7f03009c
            public const int prilara_more_version_info = 2130903196;
            
            // aapt resource value: 0x7f03009d
            public const int prilara_navigation = 2130903197;
            
            // aapt resource value: 0x7f03009e
            public const int prilara_network_fail = 2130903198;
            
            // aapt resource value: 0x7f03009f
            public const int prilara_register = 2130903199;
            
            // aapt resource value: 0x7f0300a0
            public const int prilara_share_product = 2130903200;
            
            // aapt resource value: 0x7f0300a1
            public const int prilara_share_product_editprice_dialog = 2130903201;
            
            // aapt resource value: 0x7f0300a2
            public const int prilara_share_product_editprice_dialog_item = 2130903202;
            
            // aapt resource value: 0x7f0300a3
            public const int prilara_shop_buy_dialog = 2130903203;
            
            // aapt resource value: 0x7f0300a4
            public const int prilara_shop_edit = 2130903204;
            
            // aapt resource value: 0x7f0300a5
            public const int prilara_shop_edit_banner_item = 2130903205;
            
            // aapt resource value: 0x7f0300a6
            public const int prilara_shop_edit_header = 2130903206;
            
            // aapt resource value: 0x7f0300a7
            public const int prilara_shop_product_detail = 2130903207;
            
            // aapt resource value: 0x7f0300a8
            public const int prilara_shop_product_share_panel = 2130903208;
            
            // aapt resource value: 0x7f0300a9
            public const int prilara_shop_qrcode = 2130903209;
            
            // aapt resource value: 0x7f0300aa
            public const int prilara_shop_self_detail = 2130903210;
            
            // aapt resource value: 0x7f0300ab
            public const int prilara_shop_share = 2130903211;
            
            // aapt resource value: 0x7f0300ac
            public const int prilara_web_view = 2130903212;
            
            // aapt resource value: 0x7f0300ad
            public const int AboutPrilaraView = 2130903213;
            
            // aapt resource value: 0x7f0300ae
            public const int AccountSettingsView = 2130903214;
            
            // aapt resource value: 0x7f0300af
            public const int AccumulativeView = 2130903215;
            
            // aapt resource value: 0x7f0300b0
            public const int AppNavigationView = 2130903216;
            
            // aapt resource value: 0x7f0300b1
            public const int BaomingFailView = 2130903217;
            
            // aapt resource value: 0x7f0300b2
            public const int BaomingSuccessView = 2130903218;
            
            // aapt resource value: 0x7f0300b3
            public const int BlockAccountView = 2130903219;
            
            // aapt resource value: 0x7f0300b4
            public const int BuyDialogFragment = 2130903220;
            
            // aapt resource value: 0x7f0300b5
            public const int CashAccountInfoView = 2130903221;
            
            // aapt resource value: 0x7f0300b6
            public const int CashAccountNullView = 2130903222;
            
            // aapt resource value: 0x7f0300b7
            public const int ChangeCashAccountView = 2130903223;
            
            // aapt resource value: 0x7f0300b8
            public const int ChangePwdView = 2130903224;
            
            // aapt resource value: 0x7f0300b9
            public const int CommunityView = 2130903225;
            
            // aapt resource value: 0x7f0300ba
            public const int ContactUsView = 2130903226;
            
            // aapt resource value: 0x7f0300bb
            public const int CustomTitle = 2130903227;
            
            // aapt resource value: 0x7f0300bc
            public const int CustomerList = 2130903228;
            
            // aapt resource value: 0x7f0300bd
            public const int CustomerManageView = 2130903229;
            
            // aapt resource value: 0x7f0300be
            public const int EditShopView = 2130903230;
            
            // aapt resource value: 0x7f0300bf
            public const int ExpNounsView = 2130903231;
            
            // aapt resource value: 0x7f0300c0
            public const int FatieView = 2130903232;
            
            // aapt resource value: 0x7f0300c1
            public const int FeedBackView = 2130903233;
            
            // aapt resource value: 0x7f0300c2
            public const int FirstNavigationView = 2130903234;
            
            // aapt resource value: 0x7f0300c3
            public const int GetCashFailDialogFragement = 2130903235;
            
            // aapt resource value: 0x7f0300c4
            public const int HeaderView = 2130903236;
            
            // aapt resource value: 0x7f0300c5
            public const int HomeTabsFragmentView = 2130903237;
            
            // aapt resource value: 0x7f0300c6
            public const int InComeView = 2130903238;
            
            // aapt resource value: 0x7f0300c7
            public const int MainTitle = 2130903239;
            
            // aapt resource value: 0x7f0300c8
            public const int MessageBox = 2130903240;
            
            // aapt resource value: 0x7f0300c9
            public const int MessagesView = 2130903241;
            
            // aapt resource value: 0x7f0300ca
            public const int PhotoViewerView = 2130903242;
            
            // aapt resource value: 0x7f0300cb
            public const int Prilara_View_TabsMainPageMy = 2130903243;
            
            // aapt resource value: 0x7f0300cc
            public const int Prilara_View_TabsMainPageShop = 2130903244;
            
            // aapt resource value: 0x7f0300cd
            public const int ProductEditDialogFragment = 2130903245;
            
            // aapt resource value: 0x7f0300ce
            public const int ProductEditView = 2130903246;
            
            // aapt resource value: 0x7f0300cf
            public const int ReplyItem_ChildReplyModule = 2130903247;
            
            // aapt resource value: 0x7f0300d0
            public const int ReplyItem_ImageModule = 2130903248;
            
            // aapt resource value: 0x7f0300d1
            public const int ReplyMoreView = 2130903249;
            
            // aapt resource value: 0x7f0300d2
            public const int ReplyView = 2130903250;
            
            // aapt resource value: 0x7f0300d3
            public const int SecondNavigationView = 2130903251;
            
            // aapt resource value: 0x7f0300d4
            public const int SharePanelFragment = 2130903252;
            
            // aapt resource value: 0x7f0300d5
            public const int ShopEdit = 2130903253;
            
            // aapt resource value: 0x7f0300d6
            public const int ShopProductDetail = 2130903254;
            
            // aapt resource value: 0x7f0300d7
            public const int ShopSelfProductDetail = 2130903255;
            
            // aapt resource value: 0x7f0300d8
            public const int ThirdNavigationView = 2130903256;
            
            // aapt resource value: 0x7f0300d9
            public const int Title = 2130903257;
            
            // aapt resource value: 0x7f0300da
            public const int TitleBarView = 2130903258;
            
            // aapt resource value: 0x7f0300db
            public const int VersionInfoView = 2130903259;
            
            // aapt resource value: 0x7f0300dc
            public const int WebView = 2130903260;
            
            // aapt resource value: 0x7f0300dd
            public const int WebView1 = 2130903261;
            
            // aapt resource value: 0x7f0300de
            public const int WithdrawRecordView = 2130903262;
            
            // aapt resource value: 0x7f0300df
            public const int WithdrawRecordViewCell = 2130903263;
            
            // aapt resource value: 0x7f0300e0
            public const int WithdrawRecordViewCell2 = 2130903264;
            
            // aapt resource value: 0x7f0300e1
            public const int WithdrawRecordViewCellMonth = 2130903265;
            
            // aapt resource value: 0x7f0300e2
            public const int XActionBar = 2130903266;
            
            // aapt resource value: 0x7f0300e3
            public const int buyer_show = 2130903267;
            
            // aapt resource value: 0x7f0300e4
            public const int cell_replyitem = 2130903268;
            
            // aapt resource value: 0x7f0300e5
            public const int cell_replyitem1 = 2130903269;
            
            // aapt resource value: 0x7f0300e6
            public const int cell_replyitem3 = 2130903270;
            
            // aapt resource value: 0x7f0300e7
            public const int cell_replyitem4 = 2130903271;
            
            // aapt resource value: 0x7f0300e8
            public const int certificationview = 2130903272;
            
            // aapt resource value: 0x7f0300e9
            public const int community_item_c = 2130903273;
            
            // aapt resource value: 0x7f0300ea
            public const int community_item_defalut = 2130903274;
            
            // aapt resource value: 0x7f0300eb
            public const int community_item_oneimage = 2130903275;
            
            // aapt resource value: 0x7f0300ec
            public const int community_item_triple = 2130903276;
            
            // aapt resource value: 0x7f0300ed
            public const int community_item_twoimage = 2130903277;
            
            // aapt resource value: 0x7f0300ee
            public const int controls_mvxphotoviewer = 2130903278;
            
            // aapt resource value: 0x7f0300ef
            public const int controls_prilara_classheader = 2130903279;
            
            // aapt resource value: 0x7f0300f0
            public const int dropdowncontent = 2130903280;
            
            // aapt resource value: 0x7f0300f1
            public const int dropdownlist = 2130903281;
            
            // aapt resource value: 0x7f0300f2
            public const int forgotpwdview = 2130903282;
            
            // aapt resource value: 0x7f0300f3
            public const int header = 2130903283;
            
            // aapt resource value: 0x7f0300f4
            public const int headerview = 2130903284;
            
            // aapt resource value: 0x7f0300f5
            public const int include_tabview = 2130903285;
            
            // aapt resource value: 0x7f0300f6
            public const int invite_firends_view = 2130903286;
            
            // aapt resource value: 0x7f0300f7
            public const int layout_rotationlayout = 2130903287;
            
            // aapt resource value: 0x7f0300f8
            public const int loginview = 2130903288;
            
            // aapt resource value: 0x7f0300f9
            public const int messagedetail_header = 2130903289;
            
            // aapt resource value: 0x7f0300fa
            public const int myteam = 2130903290;
            
            // aapt resource value: 0x7f0300fb
            public const int page_messagedetail = 2130903291;
            
            // aapt resource value: 0x7f0300fc
            public const int partical_header = 2130903292;
            
            // aapt resource value: 0x7f0300fd
            public const int prilara_home = 2130903293;
            
            // aapt resource value: 0x7f0300fe
            public const int prilara_home_header_listview_item = 2130903294;
            
            // aapt resource value: 0x7f0300ff
            public const int prilara_home_header_listview_item2 = 2130903295;
            
            // aapt resource value: 0x7f030100
            public const int prilara_home_header_tabs = 2130903296;
            
            // aapt resource value: 0x7f030101
            public const int prilara_home_listitem_jijiang_single = 2130903297;
            
            // aapt resource value: 0x7f030102
            public const int prilara_home_listitem_zzjx_single = 2130903298;
            
            // aapt resource value: 0x7f030103
            public const int prilara_withdraw = 2130903299;
            
            // aapt resource value: 0x7f030104
            public const int registerview = 2130903300;
            
            // aapt resource value: 0x7f030105
            public const int scroll_tab = 2130903301;
            
            // aapt resource value: 0x7f030106
            public const int sharedPanel = 2130903302;
            
            // aapt resource value: 0x7f030107
            public const int textview_menu = 2130903303;
            
            // aapt resource value: 0x7f030108
            public const int title = 2130903304;
            
            // aapt resource value: 0x7f030109
            public const int title_common = 2130903305;
            
            // aapt resource value: 0x7f03010a
            public const int view_home = 2130903306;
            
            static Layout() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class Mipmap {
            
            // aapt resource value: 0x7f0c0000
            public const int img_loaded_lost = 2131492864;
            
            static Mipmap() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public class Raw {
            
            // aapt resource value: 0x7f050000
            public const int shake_sound = 2131034112;
            
            static Raw() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f060001
            public const int ApplicationName = 2131099649;
            
            // aapt resource value: 0x7f060000
            public const int Hello = 2131099648;
            
            // aapt resource value: 0x7f0600a5
            public const int UMAppUpdate = 2131099813;
            
            // aapt resource value: 0x7f06009d
            public const int UMBreak_Network = 2131099805;
            
            // aapt resource value: 0x7f0600a9
            public const int UMDialog_InstallAPK = 2131099817;
            
            // aapt resource value: 0x7f0600a3
            public const int UMGprsCondition = 2131099811;
            
            // aapt resource value: 0x7f0600a7
            public const int UMIgnore = 2131099815;
            
            // aapt resource value: 0x7f06009f
            public const int UMNewVersion = 2131099807;
            
            // aapt resource value: 0x7f0600a6
            public const int UMNotNow = 2131099814;
            
            // aapt resource value: 0x7f0600a2
            public const int UMTargetSize = 2131099810;
            
            // aapt resource value: 0x7f0600a8
            public const int UMToast_IsUpdating = 2131099816;
            
            // aapt resource value: 0x7f0600aa
            public const int UMUpdateCheck = 2131099818;
            
            // aapt resource value: 0x7f0600a0
            public const int UMUpdateContent = 2131099808;
            
            // aapt resource value: 0x7f0600a4
            public const int UMUpdateNow = 2131099812;
            
            // aapt resource value: 0x7f0600a1
            public const int UMUpdateSize = 2131099809;
            
            // aapt resource value: 0x7f06009e
            public const int UMUpdateTitle = 2131099806;
            
            // aapt resource value: 0x7f06000c
            public const int action_settings = 2131099660;
            
            // aapt resource value: 0x7f06000d
            public const int app_name = 2131099661;
            
            // aapt resource value: 0x7f060037
            public const int com_facebook_choose_friends = 2131099703;
            
            // aapt resource value: 0x7f060028
            public const int com_facebook_dialogloginactivity_ok_button = 2131099688;
            
            // aapt resource value: 0x7f06003a
            public const int com_facebook_internet_permission_error_message = 2131099706;
            
            // aapt resource value: 0x7f060039
            public const int com_facebook_internet_permission_error_title = 2131099705;
            
            // aapt resource value: 0x7f060090
            public const int com_facebook_loading = 2131099792;
            
            // aapt resource value: 0x7f06002e
            public const int com_facebook_loginview_cancel_action = 2131099694;
            
            // aapt resource value: 0x7f06002a
            public const int com_facebook_loginview_log_in_button = 2131099690;
            
            // aapt resource value: 0x7f06002d
            public const int com_facebook_loginview_log_out_action = 2131099693;
            
            // aapt resource value: 0x7f060029
            public const int com_facebook_loginview_log_out_button = 2131099689;
            
            // aapt resource value: 0x7f06002b
            public const int com_facebook_loginview_logged_in_as = 2131099691;
            
            // aapt resource value: 0x7f06002c
            public const int com_facebook_loginview_logged_in_using_facebook = 2131099692;
            
            // aapt resource value: 0x7f06002f
            public const int com_facebook_logo_content_description = 2131099695;
            
            // aapt resource value: 0x7f060038
            public const int com_facebook_nearby = 2131099704;
            
            // aapt resource value: 0x7f060036
            public const int com_facebook_picker_done_button_text = 2131099702;
            
            // aapt resource value: 0x7f060034
            public const int com_facebook_placepicker_subtitle_catetory_only_format = 2131099700;
            
            // aapt resource value: 0x7f060033
            public const int com_facebook_placepicker_subtitle_format = 2131099699;
            
            // aapt resource value: 0x7f060035
            public const int com_facebook_placepicker_subtitle_were_here_only_format = 2131099701;
            
            // aapt resource value: 0x7f06003d
            public const int com_facebook_requesterror_password_changed = 2131099709;
            
            // aapt resource value: 0x7f06003f
            public const int com_facebook_requesterror_permissions = 2131099711;
            
            // aapt resource value: 0x7f06003e
            public const int com_facebook_requesterror_reconnect = 2131099710;
            
            // aapt resource value: 0x7f06003c
            public const int com_facebook_requesterror_relogin = 2131099708;
            
            // aapt resource value: 0x7f06003b
            public const int com_facebook_requesterror_web_login = 2131099707;
            
            // aapt resource value: 0x7f060030
            public const int com_facebook_usersettingsfragment_log_in_button = 2131099696;
            
            // aapt resource value: 0x7f060031
            public const int com_facebook_usersettingsfragment_logged_in = 2131099697;
            
            // aapt resource value: 0x7f060032
            public const int com_facebook_usersettingsfragment_not_logged_in = 2131099698;
            
            // aapt resource value: 0x7f060002
            public const int cube_mints_exit_tip = 2131099650;
            
            // aapt resource value: 0x7f060003
            public const int cube_photo_can_not_open_album = 2131099651;
            
            // aapt resource value: 0x7f060004
            public const int cube_photo_can_not_use_camera = 2131099652;
            
            // aapt resource value: 0x7f060005
            public const int cube_photo_no_camera = 2131099653;
            
            // aapt resource value: 0x7f060006
            public const int cube_photo_no_enough_space = 2131099654;
            
            // aapt resource value: 0x7f06000f
            public const int cube_ptr_hours_ago = 2131099663;
            
            // aapt resource value: 0x7f060010
            public const int cube_ptr_last_update = 2131099664;
            
            // aapt resource value: 0x7f060011
            public const int cube_ptr_minutes_ago = 2131099665;
            
            // aapt resource value: 0x7f060012
            public const int cube_ptr_pull_down = 2131099666;
            
            // aapt resource value: 0x7f060013
            public const int cube_ptr_pull_down_to_refresh = 2131099667;
            
            // aapt resource value: 0x7f060014
            public const int cube_ptr_refresh_complete = 2131099668;
            
            // aapt resource value: 0x7f060015
            public const int cube_ptr_refreshing = 2131099669;
            
            // aapt resource value: 0x7f060016
            public const int cube_ptr_release_to_refresh = 2131099670;
            
            // aapt resource value: 0x7f060017
            public const int cube_ptr_seconds_ago = 2131099671;
            
            // aapt resource value: 0x7f060007
            public const int cube_views_load_more_click_to_load_more = 2131099655;
            
            // aapt resource value: 0x7f060008
            public const int cube_views_load_more_error = 2131099656;
            
            // aapt resource value: 0x7f060009
            public const int cube_views_load_more_loaded_empty = 2131099657;
            
            // aapt resource value: 0x7f06000a
            public const int cube_views_load_more_loaded_no_more = 2131099658;
            
            // aapt resource value: 0x7f06000b
            public const int cube_views_load_more_loading = 2131099659;
            
            // aapt resource value: 0x7f060042
            public const int flickr_content = 2131099714;
            
            // aapt resource value: 0x7f060041
            public const int flickr_no_client = 2131099713;
            
            // aapt resource value: 0x7f060043
            public const int flickr_no_content = 2131099715;
            
            // aapt resource value: 0x7f060040
            public const int flickr_showword = 2131099712;
            
            // aapt resource value: 0x7f06000e
            public const int hello_world = 2131099662;
            
            // aapt resource value: 0x7f060046
            public const int kakao_content = 2131099718;
            
            // aapt resource value: 0x7f060045
            public const int kakao_no_client = 2131099717;
            
            // aapt resource value: 0x7f060047
            public const int kakao_no_content = 2131099719;
            
            // aapt resource value: 0x7f060044
            public const int kakao_showword = 2131099716;
            
            // aapt resource value: 0x7f06004d
            public const int line_content = 2131099725;
            
            // aapt resource value: 0x7f06004c
            public const int line_no_client = 2131099724;
            
            // aapt resource value: 0x7f06004e
            public const int line_no_content = 2131099726;
            
            // aapt resource value: 0x7f06004b
            public const int line_showword = 2131099723;
            
            // aapt resource value: 0x7f060051
            public const int linkedin_content = 2131099729;
            
            // aapt resource value: 0x7f060050
            public const int linkedin_no_client = 2131099728;
            
            // aapt resource value: 0x7f06004f
            public const int linkedin_showword = 2131099727;
            
            // aapt resource value: 0x7f060054
            public const int pocket_content = 2131099732;
            
            // aapt resource value: 0x7f060053
            public const int pocket_no_client = 2131099731;
            
            // aapt resource value: 0x7f060052
            public const int pocket_showword = 2131099730;
            
            // aapt resource value: 0x7f060055
            public const int pull_to_refresh_pull_label = 2131099733;
            
            // aapt resource value: 0x7f060057
            public const int pull_to_refresh_refreshing_label = 2131099735;
            
            // aapt resource value: 0x7f060056
            public const int pull_to_refresh_release_label = 2131099734;
            
            // aapt resource value: 0x7f060058
            public const int pull_to_refresh_tap_label = 2131099736;
            
            // aapt resource value: 0x7f060018
            public const int tb_munion_tip_download_prefix = 2131099672;
            
            // aapt resource value: 0x7f060093
            public const int tumblr_content = 2131099795;
            
            // aapt resource value: 0x7f060092
            public const int tumblr_no_client = 2131099794;
            
            // aapt resource value: 0x7f060094
            public const int tumblr_no_content = 2131099796;
            
            // aapt resource value: 0x7f060091
            public const int tumblr_showword = 2131099793;
            
            // aapt resource value: 0x7f06001d
            public const int umeng_common_action_cancel = 2131099677;
            
            // aapt resource value: 0x7f06001c
            public const int umeng_common_action_continue = 2131099676;
            
            // aapt resource value: 0x7f060019
            public const int umeng_common_action_info_exist = 2131099673;
            
            // aapt resource value: 0x7f06001b
            public const int umeng_common_action_pause = 2131099675;
            
            // aapt resource value: 0x7f060023
            public const int umeng_common_download_failed = 2131099683;
            
            // aapt resource value: 0x7f060024
            public const int umeng_common_download_finish = 2131099684;
            
            // aapt resource value: 0x7f06001e
            public const int umeng_common_download_notification_prefix = 2131099678;
            
            // aapt resource value: 0x7f060027
            public const int umeng_common_icon = 2131099687;
            
            // aapt resource value: 0x7f06001a
            public const int umeng_common_info_interrupt = 2131099674;
            
            // aapt resource value: 0x7f060022
            public const int umeng_common_network_break_alert = 2131099682;
            
            // aapt resource value: 0x7f060025
            public const int umeng_common_patch_finish = 2131099685;
            
            // aapt resource value: 0x7f06001f
            public const int umeng_common_pause_notification_prefix = 2131099679;
            
            // aapt resource value: 0x7f060026
            public const int umeng_common_silent_download_finish = 2131099686;
            
            // aapt resource value: 0x7f060020
            public const int umeng_common_start_download_notification = 2131099680;
            
            // aapt resource value: 0x7f060021
            public const int umeng_common_start_patch_notification = 2131099681;
            
            // aapt resource value: 0x7f060089
            public const int umeng_example_home_btn_plus = 2131099785;
            
            // aapt resource value: 0x7f06005c
            public const int umeng_socialize_back = 2131099740;
            
            // aapt resource value: 0x7f06008c
            public const int umeng_socialize_cancel_btn_str = 2131099788;
            
            // aapt resource value: 0x7f06005a
            public const int umeng_socialize_comment = 2131099738;
            
            // aapt resource value: 0x7f06005b
            public const int umeng_socialize_comment_detail = 2131099739;
            
            // aapt resource value: 0x7f06008b
            public const int umeng_socialize_content_hint = 2131099787;
            
            // aapt resource value: 0x7f06005e
            public const int umeng_socialize_friends = 2131099742;
            
            // aapt resource value: 0x7f06008e
            public const int umeng_socialize_img_des = 2131099790;
            
            // aapt resource value: 0x7f06004a
            public const int umeng_socialize_laiwang_default_content = 2131099722;
            
            // aapt resource value: 0x7f060069
            public const int umeng_socialize_login = 2131099753;
            
            // aapt resource value: 0x7f060068
            public const int umeng_socialize_login_qq = 2131099752;
            
            // aapt resource value: 0x7f060064
            public const int umeng_socialize_msg_hor = 2131099748;
            
            // aapt resource value: 0x7f060063
            public const int umeng_socialize_msg_min = 2131099747;
            
            // aapt resource value: 0x7f060062
            public const int umeng_socialize_msg_sec = 2131099746;
            
            // aapt resource value: 0x7f06005d
            public const int umeng_socialize_near_At = 2131099741;
            
            // aapt resource value: 0x7f060059
            public const int umeng_socialize_network_break_alert = 2131099737;
            
            // aapt resource value: 0x7f06005f
            public const int umeng_socialize_send = 2131099743;
            
            // aapt resource value: 0x7f06008d
            public const int umeng_socialize_send_btn_str = 2131099789;
            
            // aapt resource value: 0x7f06008f
            public const int umeng_socialize_share = 2131099791;
            
            // aapt resource value: 0x7f060067
            public const int umeng_socialize_share_content = 2131099751;
            
            // aapt resource value: 0x7f060088
            public const int umeng_socialize_text_add_custom_platform = 2131099784;
            
            // aapt resource value: 0x7f06006b
            public const int umeng_socialize_text_authorize = 2131099755;
            
            // aapt resource value: 0x7f06006a
            public const int umeng_socialize_text_choose_account = 2131099754;
            
            // aapt resource value: 0x7f06006f
            public const int umeng_socialize_text_comment_hint = 2131099759;
            
            // aapt resource value: 0x7f060085
            public const int umeng_socialize_text_douban_key = 2131099781;
            
            // aapt resource value: 0x7f060070
            public const int umeng_socialize_text_friend_list = 2131099760;
            
            // aapt resource value: 0x7f060049
            public const int umeng_socialize_text_laiwang_dynamic_key = 2131099721;
            
            // aapt resource value: 0x7f060048
            public const int umeng_socialize_text_laiwang_key = 2131099720;
            
            // aapt resource value: 0x7f06007f
            public const int umeng_socialize_text_loading_message = 2131099775;
            
            // aapt resource value: 0x7f06006e
            public const int umeng_socialize_text_login_fail = 2131099758;
            
            // aapt resource value: 0x7f060082
            public const int umeng_socialize_text_qq_key = 2131099778;
            
            // aapt resource value: 0x7f060083
            public const int umeng_socialize_text_qq_zone_key = 2131099779;
            
            // aapt resource value: 0x7f060084
            public const int umeng_socialize_text_renren_key = 2131099780;
            
            // aapt resource value: 0x7f060081
            public const int umeng_socialize_text_sina_key = 2131099777;
            
            // aapt resource value: 0x7f060080
            public const int umeng_socialize_text_tencent_key = 2131099776;
            
            // aapt resource value: 0x7f060072
            public const int umeng_socialize_text_tencent_no_connection = 2131099762;
            
            // aapt resource value: 0x7f060075
            public const int umeng_socialize_text_tencent_no_install = 2131099765;
            
            // aapt resource value: 0x7f060073
            public const int umeng_socialize_text_tencent_oauth_login_fail = 2131099763;
            
            // aapt resource value: 0x7f060074
            public const int umeng_socialize_text_tencent_version_no_match = 2131099764;
            
            // aapt resource value: 0x7f06006d
            public const int umeng_socialize_text_ucenter = 2131099757;
            
            // aapt resource value: 0x7f06006c
            public const int umeng_socialize_text_unauthorize = 2131099756;
            
            // aapt resource value: 0x7f060071
            public const int umeng_socialize_text_visitor = 2131099761;
            
            // aapt resource value: 0x7f060076
            public const int umeng_socialize_text_waitting = 2131099766;
            
            // aapt resource value: 0x7f06007e
            public const int umeng_socialize_text_waitting_message = 2131099774;
            
            // aapt resource value: 0x7f06007b
            public const int umeng_socialize_text_waitting_qq = 2131099771;
            
            // aapt resource value: 0x7f06007c
            public const int umeng_socialize_text_waitting_qzone = 2131099772;
            
            // aapt resource value: 0x7f06007d
            public const int umeng_socialize_text_waitting_redirect = 2131099773;
            
            // aapt resource value: 0x7f06008a
            public const int umeng_socialize_text_waitting_share = 2131099786;
            
            // aapt resource value: 0x7f060077
            public const int umeng_socialize_text_waitting_weixin = 2131099767;
            
            // aapt resource value: 0x7f060078
            public const int umeng_socialize_text_waitting_weixin_circle = 2131099768;
            
            // aapt resource value: 0x7f060079
            public const int umeng_socialize_text_waitting_yixin = 2131099769;
            
            // aapt resource value: 0x7f06007a
            public const int umeng_socialize_text_waitting_yixin_circle = 2131099770;
            
            // aapt resource value: 0x7f060087
            public const int umeng_socialize_text_weixin_circle_key = 2131099783;
            
            // aapt resource value: 0x7f060086
            public const int umeng_socialize_text_weixin_key = 2131099782;
            
            // aapt resource value: 0x7f060060
            public const int umeng_socialize_tip_blacklist = 2131099744;
            
            // aapt resource value: 0x7f060061
            public const int umeng_socialize_tip_loginfailed = 2131099745;
            
            // aapt resource value: 0x7f060065
            public const int umeng_socialize_ucenter_login_title_guide = 2131099749;
            
            // aapt resource value: 0x7f060066
            public const int umeng_socialize_ucenter_login_title_platform = 2131099750;
            
            // aapt resource value: 0x7f060097
            public const int whatsapp_content = 2131099799;
            
            // aapt resource value: 0x7f060096
            public const int whatsapp_no_client = 2131099798;
            
            // aapt resource value: 0x7f060098
            public const int whatsapp_no_content = 2131099800;
            
            // aapt resource value: 0x7f060095
            public const int whatsapp_showword = 2131099797;
            
            // aapt resource value: 0x7f06009b
            public const int ynote_content = 2131099803;
            
            // aapt resource value: 0x7f06009a
            public const int ynote_no_client = 2131099802;
            
            // aapt resource value: 0x7f06009c
            public const int ynote_no_content = 2131099804;
            
            // aapt resource value: 0x7f060099
            public const int ynote_showword = 2131099801;
            
            static String() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Style {
            
            // aapt resource value: 0x7f0a0000
            public const int CubeTheme_NoBackground = 2131361792;
            
            // aapt resource value: 0x7f0a0001
            public const int CubeTheme_NoTitleFullScreen = 2131361793;
            
            // aapt resource value: 0x7f0a0002
            public const int CubeTheme_NoWindowAniAndNoTitle = 2131361794;
            
            // aapt resource value: 0x7f0a0008
            public const int Dialog_Fullscreen = 2131361800;
            
            // aapt resource value: 0x7f0a0011
            public const int GlowEffectAnimation = 2131361809;
            
            // aapt resource value: 0x7f0a0010
            public const int MainViewTheme = 2131361808;
            
            // aapt resource value: 0x7f0a0014
            public const int MyCheckBox = 2131361812;
            
            // aapt resource value: 0x7f0a0017
            public const int MyDialogStyle = 2131361815;
            
            // aapt resource value: 0x7f0a000f
            public const int MyTheme = 2131361807;
            
            // aapt resource value: 0x7f0a0009
            public const int Notitle_Fullscreen = 2131361801;
            
            // aapt resource value: 0x7f0a000a
            public const int Theme_Splash = 2131361802;
            
            // aapt resource value: 0x7f0a0024
            public const int Theme_UMDefault = 2131361828;
            
            // aapt resource value: 0x7f0a0023
            public const int Theme_UMDialog = 2131361827;
            
            // aapt resource value: 0x7f0a000e
            public const int WindowTitleBackground = 2131361806;
            
            // aapt resource value: 0x7f0a0016
            public const int activityAnimation = 2131361814;
            
            // aapt resource value: 0x7f0a0015
            public const int activityTheme = 2131361813;
            
            // aapt resource value: 0x7f0a000b
            public const int amj_tab = 2131361803;
            
            // aapt resource value: 0x7f0a0003
            public const int cube_material_dialog_content = 2131361795;
            
            // aapt resource value: 0x7f0a001a
            public const int dialog_animation = 2131361818;
            
            // aapt resource value: 0x7f0a0012
            public const int edit_text_theme = 2131361810;
            
            // aapt resource value: 0x7f0a0005
            public const int lan_DialogWindowAnim = 2131361797;
            
            // aapt resource value: 0x7f0a000d
            public const int listview_item_bar = 2131361805;
            
            // aapt resource value: 0x7f0a000c
            public const int listview_item_title = 2131361804;
            
            // aapt resource value: 0x7f0a0007
            public const int notitleDialog = 2131361799;
            
            // aapt resource value: 0x7f0a0004
            public const int scrshot_dlg_style = 2131361796;
            
            // aapt resource value: 0x7f0a0006
            public const int snapshotDialogWindowAnim = 2131361798;
            
            // aapt resource value: 0x7f0a0018
            public const int theme_dialog = 2131361816;
            
            // aapt resource value: 0x7f0a0019
            public const int theme_dialog_animation = 2131361817;
            
            // aapt resource value: 0x7f0a001c
            public const int umeng_socialize_action_bar_item_im = 2131361820;
            
            // aapt resource value: 0x7f0a001d
            public const int umeng_socialize_action_bar_item_tv = 2131361821;
            
            // aapt resource value: 0x7f0a001b
            public const int umeng_socialize_action_bar_itemlayout = 2131361819;
            
            // aapt resource value: 0x7f0a0021
            public const int umeng_socialize_dialog_anim_fade = 2131361825;
            
            // aapt resource value: 0x7f0a0020
            public const int umeng_socialize_dialog_animations = 2131361824;
            
            // aapt resource value: 0x7f0a0025
            public const int umeng_socialize_divider = 2131361829;
            
            // aapt resource value: 0x7f0a0027
            public const int umeng_socialize_edit_padding = 2131361831;
            
            // aapt resource value: 0x7f0a0026
            public const int umeng_socialize_list_item = 2131361830;
            
            // aapt resource value: 0x7f0a001f
            public const int umeng_socialize_popup_dialog = 2131361823;
            
            // aapt resource value: 0x7f0a001e
            public const int umeng_socialize_popup_dialog_anim = 2131361822;
            
            // aapt resource value: 0x7f0a0022
            public const int umeng_socialize_shareboard_animation = 2131361826;
            
            // aapt resource value: 0x7f0a0013
            public const int prilara_button_theme = 2131361811;
            
            // aapt resource value: 0x7f0a0028
            public const int Transparent = 2131361832;
            
            // aapt resource value: 0x7f0a0029
            public const int dialog = 2131361833;
            
            // aapt resource value: 0x7f0a002a
            public const int dialog_animation_fade = 2131361834;
            
            // aapt resource value: 0x7f0a002b
            public const int imagedialog = 2131361835;
            
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
        
        public class Styleable {
            
            // aapt resource value: { 0x7f010034 }
            public static int[] CircleButton = new int[] {
                    2130772020};
            
            // aapt resource value: { 0x7f01002b, 0x7f01002c, 0x7f01002d, 0x7f01002e }
            public static int[] CircleImageView = new int[] {
                    2130772011,
                    2130772012,
                    2130772013,
                    2130772014};
            
            // aapt resource value: { 0x7f010025 }
            public static int[] Dialog_Attrs = new int[] {
                    2130772005};
            
            // aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003 }
            public static int[] DotView = new int[] {
                    2130771968,
                    2130771969,
                    2130771970,
                    2130771971};
            
            // aapt resource value: { 0x7f010032, 0x7f010033 }
            public static int[] DropDownList_Attrs = new int[] {
                    2130772018,
                    2130772019};
            
            // aapt resource value: { 0x7f010020, 0x7f010021 }
            public static int[] ListView = new int[] {
                    2130772000,
                    2130772001};
            
            // aapt resource value: { 0x7f010004, 0x7f010005, 0x7f010006 }
            public static int[] MoreActionView = new int[] {
                    2130771972,
                    2130771973,
                    2130771974};
            
            // aapt resource value: { 0x7f010037, 0x7f010038 }
            public static int[] MvxBinding = new int[] {
                    2130772023,
                    2130772024};
            
            // aapt resource value: { 0x7f01002f, 0x7f010030 }
            public static int[] MvxCircleLabel = new int[] {
                    2130772015,
                    2130772016};
            
            // aapt resource value: { 0x7f010039 }
            public static int[] MvxControl = new int[] {
                    2130772025};
            
            // aapt resource value: { 0x7f01003c }
            public static int[] MvxExpandableListView = new int[] {
                    2130772028};
            
            // aapt resource value: { 0x7f01003d }
            public static int[] MvxImageView = new int[] {
                    2130772029};
            
            // aapt resource value: { 0x7f01003a, 0x7f01003b }
            public static int[] MvxListView = new int[] {
                    2130772026,
                    2130772027};
            
            // aapt resource value: { 0x7f010031 }
            public static int[] PowerImageView = new int[] {
                    2130772017};
            
            // aapt resource value: { 0x7f01000e }
            public static int[] PtrClassicHeader = new int[] {
                    2130771982};
            
            // aapt resource value: { 0x7f01000f, 0x7f010010, 0x7f010011, 0x7f010012, 0x7f010013, 0x7f010014, 0x7f010015, 0x7f010016 }
            public static int[] PtrFrameLayout = new int[] {
                    2130771983,
                    2130771984,
                    2130771985,
                    2130771986,
                    2130771987,
                    2130771988,
                    2130771989,
                    2130771990};
            
            // aapt resource value: { 0x7f010007, 0x7f010008, 0x7f010009, 0x7f01000a }
            public static int[] ScrollHeaderFrame = new int[] {
                    2130771975,
                    2130771976,
                    2130771977,
                    2130771978};
            
            // aapt resource value: { 0x7f01000b, 0x7f01000c, 0x7f01000d }
            public static int[] SliderBanner = new int[] {
                    2130771979,
                    2130771980,
                    2130771981};
            
            // aapt resource value: { 0x7f010017, 0x7f010018, 0x7f010019, 0x7f01001a, 0x7f01001b }
            public static int[] Tab_Attrs = new int[] {
                    2130771991,
                    2130771992,
                    2130771993,
                    2130771994,
                    2130771995};
            
            // aapt resource value: { 0x7f01001c, 0x7f01001d, 0x7f01001e, 0x7f01001f }
            public static int[] TextView_Attrs = new int[] {
                    2130771996,
                    2130771997,
                    2130771998,
                    2130771999};
            
            // aapt resource value: { 0x7f010035, 0x7f010036 }
            public static int[] XButton = new int[] {
                    2130772021,
                    2130772022};
            
            // aapt resource value: { 0x7f010026, 0x7f010027, 0x7f010028, 0x7f010029 }
            public static int[] XImageView = new int[] {
                    2130772006,
                    2130772007,
                    2130772008,
                    2130772009};
            
            // aapt resource value: { 0x7f010022, 0x7f010023, 0x7f010024 }
            public static int[] PrilaraClassHeader = new int[] {
                    2130772002,
                    2130772003,
                    2130772004};
            
            // aapt resource value: { 0x7f01002a }
            public static int[] ZanPinlun_Attrs = new int[] {
                    2130772010};
            
            // aapt resource value: 0
            public const int CircleButton_cbg_color = 0;
            
            // aapt resource value: 1
            public const int CircleImageView_civ_border_color = 1;
            
            // aapt resource value: 2
            public const int CircleImageView_civ_border_overlay = 2;
            
            // aapt resource value: 0
            public const int CircleImageView_civ_border_width = 0;
            
            // aapt resource value: 3
            public const int CircleImageView_civ_fill_color = 3;
            
            // aapt resource value: 0
            public const int Dialog_Attrs_names = 0;
            
            // aapt resource value: 0
            public const int DotView_dot_radius = 0;
            
            // aapt resource value: 3
            public const int DotView_dot_selected_color = 3;
            
            // aapt resource value: 1
            public const int DotView_dot_span = 1;
            
            // aapt resource value: 2
            public const int DotView_dot_unselected_color = 2;
            
            // aapt resource value: 1
            public const int DropDownList_Attrs_atv_icon = 1;
            
            // aapt resource value: 0
            public const int DropDownList_Attrs_def_icon = 0;
            
            // aapt resource value: 1
            public const int ListView_footer = 1;
            
            // aapt resource value: 0
            public const int ListView_header = 0;
            
            // aapt resource value: 2
            public const int MoreActionView_more_action_dot_color = 2;
            
            // aapt resource value: 0
            public const int MoreActionView_more_action_dot_radius = 0;
            
            // aapt resource value: 1
            public const int MoreActionView_more_action_dot_span = 1;
            
            // aapt resource value: 0
            public const int MvxBinding_MvxBind = 0;
            
            // aapt resource value: 1
            public const int MvxBinding_MvxLang = 1;
            
            // aapt resource value: 0
            public const int MvxCircleLabel_bg_color = 0;
            
            // aapt resource value: 1
            public const int MvxCircleLabel_tx_color = 1;
            
            // aapt resource value: 0
            public const int MvxControl_MvxTemplate = 0;
            
            // aapt resource value: 0
            public const int MvxExpandableListView_GroupItemTemplate = 0;
            
            // aapt resource value: 0
            public const int MvxImageView_MvxSource = 0;
            
            // aapt resource value: 1
            public const int MvxListView_MvxDropDownItemTemplate = 1;
            
            // aapt resource value: 0
            public const int MvxListView_MvxItemTemplate = 0;
            
            // aapt resource value: 0
            public const int PowerImageView_auto_play = 0;
            
            // aapt resource value: 0
            public const int PtrClassicHeader_ptr_rotate_ani_time = 0;
            
            // aapt resource value: 1
            public const int PtrFrameLayout_ptr_content = 1;
            
            // aapt resource value: 4
            public const int PtrFrameLayout_ptr_duration_to_close = 4;
            
            // aapt resource value: 5
            public const int PtrFrameLayout_ptr_duration_to_close_header = 5;
            
            // aapt resource value: 0
            public const int PtrFrameLayout_ptr_header = 0;
            
            // aapt resource value: 7
            public const int PtrFrameLayout_ptr_keep_header_when_refresh = 7;
            
            // aapt resource value: 6
            public const int PtrFrameLayout_ptr_pull_to_fresh = 6;
            
            // aapt resource value: 3
            public const int PtrFrameLayout_ptr_ratio_of_header_height_to_refresh = 3;
            
            // aapt resource value: 2
            public const int PtrFrameLayout_ptr_resistance = 2;
            
            // aapt resource value: 1
            public const int ScrollHeaderFrame_scrollheaderframe_conent_container = 1;
            
            // aapt resource value: 3
            public const int ScrollHeaderFrame_scrollheaderframe_disable = 3;
            
            // aapt resource value: 2
            public const int ScrollHeaderFrame_scrollheaderframe_footer = 2;
            
            // aapt resource value: 0
            public const int ScrollHeaderFrame_scrollheaderframe_header = 0;
            
            // aapt resource value: 0
            public const int SliderBanner_slider_banner_indicator = 0;
            
            // aapt resource value: 1
            public const int SliderBanner_slider_banner_pager = 1;
            
            // aapt resource value: 2
            public const int SliderBanner_slider_banner_time_interval = 2;
            
            // aapt resource value: 0
            public const int Tab_Attrs_Icon = 0;
            
            // aapt resource value: 1
            public const int Tab_Attrs_IconColor = 1;
            
            // aapt resource value: 3
            public const int Tab_Attrs_IconSize = 3;
            
            // aapt resource value: 2
            public const int Tab_Attrs_Title = 2;
            
            // aapt resource value: 4
            public const int Tab_Attrs_TitleSize = 4;
            
            // aapt resource value: 0
            public const int TextView_Attrs_FontFamily = 0;
            
            // aapt resource value: 3
            public const int TextView_Attrs_paint = 3;
            
            // aapt resource value: 1
            public const int TextView_Attrs_span = 1;
            
            // aapt resource value: 2
            public const int TextView_Attrs_spancolor = 2;
            
            // aapt resource value: 1
            public const int XButton_drawable_disenabled = 1;
            
            // aapt resource value: 0
            public const int XButton_drawable_enabled = 0;
            
            // aapt resource value: 3
            public const int XImageView_lock_loading = 3;
            
            // aapt resource value: 0
            public const int XImageView_placeholder = 0;
            
            // aapt resource value: 2
            public const int XImageView_sc = 2;
            
            // aapt resource value: 1
            public const int XImageView_square_image = 1;
            
            // aapt resource value: 2
            public const int PrilaraClassHeader_header_color = 2;
            
            // aapt resource value: 0
            public const int PrilaraClassHeader_right_view = 0;
            
            // aapt resource value: 1
            public const int PrilaraClassHeader_title = 1;
            
            // aapt resource value: 0
            public const int ZanPinlun_Attrs_showjbbtn = 0;
            
            // aapt resource value: 0
            public const int DropDownList_Attrs_NormalArrow = 0;
            
            // aapt resource value: 1
            public const int DropDownList_Attrs_SelectedArrow = 1;
            
            // aapt resource value: 2
            public const int PrilaraClassHeader_top_header_color = 2;
            
            // aapt resource value: 0
            public const int Tab_Attrs_icon = 0;
            
            // aapt resource value: 1
            public const int Tab_Attrs_icon_color = 1;
            
            // aapt resource value: 3
            public const int Tab_Attrs_icon_size = 3;
            
            // aapt resource value: 2
            public const int Tab_Attrs_title = 2;
            
            // aapt resource value: 4
            public const int Tab_Attrs_title_size = 4;
            
            // aapt resource value: 3
            public const int XImageView_loadingLock = 3;
            
            // aapt resource value: 0
            public const int XImageView_placeHolder = 0;
            
            // aapt resource value: 2
            public const int XImageView_scale = 2;
            
            // aapt resource value: 1
            public const int XImageView_squareImage = 1;
            
            static Styleable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
