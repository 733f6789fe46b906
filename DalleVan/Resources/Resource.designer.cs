// Stand-in for the file that Xamarin.Android generates from Resources/ (aapt is not run here):
// the app's resource ids, with the names its code uses. Each value is 0x7f, the type, then the entry.
// Layout fragment_info (2131427411), fragment_map (2131427417) and Id info_webview (2131230983),
// map_view (2131231007) keep the numbers that InfoFragment and MapFragment write as literals.

namespace DalleVan
{
    public partial class Resource
    {
        public partial class Animation
        {
            // from the AppCompat library
            public const int abc_fade_in = 0x7F010000;
            public const int abc_slide_out_bottom = 0x7F010001;
        }

        public partial class Attribute
        {
            public const int buttonColor = 0x7F030000;
            public const int transitionTime = 0x7F030001;
        }

        public partial class Color
        {
            public const int white = 0x7F050000;
        }

        public partial class Drawable
        {
            public const int abc_ic_ab_back_mtrl_am_alpha = 0x7F070000;  // from the AppCompat library
            public const int ball_press = 0x7F070001;
            public const int ball_selected = 0x7F070002;
            public const int check_select = 0x7F070003;
            public const int event_1 = 0x7F070004;
            public const int event_2 = 0x7F070005;
            public const int ic_favorite_border_red = 0x7F070006;
            public const int ic_favorite_red = 0x7F070007;
            public const int ic_hamb = 0x7F070008;
            public const int icona = 0x7F070009;
            public const int intro_last_steps_img_1 = 0x7F07000A;
            public const int intro_last_steps_img_2 = 0x7F07000B;
            public const int intro_last_steps_img_3 = 0x7F07000C;
            public const int list_no_image_book = 0x7F07000D;
            public const int pikkart_close = 0x7F07000E;
            public const int pikkart_display_logo = 0x7F07000F;
            public const int placeholder_image = 0x7F070010;
            public const int roundcheckfinish = 0x7F070011;
            public const int share = 0x7F070012;
            public const int simple_book_cover = 0x7F070013;
            public const int vuforia_loading_dialog_background = 0x7F070014;
        }

        public partial class Id
        {
            public const int action_open_event = 0x7F080000;
            public const int arView = 0x7F080001;
            public const int author = 0x7F08006B;
            public const int ball1 = 0x7F080002;
            public const int ball2 = 0x7F080003;
            public const int ball3 = 0x7F080004;
            public const int bookRowContainer = 0x7F08006C;
            public const int btn_skip = 0x7F080005;
            public const int ButtonBuy = 0x7F080006;
            public const int buy = 0x7F080007;
            public const int buy_button_layout = 0x7F080008;
            public const int buyButton = 0x7F080009;
            public const int checkImg = 0x7F08000A;
            public const int close_icon = 0x7F08000B;
            public const int closeButtonHouse = 0x7F08000C;
            public const int contact_address_description = 0x7F08000D;
            public const int contact_address_layout = 0x7F08000E;
            public const int contact_attachment_description = 0x7F08000F;
            public const int contact_attachment_layout = 0x7F080010;
            public const int contact_attachment_title = 0x7F080011;
            public const int contact_coord_description = 0x7F080012;
            public const int contact_coord_layout = 0x7F080013;
            public const int contact_description = 0x7F080014;
            public const int contact_email_description = 0x7F080015;
            public const int contact_email_layout = 0x7F080016;
            public const int contact_home_description = 0x7F080017;
            public const int contact_home_layout = 0x7F080018;
            public const int contact_home_title = 0x7F080019;
            public const int contact_imageView = 0x7F08001A;
            public const int contact_phone_description = 0x7F08001B;
            public const int contact_phone_layout = 0x7F08001C;
            public const int contact_title = 0x7F08001D;
            public const int contact_website_description = 0x7F08001E;
            public const int contact_website_layout = 0x7F08001F;
            public const int contact_website_title = 0x7F080020;
            public const int contact_youtube_description = 0x7F080021;
            public const int contact_youtube_layout = 0x7F080022;
            public const int contact_youtube_title = 0x7F080023;
            public const int container = 0x7F080024;
            public const int content_header = 0x7F080025;
            public const int content_title = 0x7F080026;
            public const int contentList = 0x7F080027;
            public const int contentPrice = 0x7F080028;
            public const int contentTitle = 0x7F08006D;
            public const int currentContainerView = 0x7F080029;
            public const int currentContainerViewColor = 0x7F08002A;
            public const int description = 0x7F08002B;
            public const int description1 = 0x7F08002C;
            public const int description2 = 0x7F08002D;
            public const int drawerID = 0x7F08002E;
            public const int dynamicImageview = 0x7F08002F;
            public const int eventImg = 0x7F080030;
            public const int eventLayoutContainer = 0x7F080031;
            public const int eventListSigner = 0x7F080032;
            public const int eventText = 0x7F080033;
            public const int eventTitle = 0x7F080034;
            public const int expand_icon = 0x7F080035;
            public const int fab_share = 0x7F080036;
            public const int favorite_social = 0x7F080037;
            public const int firstRoom = 0x7F080038;
            public const int fourthRoom = 0x7F080039;
            public const int full_screen = 0x7F08003A;
            public const int headerMainContent = 0x7F08003B;
            public const int horizontalScrollView1 = 0x7F08003C;
            public const int info_webview = 0x7F080107;
            public const int infoView = 0x7F08003D;
            public const int left_arrow = 0x7F08003E;
            public const int linear_image = 0x7F08003F;
            public const int linearContainer = 0x7F080040;
            public const int list_address_btn = 0x7F080041;
            public const int listSigner = 0x7F08006E;
            public const int listTitle = 0x7F080042;
            public const int map_view = 0x7F08011F;
            public const int mapView = 0x7F080043;
            public const int modal_share = 0x7F080044;
            public const int modalview_container = 0x7F080045;
            public const int ModalView_GenericContent_Close_Button = 0x7F080046;
            public const int ModalView_GenericContent_Content = 0x7F080047;
            public const int ModalView_GenericContent_Title = 0x7F080048;
            public const int modalViewHeader = 0x7F080049;
            public const int my_toolbar = 0x7F08004A;
            public const int nav_view = 0x7F08004B;
            public const int notificationImageView = 0x7F08004C;
            public const int one_image = 0x7F08004D;
            public const int play_button = 0x7F08004E;
            public const int price = 0x7F08004F;
            public const int progress_pdf = 0x7F080050;
            public const int progressBar = 0x7F080051;
            public const int reviewInfo = 0x7F080052;
            public const int reviewPreview = 0x7F08006F;
            public const int rowImageView = 0x7F080053;
            public const int scrollableScroll = 0x7F080054;
            public const int scrollview = 0x7F080055;
            public const int secondRoom = 0x7F080056;
            public const int series = 0x7F080070;
            public const int share_button = 0x7F080057;
            public const int share_social = 0x7F080058;
            public const int similarHouses = 0x7F080059;
            public const int skipLayout = 0x7F08005A;
            public const int social_commerce_layout = 0x7F08005B;
            public const int splash_fragment = 0x7F08005C;
            public const int stepView = 0x7F08005D;
            public const int subtitle = 0x7F08005E;
            public const int swipe_fragment = 0x7F08005F;
            public const int swipe_image = 0x7F080060;
            public const int swipeViewPager = 0x7F080061;
            public const int thirdRoom = 0x7F080062;
            public const int thumbsUp = 0x7F080063;
            public const int title = 0x7F080064;
            public const int titleLayoutContainer = 0x7F080065;
            public const int Toolbar = 0x7F080066;
            public const int toolbar = 0x7F080067;
            public const int tutorialVideoView = 0x7F080068;
            public const int video = 0x7F080069;
            public const int vote = 0x7F080071;
            public const int webview = 0x7F08006A;
        }

        public partial class Layout
        {
            public const int activity_content_info = 0x7F0B0000;
            public const int activity_contents_list = 0x7F0B0001;
            public const int activity_main = 0x7F0B0002;
            public const int activity_xs1_splash = 0x7F0B0003;
            public const int amphibi_Swipeable = 0x7F0B0004;
            public const int amphibi_view_swipe_activity = 0x7F0B0005;
            public const int contents_list_detail = 0x7F0B0006;
            public const int custom_view_with_progress_bar_amdh = 0x7F0B0007;
            public const int fragment_info = 0x7F0B0053;
            public const int fragment_map = 0x7F0B0059;
            public const int fragment_swipeview = 0x7F0B0008;
            public const int fragment_tutorialvideo = 0x7F0B0009;
            public const int HabitationContentLayout = 0x7F0B000A;
            public const int InfoContentLayout = 0x7F0B000B;
            public const int ModalView_GenericContent = 0x7F0B000C;
            public const int ModalView_HouseExtended = 0x7F0B000D;
            public const int pdf_view = 0x7F0B000E;
            public const int video_view = 0x7F0B000F;
        }

        public partial class Menu
        {
            public const int content_detail_menu = 0x7F0C0000;
            public const int main = 0x7F0C0001;
        }

        public partial class Raw
        {
            public const int style_json = 0x7F0E0000;
            public const int teltador_tutorial_en_phone = 0x7F0E0001;
            public const int teltador_tutorial_en_tab = 0x7F0E0002;
        }

        public partial class String
        {
            public const int app_name = 0x7F0F0000;
            public const int close = 0x7F0F0001;
            public const int closeDrawer = 0x7F0F0002;
            public const int low_ram_message = 0x7F0F0003;
            public const int low_ram_title = 0x7F0F0004;
            public const int openDrawer = 0x7F0F0005;
            public const int skip = 0x7F0F0006;
            public const int stringExploreExpo = 0x7F0F0007;
            public const int stringNavigateWebsite = 0x7F0F0008;
            public const int UI_subtitleHouseSimulator = 0x7F0F0009;
        }

        public partial class Style
        {
            public const int AppTheme = 0x7F100000;
        }

        public partial class Styleable
        {
            public static int[] CircleButton = new int[] { 0x7F030000, 0x7F030001 };
            public const int CircleButton_buttonColor = 0;
            public const int CircleButton_transitionTime = 1;
        }
    }
}
