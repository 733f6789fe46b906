/*
 * Hosts the main screen: a drawer-driven activity that swaps full-screen fragments in one
 * container, shows content in an overlay, plays videos on top of everything and follows device
 * tilt. OnCreate picks two-pane mode when the screen is at least 600 dp wide, builds the toolbar
 * and drawer, registers content layouts by content-view code, and asks for camera and storage
 * permissions before the recognition fragment opens. Drawer taps reach the go* methods through
 * OnClick, and each of those methods returns early if its fragment is already shown. Fragment
 * swaps made through ChangeFragment reset the default skin first. CreateContentView picks a
 * registered layout, chooses a skin and hands the view to the overlay or to a detail fragment.
 * Accelerometer and magnetometer readings feed OnSensorChanged, which turns pitch and roll into a
 * fixed video angle for the renderer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content.Resources;
using AndroidX.Core.View;
using Com.Teltador.AR.Geo;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Recognition;
using Com.PriteRix;
using Google.Android.Material.Navigation;
using DalleVan.ModalViewLayouts;
using GartaTo.Commons.UI;
using GartaTo.Data;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using GartaTo.Xamarin;
using DalleVan.Controllers;
using DalleVan.MasterDetailView;
using DalleVan.UI;
using DalleVan.Utils;
using Xamarin.Forms.Platform.Android;

namespace DalleVan
{
	[Activity(Label = "MainTransacterActivity", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Nosensor, Icon = "@drawable/icona", Theme = "@style/AppTheme")]
    public class MainTransacterActivity : AppCompatActivity, View.IOnClickListener, IEmbeddedContentListener, IModalViewListener, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener, IVideoContentLayoutListener, ISensorEventListener
    {

        /// <summary>
        /// Request codes that OnRequestPermissionsResult switches on; they share that switch with
        /// 14 and 654, so all four must stay distinct.
        /// </summary>
        private const int REQUEST_CAMERA_PERMISSION_ID = 0;
        private const int REQUEST_GEOLOC_PERMISSION_ID = 1;
        private const string USER_IMAGES_DIR = "user";
        private const string IMAGE_PATH = "";

        /// <summary>
        /// Resolved when the class is first used; for a package p it reads &lt;external
        /// storage&gt;/Android/data/p/ with a trailing slash, so a file name can be appended
        /// directly.
        /// </summary>
        private static string _basePath = Android.OS.Environment.ExternalStorageDirectory
           + "/Android/data/" + Android.App.Application.Context.PackageName + "/";

        /// <summary>
        /// Toolbar icon for the default skin, decoded once in OnCreate and reused by each
        /// ChangeActionBarSkin call for that skin.
        /// </summary>
        private Android.Graphics.Drawables.BitmapDrawable _logoDefault;
        /// <summary>
        /// Skin last applied to the app; null until ChangeAppSkin, RestoreDefaultAppSkin or
        /// CreateContentView sets it. RestoreDefaultAppSkin compares its Id with the default skin
        /// to skip a repeat reskin.
        /// </summary>
        private AppSkin _appCurrentSkin;
        private AppModelloDefaultSkin _appDefaultSkin;
        private Android.Text.Style.ForegroundColorSpan _defaultSkinFontColor
            = new ForegroundColorSpan(Color.ParseColor("#000000"));
        private Typeface _defaultSkinFont;
        private AndroidX.AppCompat.Widget.Toolbar _toolBar;


        private int _actionBarHeight;
        private ToolbarViewController _toolbarViewController;
        /// <summary>
        /// Fragment last placed by ChangeFragment, InitGeoFragment or InitStandardMainFragment2;
        /// ExtentionChanged and the geolocation permission result check its type before acting on
        /// it.
        /// </summary>
        private Android.App.Fragment _currentFragment;

        /// <summary>
        /// Stays null until the first OnShow call stores a layout here; ChangeModalViewSkin does
        /// nothing while it is null.
        /// </summary>
        private RelativeLayout _modalViewContainer;

        private RelativeLayout _videoRelativeLayout;
        private VideoView _videoView;
        /// <summary>
        /// Built by InitModalView; the three-argument ShowModalView passes it on.
        /// </summary>
        private ModalViewShowOptions _modalViewShowOptions;
        /// <summary>
        /// Content view last built for the overlay or a detail fragment. RestoreDefaultAppSkin
        /// reskins it, and the info geolocation permission result starts its geo intent.
        /// </summary>
        private View _layout;
        /// <summary>
        /// These four fields record the last ShowModalView arguments. They are set as soon as the
        /// build of the view has started, before the view is shown.
        /// </summary>
        private Content _contentToShow;
        private Content _oldContentToShow;
        private bool _loadSkin;
        private string _markerId;
        private Typeface _fontAwesome;
        private bool _thumbsUpClicked;
        /// <summary>
        /// Zero means no content has been shown yet; OnOptionsItemSelected acts only on ids 1 and
        /// 2.
        /// </summary>
        private int _contentId = 0;
        private bool _showingContent = false;
        private bool _isInRecognition = false;
        /// <summary>
        /// While false, ShowModalViewContent moves _layout into the overlay container.
        /// </summary>
        private bool _modalViewIsShowingAnotherContent = false;
        /// <summary>
        /// Maps a content-view code to a layout instance. One instance can sit under several codes:
        /// the info layout is stored under 1, 3 and 4, so showing any of those reuses the same view
        /// object.
        /// </summary>
        private Dictionary<int, IContentLayout> _modalViewLayouts = new Dictionary<int, IContentLayout>();
        /// <summary>
        /// Holds the fragment that the go* and Init* methods last showed, and lets them return
        /// early on a repeat. The geo fragment, which has no step of its own, sets None.
        /// </summary>
        private FragmentStep _currentFragmentStep = FragmentStep.None;
        /// <summary>
        /// Holds the drawer entry last tapped in OnClick, or the step that the recognition and
        /// geo fragments set when they open by other ways. It starts as ArView (0, the enum
        /// default).
        /// </summary>
        private FragmentStep _step;

        /// <summary>
        /// Drawer entries; OnClick tells them apart by reference.
        /// </summary>
        TextView arView;
        TextView mapView;
        TextView stepView;
        TextView infoView;

        /// <summary>
        /// One value per drawer entry, plus None for the geo fragment, which has no entry.
        /// </summary>
        internal enum FragmentStep
        {
            None = -1,
            ArView = 0,
            mapView = 1,
            infoView = 2,
            stepView = 3
        }

        /// <summary>
        /// The toggle shows a custom hamburger icon instead of the drawer indicator, and its
        /// navigation clicks go to OnClick.
        /// </summary>
        private ActionBarDrawerToggle _toggle;
        private AndroidX.DrawerLayout.Widget.DrawerLayout _drawer;
        private Drawable _hamburger;
        private NavigationView _navigationView;
        /// <summary>
        /// Set just before another app is launched, and cleared again in OnResume.
        /// </summary>
        private bool _isOnPauseFromIntent;
        /// <summary>
        /// Read and written by outside callers through SceneRenderReady; once it reaches 4, OnPause
        /// finishes the activity.
        /// </summary>
        private int _sceneRenderReadyCount;

        private SensorManager _sensorManager;
        private Sensor _accelerometerSensor;
        private Sensor _magnetometer;
        /// <summary>
        /// True when the width is at least 600 dp; it picks the orientation lock, the orientation
        /// restored after video, and the angle table in CalculateOrientation.
        /// </summary>
        private bool _twoPane;


        /// <summary>
        /// The map, info and swipe fragments are created once and reused; a new recognition
        /// fragment is built on each InitRecognitionFragment call that gets past its guard.
        /// </summary>
        AppRecognitionFragment recognitionFragment;
        MapFragment mapFragment;
        InfoFragment infoFragment;
        SwipeViewFragment swipeViewFragment;
        Android.App.Fragment _geoFragment;

        /// <summary>
        /// ShowContentView sets expandIcon and ExpandModalView sets closeIcon; OnClick compares
        /// taps against both.
        /// </summary>
        ImageView expandIcon;
        View modalViewToDisplay;
        ImageView closeIcon;


        /// <summary>
        /// Null until the first content view has been shown.
        /// </summary>
        public RelativeLayout ModalViewContainer
        {
            get { return _modalViewContainer; }
        }

        public bool IsOnPauseFromIntent
        {
            set { _isOnPauseFromIntent = value; }
        }
        /// <summary>
        /// OnPause compares this count against 4.
        /// </summary>
        public int SceneRenderReady
        {
            get { return _sceneRenderReadyCount; }
            set { _sceneRenderReadyCount = value; }
        }

        /// <summary>
        /// Order matters here: the pitch and roll buffers exist before the sensor listeners are
        /// registered, the toolbar controller exists before the first skin change, layouts are
        /// registered before recognition can show content, and the video overlay is added last so
        /// it covers the rest of the content.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


            // Width in density-independent pixels: 1080 px at density 2.625 gives about 411 dp,
            // which is a phone locked to portrait; 1600 px at density 2.0 gives 800 dp, which is
            // two-pane and may use either landscape direction.
            var screenWidth = (float)Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density;
            if (screenWidth >= 600) { _twoPane = true; }
            else { _twoPane = false; }


            if (screenWidth >= 600)
            {
                _twoPane = true;
                RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape;
            }
            else RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;

            // The FindViewById calls below need this layout to be set first.
            SetContentView(Resource.Layout.activity_main);

            _fontAwesome = Typeface.CreateFromAsset(Assets, "fontawesome-webfont.ttf");
            _defaultSkinFont = Typeface.CreateFromAsset(Assets, "CarbonBlock.ttf");

            _appDefaultSkin = new AppModelloDefaultSkin();

            // Keeps the display awake while this activity is in the foreground.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            _logoDefault = new BitmapDrawable(BitmapFactory.DecodeResource(Resources, Resource.Drawable.icona));

            arView = (TextView)FindViewById(Resource.Id.arView);
            mapView = (TextView)FindViewById(Resource.Id.mapView);
            stepView = (TextView)FindViewById(Resource.Id.stepView);
            infoView = (TextView)FindViewById(Resource.Id.infoView);
            arView.SetOnClickListener(this);
            mapView.SetOnClickListener(this);
            stepView.SetOnClickListener(this);
            infoView.SetOnClickListener(this);


            // Sized by smoothness, which AddValue uses as its averaging window; they are filled
            // before registration because sensor callbacks can begin at once.
            pitches = new float[smoothness];
            rolls = new float[smoothness];

            // A Java exception here is swallowed, and the activity carries on with whatever sensor
            // fields were set before it.
            try
            {
                _sensorManager = (SensorManager)this.GetSystemService(Context.SensorService);
                _accelerometerSensor = _sensorManager.GetDefaultSensor(SensorType.Accelerometer);
                _magnetometer = _sensorManager.GetDefaultSensor(SensorType.MagneticField);
                _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Ui);
                _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Ui);
            }
            catch (Java.Lang.Exception e)
            { }


            // SetToolBar creates _toolbarViewController, which ChangeActionBarSkin uses. That call
            // is not awaited, so it runs only up to its first pending await before OnCreate goes
            // on.
            SetToolBar();
            ChangeActionBarSkin(_appDefaultSkin);

            TextView txt = (TextView)FindViewById(Resource.Id.subtitle);
            string subtitle = GetString(Resource.String.UI_subtitleHouseSimulator);
            txt.SetText(subtitle.ToCharArray(), 0, subtitle.Length);
            _drawer = (AndroidX.DrawerLayout.Widget.DrawerLayout)FindViewById(Resource.Id.drawerID);
            // The toolbar navigation icon falls through to the last branch of OnClick, which opens
            // or closes the drawer.
            _toggle = new ActionBarDrawerToggle(this, _drawer, _toolBar, Resource.String.openDrawer, Resource.String.closeDrawer);
            _toggle.DrawerIndicatorEnabled = false;
            _hamburger = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.ic_hamb, Theme);
            _toggle.SetHomeAsUpIndicator(_hamburger);
            _toggle.ToolbarNavigationClickListener = this;

            // OnDrawerOpened closes the overlay, so an open drawer never sits over shown content.
            _drawer.SetDrawerListener(this);
            _toggle.SyncState();

            _navigationView = (NavigationView)FindViewById(Resource.Id.nav_view);

            InitModalView();

            // Either opens the recognition fragment at once or waits for the camera request result
            // in OnRequestPermissionsResult.
            StartRecognitionFragmentPermissionsRequest();

            // Inflated with no parent and stacked over the whole content; it stays hidden until
            // OnPlayVideoClick.
            _videoRelativeLayout = (RelativeLayout)LayoutInflater.Inflate(Resource.Layout.video_view, null);
            AddContentView(_videoRelativeLayout, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
           ViewGroup.LayoutParams.MatchParent));
            _videoRelativeLayout.Visibility = ViewStates.Gone;

            _videoView = _videoRelativeLayout.FindViewById<VideoView>(Resource.Id.video);
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        public void SetToolBar()
        {
            _toolBar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.my_toolbar);
            SetSupportActionBar(_toolBar);
            SupportActionBar.Elevation = 4;
            _toolbarViewController = new ToolbarViewController(Application.Context, _toolBar);
        }

        /// <summary>
        /// Starts the slide and returns at once, with no await inside, so callers don't wait for
        /// the animation to end.
        /// </summary>
        public async Task ShowToolBar()
        {
            _toolBar.Animate().TranslationY(0).SetInterpolator(new
           Android.Views.Animations.DecelerateInterpolator(2));
        }

        /// <summary>
        /// Hides the tool bar.
        /// </summary>
        public async Task HideToolBar()
        {
            // Slides the toolbar up by its own height; before layout, Height is 0 and the bar does
            // not move.
            _toolBar.Animate().TranslationY(-_toolBar.Height).SetInterpolator(new
               Android.Views.Animations.AccelerateInterpolator(2));
        }

        /// <summary>
        /// Changes the action bar skin.
        /// </summary>
        /// <param name="skin">Skin.</param>
        public async Task ChangeActionBarSkin(AppSkin skin)
        {
            await HideToolBar();

            if (skin is AppModelloDefaultSkin)
            {
                _toolbarViewController.SetIcon(_logoDefault);
            }
            else
            {
                if (!string.IsNullOrEmpty(skin.HeaderLogoUrl))
                {
                    Bitmap logo = null;
                    var logoArray = await ContentProvider.GetFileAsync(skin.HeaderLogoUrl, skin.Id, true);
                    // An empty or missing download, or bytes that BitmapFactory cannot decode,
                    // leave logo null, and the toolbar then keeps its previous icon.
                    if (logoArray != null && logoArray.Length > 0)
                    {
                        logo = BitmapFactory.DecodeByteArray(logoArray, 0, logoArray.Length);
                    }
                    if (logo != null)
                    {
                        _toolbarViewController.SetIcon(new BitmapDrawable(logo));
                    }
                }
                else
                {
                    _toolbarViewController.SetIcon(null);
                }

            }

            // An empty colour falls back to the default skin's colour, but only when the two
            // strings differ. If the skin gives "" and the default gives "#FFFFFF", white is
            // applied; if both are empty, the colour is left as it was.
            if (!string.IsNullOrEmpty(skin.HeaderFontColor))
            {
                _toolbarViewController.SetTitleColor(Color.ParseColor(skin.HeaderFontColor));
            }
            else if (skin.HeaderFontColor != _appDefaultSkin.HeaderFontColor)
            {
                _toolbarViewController.SetTitleColor(Color.ParseColor(_appDefaultSkin.HeaderFontColor));
            }
            // Any skin other than the default gets its header title, drawn in the system default
            // typeface at size 18.
            if (skin.Id == _appDefaultSkin.Id)
            {
                _toolbarViewController.SetTitle("");

            }
            if (skin.Id != _appDefaultSkin.Id)
            {
                _toolbarViewController.SetTitle(skin.HeaderTitle);
                _toolbarViewController.SetTitleFont(Typeface.Default);
                _toolbarViewController.SetTitleSize(18);
            }
            // The background follows the same fallback rule as the title colour above.
            if (!string.IsNullOrEmpty(skin.HeaderBackgroundColor))
            {
                _toolbarViewController.SetBackgroundColor(Color.ParseColor(skin.HeaderBackgroundColor));
            }
            else if (skin.HeaderBackgroundColor != _appDefaultSkin.HeaderBackgroundColor)
            {
                _toolbarViewController.SetBackgroundColor(Color.ParseColor(_appDefaultSkin.HeaderBackgroundColor));
            }
            await ShowToolBar();
        }

        /// <summary>
        /// Reskins the first RelativeLayout child of the overlay container, and only if that child
        /// also implements IContentLayout; it does nothing while the container is null.
        /// </summary>
        public async Task ChangeModalViewSkin(AppSkin skin)
        {

            if (_modalViewContainer == null)
            {
                return;
            }
            RelativeLayout modalLayout = null;

            for (int i = 0; i < _modalViewContainer.ChildCount; i++)
            {
                if (_modalViewContainer.GetChildAt(i) is RelativeLayout)
                {
                    modalLayout = (RelativeLayout)_modalViewContainer.GetChildAt(i);
                    break;
                }
            }

            if (modalLayout != null && modalLayout is IContentLayout)
            {
                await ((IContentLayout)modalLayout).ChangeSkin(new GartaTo.Commons.UI.ChangeSkinParameters(skin, 0));
            }
        }

        /// <summary>
        /// Records the skin and reskins only the toolbar; the overlay keeps its own skin.
        /// </summary>
        public async Task ChangeAppSkin(AppSkin skin)
        {
            _appCurrentSkin = skin;
            await ChangeActionBarSkin(skin);
        }

        /// <summary>
        /// _layout is reset to the default skin on every call. The toolbar and overlay are
        /// reskinned only when the current skin is null or differs from the default; otherwise the
        /// toolbar just slides back into view. Both paths end with the default skin as current.
        /// </summary>
        public async Task RestoreDefaultAppSkin()
        {
            if (_layout != null)
            {
                await ((IContentLayout)_layout).ChangeSkin(new GartaTo.Commons.UI.ChangeSkinParameters(_appDefaultSkin, 0));
            }
            if (_appCurrentSkin == null || _appCurrentSkin.Id != _appDefaultSkin.Id)
            {
                _appCurrentSkin = _appDefaultSkin;
                await ChangeActionBarSkin(_appDefaultSkin);
                await ChangeModalViewSkin(_appDefaultSkin);
            }
            else
            {
                _toolBar.Animate().TranslationY(0).SetInterpolator(new
                  Android.Views.Animations.DecelerateInterpolator(2));
            }
            _appCurrentSkin = _appDefaultSkin;
        }

        /// <summary>
        /// Portrait shows the overlay at 25% and lets it be extended, with orientation locked while
        /// extended. Landscape shows it at 33% and does not allow extending. Both are fully opaque.
        /// </summary>
        private void InitModalView()
        {
            _modalViewShowOptions = new ModalViewShowOptions(true);



            _modalViewShowOptions.SetViewSizePerc(25, DeviceOrientation.Portrait);
            _modalViewShowOptions.SetMakeExtensible(true, DeviceOrientation.Portrait);

            //Set size for landscape orientation
            _modalViewShowOptions.SetViewSizePerc(33, DeviceOrientation.Landscape);
            _modalViewShowOptions.SetMakeExtensible(false, DeviceOrientation.Landscape);



            _modalViewShowOptions.SetOpacityPerc(100, DeviceOrientation.Portrait);

            //Set opacity for landscape orientation
            _modalViewShowOptions.SetOpacityPerc(100, DeviceOrientation.Landscape);

            _modalViewShowOptions.LockOrientationWhenExtended(true, DeviceOrientation.Portrait);

            //Close button not used
            _modalViewShowOptions.Closable = false;


            // Layouts are registered last, after the options are ready.
            RegisterModalViewLayouts();
        }

        /// <summary>
        /// Being virtual, a subclass can replace the whole set of layouts. Here one info layout
        /// serves codes 1, 3 and 4 with video callbacks sent here, and the habitation layout serves
        /// code 5 with augmented geolocation switched on.
        /// </summary>
        protected virtual void RegisterModalViewLayouts()
        {
            var infoContentLayout =
                (InfoContentLayout)LayoutInflater.Inflate(Resource.Layout.InfoContentLayout, null);
            infoContentLayout._showAugmentedGeolocation = false;
            infoContentLayout._showNavigator = false;

            //Set IVideoContentLayoutListener
            infoContentLayout.IVideoContentLayoutListener = this;

            RegisterModalViewLayout(DalleVan.ModalViewLayouts.Constants.CONTENT_VIEW_INFO_CONTENT_ONLY, infoContentLayout);
            RegisterModalViewLayout(DalleVan.ModalViewLayouts.Constants.CONTENT_VIEW_INFO_CONTENT_WITH_BACKGROUND_IMAGE, infoContentLayout);
            RegisterModalViewLayout(DalleVan.ModalViewLayouts.Constants.CONTENT_VIEW_INFO_CONTENT_BELOW_IMAGE, infoContentLayout);


            var habitationContentLayout =
                (HabitationContentLayout)LayoutInflater.Inflate(Resource.Layout.HabitationContentLayout, null);
            habitationContentLayout._showAugmentedGeolocation = true;
            habitationContentLayout._showNavigator = false;



            RegisterModalViewLayout(DalleVan.ModalViewLayouts.Constants.CONTENT_VIEW_HABITATION_CONTENT, habitationContentLayout);

        }

        /// <summary>
        /// The view is instantiated before it is stored. Dictionary.Add throws on a code that is
        /// already present, so each code can be registered only once.
        /// </summary>
        protected void RegisterModalViewLayout(int contentView, IContentLayout layout)
        {
            layout.InstantiateView();
            _modalViewLayouts.Add(contentView, layout);
        }

		#region Fragment section

		/// <summary>
		/// This overload adds the swap to the back stack.
		/// </summary>
		private void ChangeFragment(Fragment newFragment)
		{
			ChangeFragment(newFragment, true);
		}

		/// <summary>
		/// Resets the default skin without waiting for it, then replaces the container with a fade.
		/// ExecutePendingTransactions makes the swap finish before _currentFragment is updated, so
		/// type checks on that field see the new fragment. A garbage collection is requested at the
		/// end.
		/// </summary>
		private void ChangeFragment(Fragment newFragment, bool addBackStack)
		{
			RestoreDefaultAppSkin();

			var transaction = FragmentManager.BeginTransaction();
			if (addBackStack)
			{
				transaction.Replace(Resource.Id.container, newFragment).SetTransition(FragmentTransit.FragmentFade)
				  .AddToBackStack("mainStack").Commit();
			}
			else
			{
				transaction.Replace(Resource.Id.container, newFragment).SetTransition(FragmentTransit.FragmentFade).Commit();
			}

			FragmentManager.ExecutePendingTransactions();
			_currentFragment = newFragment;
			Java.Lang.JavaSystem.Gc();
		}

        /// <summary>
        /// The guard sees only _currentFragmentStep, so a second call while AR is showing does
        /// nothing. The fragment stays off the back stack, and both step fields end as ArView.
        /// </summary>
        private void InitRecognitionFragment()
        {
            if (_currentFragmentStep == FragmentStep.ArView)
            { return; }
            recognitionFragment = new AppRecognitionFragment();
            ChangeFragment(recognitionFragment, false);
            _ = ShowToolBar();

            ModalViewShowOptions md = new ModalViewShowOptions(true);   // Crea l'oggetto
            md.SetViewSizePerc(1, DeviceOrientation.Portrait);  // Imposta l'altezza
            md.SetViewSizePerc(1, DeviceOrientation.Landscape); // Imposta la larghezza

            _isInRecognition = true;
            _showingContent = false;
            _currentFragmentStep = _step = FragmentStep.ArView;
        }

        /// <summary>
        /// Reuses the cached map fragment and does not add it to the back stack.
        /// </summary>
        public void goMap()
        {
            if (_currentFragmentStep == FragmentStep.mapView)
            { return; }

            if (mapFragment == null)
            {
                mapFragment = new MapFragment();
            }
            ChangeFragment(mapFragment, false);
            _currentFragmentStep = FragmentStep.mapView;
        }

        /// <summary>
        /// Reuses the cached info fragment and does not add it to the back stack.
        /// </summary>
        public void goInfo()
        {
            if (_currentFragmentStep == FragmentStep.infoView)
            { return; }

            if (infoFragment == null)
            {
                infoFragment = new InfoFragment();
            }
            ChangeFragment(infoFragment, false);
            _currentFragmentStep = FragmentStep.infoView;
        }
        /// <summary>
        /// Unlike the map and info screens, this swap goes on the back stack, because it uses the
        /// one-argument ChangeFragment.
        /// </summary>
        public void goStep()
        {
            if (_currentFragmentStep == FragmentStep.stepView)
            { return; }

            if (swipeViewFragment == null)
            {
                swipeViewFragment = new SwipeViewFragment(false);
            }
            ChangeFragment(swipeViewFragment);
            _currentFragmentStep = FragmentStep.stepView;
        }
        /// <summary>
        /// Has no guard; each call builds a new geo fragment on the back stack and sets both steps
        /// to None, so any later go* call goes ahead.
        /// </summary>
        public void InitGeoFragment()
        {


            _geoFragment = new AppGeoFragment();
            _currentFragment = _geoFragment;

            _ = ShowToolBar();
            ChangeFragment(_geoFragment);
            _isInRecognition = false;
            _currentFragmentStep = _step = FragmentStep.None;
        }
        /// <summary>
        /// Lists the location permissions still missing. If both are granted it opens the geo
        /// fragment at once; if not, it asks for them and REQUEST_GEOLOC_PERMISSION_ID carries the
        /// result back. Platforms without runtime permissions go straight to the fragment.
        /// </summary>
        private void goGeoFragment()
        {
            var permissions = new List<string>();

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    permissions.Add(Android.Manifest.Permission.AccessCoarseLocation);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.AccessFineLocation))
                {
                    permissions.Add(Android.Manifest.Permission.AccessFineLocation);
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (
                  PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.AccessCoarseLocation) &&
                  PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.AccessFineLocation)
                )
                {
                    InitGeoFragment();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this, permissions, REQUEST_GEOLOC_PERMISSION_ID);
                }
            }
            else
            {
                InitGeoFragment();
            }
        }
        /// <summary>
        /// Shows the start fragment without a back stack entry.
        /// </summary>
        private void InitStandardMainFragment()
        {
            ChangeFragment(new StartAppFragment(), false);
        }
        /// <summary>
        /// Xamarin.Forms is initialised before the Forms page is turned into a native fragment. The
        /// previous fragment is hidden, and this activity is set as the page's embedded-content
        /// listener.
        /// </summary>
        private void InitStandardMainFragment2()
        {
            Xamarin.Forms.Forms.Init(this, null);
            var transaction = FragmentManager.BeginTransaction();
            if (_currentFragment != null)
                transaction.Hide(_currentFragment).Commit();
            _ = ShowToolBar();

            var page = new HomePageForms();
            page.SetEmbeddedContentListener(this);
            Android.App.Fragment fragment = page.CreateFragment(this);

            ChangeFragment(fragment, false);
            _currentFragment = fragment;
            _isInRecognition = false;
        }

        /// <summary>
        /// The container's parent must be a RelativeLayout for this cast to work. The top margin
        /// set to the action bar height keeps the content below the toolbar that has just been made
        /// visible.
        /// </summary>
        public void OnVideoFinished()
        {
            InitStandardMainFragment();
            _toolBar.Visibility = ViewStates.Visible;
            var fragment = FindViewById<FrameLayout>(Resource.Id.container);
            RelativeLayout.LayoutParams param = (RelativeLayout.LayoutParams)fragment.LayoutParameters;
            param.TopMargin = SupportActionBar.Height;
            fragment.LayoutParameters = param;
        }
        #endregion


        private void SaveDatabase()
        {
            string sqlitePath = Provider.GetSqlite(this).GetDatabasePath("pikkart.db");
        }

        public void HideModalView()
        {

        }

        public bool IsModalViewVisible()
        {
            return false;
        }

        #region IModalView implementation
        /// <summary>
        /// Recognition pauses while the overlay is extended and restarts, with argument false, when
        /// it collapses; other fragments are left alone.
        /// </summary>
        public void ExtentionChanged(bool extended)
        {
            if (_currentFragment is AppRecognitionFragment)
            {
                if (extended)
                {
                    ((AppRecognitionFragment)_currentFragment).InterruptRecognition();
                }
                else
                {
                    ((AppRecognitionFragment)_currentFragment).StartRecognition(false);
                }
            }

        }
        #endregion
        /// <summary>
        /// contentToShow must not be null, since both the build and the field updates read it. The
        /// overlay is closed first, and the view is shown when the build task completes. Any
        /// exception, including one rethrown by Result from a failed build, closes the overlay
        /// again. The method itself has no await, so it returns before the view appears.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, bool loadSkin, string markerId, ModalViewShowOptions modalViewShowOptions)
        {
            CloseAllModalView();


            var contentViewTask = CreateContentView(contentToShow, loadSkin, markerId, true);

            contentViewTask.GetAwaiter().OnCompleted(() =>
            {
                try
                {
                    ShowContentView(contentViewTask.Result, contentToShow);
                }
                catch (Exception e)
                {
                    CloseAllModalView();
                    return;
                }

            });
            _contentToShow = contentToShow;
            _contentId = contentToShow.Id;
            _loadSkin = loadSkin;
            _markerId = markerId;
        }
        /// <summary>
        /// OnShow stores the scrollableScroll layout as _modalViewContainer on the first call only.
        /// The visibility steps below are undone at once by ExpandModalView, so the content ends up
        /// in the scroll view with the close icon showing.
        /// </summary>
        public void ShowContentView(View v, Content contentToShow)
        {
            var Scroll = (ScrollView)FindViewById(Resource.Id.scrollview);
            var closeIcon = (ImageView)FindViewById(Resource.Id.close_icon);
            var modalViewContainer = (RelativeLayout)FindViewById(Resource.Id.modalview_container);
            var viewToDisplay = (RelativeLayout)FindViewById(Resource.Id.scrollableScroll);
            expandIcon = (ImageView)FindViewById(Resource.Id.expand_icon);
            modalViewToDisplay = _layout = v;
            OnShow(null, viewToDisplay);


            closeIcon.Visibility = ViewStates.Invisible;
            Scroll.Visibility = ViewStates.Invisible;
            modalViewContainer.Visibility = ViewStates.Visible;
            expandIcon.Visibility = ViewStates.Gone;

            ExpandModalView();

        }
        /// <summary>
        /// Hides all three overlay parts; IsModalViewExpanded then returns false.
        /// </summary>
        public void CloseAllModalView()
        {
            var Scroll = (ScrollView)FindViewById(Resource.Id.scrollview);
            var closeIcon = (ImageView)FindViewById(Resource.Id.close_icon);
            var modalViewContainer = (RelativeLayout)FindViewById(Resource.Id.modalview_container);

            modalViewContainer.Visibility = ViewStates.Invisible;
            closeIcon.Visibility = ViewStates.Invisible;
            Scroll.Visibility = ViewStates.Invisible;

        }

        /// <summary>
        /// Collapses rather than closes: the scroll view and close icon hide, and the base
        /// container, which ExpandModalView hid, becomes visible again.
        /// </summary>
        public void CloseModalView()
        {

            var Scroll = (ScrollView)FindViewById(Resource.Id.scrollview);
            var closeIcon = (ImageView)FindViewById(Resource.Id.close_icon);
            var modalViewContainer = (RelativeLayout)FindViewById(Resource.Id.modalview_container);

            modalViewContainer.Visibility = ViewStates.Visible;
            Scroll.Visibility = ViewStates.Invisible;
            closeIcon.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Clears the child container before adding modalViewToDisplay. A view that still has
        /// another parent cannot be added, and clearing removes it if it was already here. The
        /// close listener is set again on every call.
        /// </summary>
        public void ExpandModalView()
        {
            var Scroll = (ScrollView)FindViewById(Resource.Id.scrollview);
            var viewToDisplay = (RelativeLayout)FindViewById(Resource.Id.modalview_container);
            var scrollableScroll = (RelativeLayout)FindViewById(Resource.Id.scrollableScroll);
            closeIcon = (ImageView)FindViewById(Resource.Id.close_icon);

            //Child container
            scrollableScroll.RemoveAllViews();
            scrollableScroll.AddView(modalViewToDisplay);
            //baseContainer
            viewToDisplay.Visibility = ViewStates.Invisible;
            //ScrollView
            Scroll.Visibility = ViewStates.Visible;
            //Close button
            closeIcon.Visibility = ViewStates.Visible;
            closeIcon.SetOnClickListener(this);


        }

        /// <summary>
        /// The overlay counts as expanded exactly when the scroll view is visible.
        /// </summary>
        public bool IsModalViewExpanded()
        {
            var Scroll = (ScrollView)FindViewById(Resource.Id.scrollview);
            if (Scroll.Visibility == ViewStates.Visible)
                return true;
            return false;
        }


        /// <summary>
        /// Starts the four-argument overload with the stored options and does not wait for it.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, bool loadSkin, string markerId)
        {

            ShowModalView(contentToShow, loadSkin, markerId, _modalViewShowOptions);


        }

        /// <summary>Called by ShowContentView when the container layout is shown.</summary>
        public void OnShow(Java.Lang.Object p0, RelativeLayout p1)
        {
            // Only the first layout passed in is kept; later calls leave the stored container
            // unchanged.
            if (_modalViewContainer == null)
            {
                _modalViewContainer = p1;
            }

        }

        /// <summary>
        /// Use this in a ModalView context: e.g. when ModalView is on a marker.
        /// </summary>
        /// <param name="contentToShow">Content to show.</param>
        /// <param name="loadSkin">If set to <c>true</c> load skin.</param>
        /// <param name="markerId">Marker identifier.</param>
        public async Task ShowModalViewContent(Content contentToShow, bool loadSkin, string markerId)
        {
            if (!_modalViewIsShowingAnotherContent)
            {
                if (_layout != null && _layout.Parent != null)
                {
                    ((ViewGroup)_layout.Parent).RemoveView(_layout);
                }

                if (_layout != null && _layout.Parent == null)
                {
                    _modalViewContainer.AddView(_layout);
                }
            }

            _oldContentToShow = contentToShow;
        }

        /// <summary>
        /// Searches the registered codes one by one and returns null for a code that was never
        /// registered. On a match it also makes the overlay container visible.
        /// </summary>
        protected virtual async Task<View> GetContentLayout(int contentView)
        {
            foreach (KeyValuePair<int, IContentLayout> entry in _modalViewLayouts)
            {
                if (contentView == entry.Key)
                {
                    if (_modalViewContainer != null)
                        _modalViewContainer.Visibility = ViewStates.Visible;

                    return (View)entry.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Starts from the current skin. With loadSkin on, an InfoContent takes its own stored
        /// skin; other content of the info type is swapped for its linked info content and that
        /// content's skin. Either falls back to the default skin when none exists. The skin is
        /// applied and remembered, and when it is still null (loadSkin off with no current skin)
        /// the default is restored instead.
        /// </summary>
        public async Task<View> CreateContentView(Content contentToShow, bool loadSkin, string markerId, bool isModalView)
        {
            View layout = await GetContentLayout(contentToShow.ContentView);

            AppSkin skinToShow = _appCurrentSkin;
            //Load content skin if needed and get skin preferences
            if (loadSkin)
            {
                if (!(contentToShow is InfoContent))
                {
                    // For ContentType 1, the linked info content is fetched from the remote
                    // source first, else the local copy, and it replaces the content being shown.
                    if (contentToShow.ContentType == BaseInfoContent.INFO_CONTENT_TYPE)
                    {
                        //Load the linked info content
                        var infoContent = await Provider.GetDataProvider(this).
                            GetInfoContentData(contentToShow.Id, new GartaTo.Commons.Logic.DataProvider.SearchDataOptions(GartaTo.Commons.Logic.DataProvider.DataSearchMode.FirstOnline));
                        contentToShow = infoContent.Content;
                        if (infoContent.Skin != null)
                            skinToShow = infoContent.Skin;
                        else
                            skinToShow = _appDefaultSkin;
                    }
                }
                else
                {
                    skinToShow = Provider.GetDataProvider(this).GetContentSkin(contentToShow);
                    if (skinToShow == null)
                    {
                        skinToShow = _appDefaultSkin;
                    }
                }
            }

            //Show content

            ((IContentLayout)layout).IsModalView(isModalView);



            // Content is shown before the skin is applied, so the skin styles the filled-in view.
            await ((IContentLayout)layout).ShowContent(
                new GartaTo.Commons.UI.ShowContentParameters(contentToShow, null, markerId));

            //Change skin
            if (skinToShow != null && layout is IContentLayout)
            {
                await ((IContentLayout)layout).ChangeSkin(new GartaTo.Commons.UI.ChangeSkinParameters(skinToShow, contentToShow.Id));
                _appCurrentSkin = skinToShow;
            }
            else
            {
                RestoreDefaultAppSkin();
            }

            return layout;

        }
        #region Permissions

        /// <summary>
        /// Same flow as goGeoFragment, but for the camera and both storage permissions, with the
        /// result under REQUEST_CAMERA_PERMISSION_ID.
        /// </summary>
        private void StartRecognitionFragmentPermissionsRequest()
        {
            var permissions = new List<string>();

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.Camera))
                {
                    permissions.Add(Android.Manifest.Permission.Camera);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.ReadExternalStorage))
                {
                    permissions.Add(Android.Manifest.Permission.ReadExternalStorage);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.WriteExternalStorage))
                {
                    permissions.Add(Android.Manifest.Permission.WriteExternalStorage);
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (
                  PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.Camera) &&
                  PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.ReadExternalStorage) &&
                  PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.WriteExternalStorage)
                )
                {
                    InitRecognitionFragment();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this, permissions, REQUEST_CAMERA_PERMISSION_ID);
                }
            }
            else
            {
                InitRecognitionFragment();
            }
        }

		/// <summary>
		/// Each case counts any single Denied result as a refusal. An empty grantResults array
		/// leaves permissionsDenied false, so the follow-up step still runs.
		/// </summary>
		public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			switch (requestCode)
			{
				case REQUEST_CAMERA_PERMISSION_ID:
					{
						var permissionsDenied = false;
						foreach (var resultCode in grantResults)
						{
							if (resultCode == Android.Content.PM.Permission.Denied)
								permissionsDenied = true;
						}
						if (permissionsDenied == false)
						{
							InitRecognitionFragment();
						}
					}
					break;
				case REQUEST_GEOLOC_PERMISSION_ID:
					{
						var permissionsDenied = false;
						foreach (var resultCode in grantResults)
						{
							if (resultCode == Android.Content.PM.Permission.Denied)
								permissionsDenied = true;
						}
						if (permissionsDenied == false)
						{
							// Recognition is stopped before the geo fragment takes over the
							// screen.
							if (_currentFragment != null)
							{
								if (_currentFragment is AppRecognitionFragment && ((AppRecognitionFragment)_currentFragment).IsRecognizing)
								{
									((AppRecognitionFragment)_currentFragment).StopRecognition();
								}
							}
							InitGeoFragment();
						}
					}
					break;

				// Code 14 is the one used for the info layout's geolocation request; if _layout is
				// an info layout, its geo intent starts.
				case DalleVan.ModalViewLayouts.Constants.REQUEST_PERMISSIONS_REQUEST_CODE_INFO_GEO:
					{
						var permissionsDenied = false;
						foreach (var resultCode in grantResults)
						{
							if (resultCode == Android.Content.PM.Permission.Denied)
								permissionsDenied = true;
						}
						if (permissionsDenied == false)
						{
							if (_layout != null && _layout is InfoContentLayout)
							{
								((InfoContentLayout)_layout).StartGeoIntent();
							}
						}
					}
					break;

				// Passed straight to mapFragment, which exists only after goMap has run at least
				// once.
				case DalleVan.Utils.Constants.Permission_Map_Location:
					{
						mapFragment.OnRequestPermissionsResult(requestCode, permissions, grantResults);
					}
					break;
			}
		}

		#endregion
		#region ToolBar Options

		public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.main, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// With content 1 or 2, the thumbs-up button opens that content's web page in another app.
        /// Any other non-zero id returns false without reaching the base class, and id 0 goes
        /// straight to the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.thumbsUp)
            {
                if (_contentId != 0)
                {
                    switch (_contentId)
                    {
                        case 1:
                            {
                                _isOnPauseFromIntent = true; //pressing the thumbs up goes back here on posting
                                Android.Net.Uri uri = Android.Net.Uri.Parse("https://ar.contentportal.example/content-redirect.aspx?id=1");
                                Intent intent = new Intent(Intent.ActionView, uri);
                                StartActivity(intent);
                            }
                            break;
                        case 2:
                            {
                                _isOnPauseFromIntent = true; //pressing the thumbs up goes back here on posting
                                Android.Net.Uri uri = Android.Net.Uri.Parse("https://ar.contentportal.example/content-redirect.aspx?id=2");
                                Intent intent = new Intent(Intent.ActionView, uri);
                                StartActivity(intent);
                            }
                            break;
                        default:
                            return false;
                    }

                }
            }
            return base.OnOptionsItemSelected(item);
        }
        #endregion


        /// <summary>
        /// Swaps the content view out of its parent and puts a house-detail layout in the overlay
        /// container. The close button reverses the swap, so _layout and _modalViewContainer must
        /// both be set.
        /// </summary>
        private void ShowHouseDetail(string imageUrl)
        {
            View layout = LayoutInflater.Inflate(Resource.Layout.ModalView_HouseExtended, null);

            var imageView = layout.FindViewById<DynamicImageView>(Resource.Id.dynamicImageview);
            var closeButtonHouse = layout.FindViewById<ImageButton>(Resource.Id.closeButtonHouse);
            closeButtonHouse.Click += delegate
            {

                _modalViewContainer.RemoveView(layout);
                _modalViewContainer.AddView(_layout);
            };





            if (_layout.Parent != null)
            {
                ((ViewGroup)_layout.Parent).RemoveView(_layout);
            }

            if (layout != null && layout.Parent == null)
            {
                _modalViewContainer.AddView(layout);
            }


        }
        /// <summary>
        /// Title is shown upper-cased, with the description below. Ids 1 and 2 get built-in images,
        /// and other ids keep the layout's own image. Close and back both call
        /// InitRecognitionFragment, which does nothing while AR is already the current step.
        /// </summary>
        public async Task ShowEventContent(Content content, ItemDetailFragment fragmentDetail)
        {
            View layout = LayoutInflater.Inflate(Resource.Layout.ModalView_GenericContent, null);
            TextView titleView = layout.FindViewById<TextView>(Resource.Id.ModalView_GenericContent_Title);
            TextView contentView = layout.FindViewById<TextView>(Resource.Id.ModalView_GenericContent_Content);
            var closeButton = layout.FindViewById<Button>(Resource.Id.ModalView_GenericContent_Close_Button);
            closeButton.Click += delegate
            {

                InitRecognitionFragment();
            };
            ImageView imageView = layout.FindViewById<ImageView>(Resource.Id.eventImg);
            switch (content.Id)
            {
                case 1:
                    imageView.SetImageResource(Resource.Drawable.event_1);
                    break;
                case 2:
                    imageView.SetImageResource(Resource.Drawable.event_2);
                    break;
            }

            var backButton = layout.FindViewById<ImageView>(Resource.Id.left_arrow);
            backButton.Click += delegate
            {

                InitRecognitionFragment();
            };

            titleView.Text = content.Title.ToUpperInvariant();
            contentView.Text = content.Description;


            if (layout.Parent != null)
            {
                ((ViewGroup)layout.Parent).RemoveView(layout);
            }

            if (layout != null && layout.Parent == null)
            {

                fragmentDetail.ChangeBackgroundColor(Color.White);
                fragmentDetail.AddView(layout);
            }
           
        }

        /// <summary>
        /// Always builds with skin loading on and modal mode off. The view is detached first
        /// because registered layouts are shared and may still be inside the overlay.
        /// </summary>
        public async Task ShowDetailContent(Content contentToShow, ItemDetailFragment fragmentDetail, bool loadSkin, string markerId)
        {
            _layout = await CreateContentView(contentToShow, true, markerId, false);

            if (_layout.Parent != null)
            {
                ((ViewGroup)_layout.Parent).RemoveView(_layout);
            }

            if (_layout != null && _layout.Parent == null)
            {
                fragmentDetail.ChangeBackgroundColor(Color.White);
                fragmentDetail.AddView(_layout);
            }
        }

        /// <summary>
        /// Height in pixels of the default display.
        /// </summary>
        private int GetScreenHeight()
        {
            var display = WindowManager.DefaultDisplay;

            var size = new Android.Graphics.Point();
            display.GetSize(size);
            return size.Y;
        }


        /// <summary>
        /// Returns the first line of /proc/meminfo as raw text, without parsing it; on an IO error
        /// it returns null.
        /// </summary>
        public static string GetTotalRAM()
        {
            string lastValue = null;
            try
            {
                lastValue = new Java.IO.RandomAccessFile("/proc/meminfo", "r").ReadLine();
            }
            catch (Java.IO.IOException ex)
            {
                ex.PrintStackTrace();
            }
            return lastValue;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        #region Fragment Communication Methods

        /// <summary>
        /// A string item opens the house detail and returns early; every other item, matched or
        /// not, sets _showingContent to true.
        /// </summary>
        public void OnItemSelected(Object item)
        {
            if (item is InfoContent)
            {
                var infoContentPoi = (InfoContent)item;
            }
            else if (item is FavoriteContent)
            {
                var favoritePoi = (FavoriteContent)item;
            }
            else if (item is string) //Only imageUrl
            {
                ShowHouseDetail((string)item);
                return;

            }

            _showingContent = true;

        }

        public bool OnItemTouched()
        {
            return true;

        }
        #endregion

        /// <summary>
        /// A recognised marker closes any overlay that is open.
        /// </summary>
        public async void MarkerFound(MarkerData markerData)
        {
            CloseAllModalView();
        }

        public void MarkerNotFound() { }

        private void TrackEvent(string label, string category, string action)
        {
        }

        #region AndroidNative.App.Fragment Navigation 

        /// <summary>
        /// A drawer entry acts only when it differs from _step, the entry last chosen; the go*
        /// methods also check _currentFragmentStep. The AR entry goes through the permission
        /// request. Any unmatched view, such as the toolbar navigation icon, opens or closes the
        /// drawer.
        /// </summary>
        public void OnClick(View v)
        {
            HideModalView();
            if (v == expandIcon)
                this.ExpandModalView();
            else if (v == closeIcon)
                this.CloseModalView();
            else if (v == arView)
            {
                if (_step != FragmentStep.ArView)
                {
                    StartRecognitionFragmentPermissionsRequest();
                }
                _step = FragmentStep.ArView;
                FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawerID).CloseDrawer(GravityCompat.Start);
            }
            else if (v == mapView)
            {
                if (_step != FragmentStep.mapView)
                {
                    goMap();

                }
                _step = FragmentStep.mapView;
                FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawerID).CloseDrawer(GravityCompat.Start);
            }
            else if (v == infoView)
            {
                if (_step != FragmentStep.infoView)
                {
                    goInfo();
                }
                _step = FragmentStep.infoView;
                FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawerID).CloseDrawer(GravityCompat.Start);
            }
            else if (v == stepView)
            {
                if (_step != FragmentStep.stepView)
                {
                    goStep();

                }
                _step = FragmentStep.stepView;
                FindViewById<AndroidX.DrawerLayout.Widget.DrawerLayout>(Resource.Id.drawerID).CloseDrawer(GravityCompat.Start);

            }
            else
            {

                if (_drawer.IsDrawerVisible(GravityCompat.Start))
                {
                    _drawer.CloseDrawer(GravityCompat.Start);
                }

                else _drawer.OpenDrawer(GravityCompat.Start);
            }
           
        }

        /// <summary>
        /// Back first closes an expanded overlay. Otherwise the activity finishes without popping
        /// the back stack entries that goStep and InitGeoFragment added.
        /// </summary>
        public override void OnBackPressed()
        {
            if (IsModalViewExpanded())
            {
                CloseAllModalView();
                return;
            }
            Finish();
        }

        #endregion

        /// <summary>
        /// Listeners are removed while paused. From 4 scene-ready signals upward, the activity
        /// finishes so its rendering surface and scene are destroyed.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            _sensorManager.UnregisterListener(this);

            if (_sceneRenderReadyCount >= 4)
            {
                //force activity finish to force surface and scene destroy
                Finish();
            }

        }
        /// <summary>
        /// Only the sensors found in OnCreate are registered again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            _isOnPauseFromIntent = false;
            if (_sensorManager != null)
            {
                if (_accelerometerSensor != null)
                    _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Ui);
                if (_magnetometer != null)
                    _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Ui);
            }

        }

        public void StartMainActivityRecognition()
        {
            StartRecognitionFragmentPermissionsRequest();
        }


        public void ChangePage(int pageCode, object parameters)
        {
        }

        public void OnClose()
        {
        }

        public void OnCloseBeforeOpening(Java.Lang.Object p0)
        {
        }

        void AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener.OnDrawerClosed(View drawerView)
        {
            return;
        }

        void AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener.OnDrawerOpened(View drawerView)
        {
            CloseAllModalView();
        }

        void AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener.OnDrawerSlide(View drawerView, float slideOffset)
        {
            return;
        }

        void AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener.OnDrawerStateChanged(int newState)
        {
            return;
        }

        /// <summary>
        /// The orientation to restore is captured before portrait is forced for playback.
        /// Completion, detach, error and a Java exception during setup all restore that orientation
        /// and hide the overlay. Playback starts once the video is prepared.
        /// </summary>
        public void OnPlayVideoClick(String videoUrl)
        {
            _videoRelativeLayout.Visibility = ViewStates.Visible;
            // When the video ends, the screen goes back to the orientation that OnCreate chose.
            var screenOrientation = _twoPane ? Android.Content.PM.ScreenOrientation.SensorLandscape : Android.Content.PM.ScreenOrientation.Portrait;
            try
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                var mediaController = new MediaController(this);
                mediaController.SetAnchorView(_videoView);
                Android.Net.Uri uri = Android.Net.Uri.Parse(videoUrl);
                _videoView.SetMediaController(mediaController);
                _videoView.SetVideoURI(uri);
                _videoView.Prepared += (e, v) =>
                {
                    _videoView.Start();
                    _videoView.Completion += (object sender, EventArgs completion) =>
                    {
                        RequestedOrientation = screenOrientation;
                        _videoRelativeLayout.Visibility = ViewStates.Gone;
                    };
                    _videoView.ViewDetachedFromWindow += (object sender, View.ViewDetachedFromWindowEventArgs view) =>
                    {
                        if (RequestedOrientation != screenOrientation)
                        {
                            RequestedOrientation = screenOrientation;
                        }
                        _videoRelativeLayout.Visibility = ViewStates.Gone;
                    };
                };
                _videoView.Error += (object _, MediaPlayer.ErrorEventArgs e) =>
                {
                    RequestedOrientation = screenOrientation;
                    _videoRelativeLayout.Visibility = ViewStates.Gone;
                };
            }
            catch (Java.Lang.Exception ex)
            {
                Android.Util.Log.Error("Error", ex.Message + "  " + ex.StackTrace);
                RequestedOrientation = screenOrientation;
                _videoRelativeLayout.Visibility = ViewStates.Gone;
            }
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
        }

        /// <summary>
        /// Keeps the latest reading of each sensor and does nothing until both have arrived.
        /// GetRotationMatrix returns false when the readings give no usable orientation.
        /// Orientation index 1 is pitch and index 2 is roll, both in radians.
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        {
            if (e.Sensor.Type == SensorType.Accelerometer)
                _gravity = e.Values.ToArray();

            if (e.Sensor.Type == SensorType.MagneticField)
                _geomagnetic = e.Values.ToArray();

            if (_gravity != null && _geomagnetic != null)
            {
                float[] R = new float[9];
                float[] I = new float[9];
                bool success = SensorManager.GetRotationMatrix(R, I, _gravity, _geomagnetic);
                if (success)
                {
                    float[] orientation = new float[3];
                    SensorManager.GetOrientation(R, orientation);
                    averagePitch = AddValue(orientation[1], pitches);
                    averageRoll = AddValue(orientation[2], rolls);
                    CalculateOrientation();
                }
            }
        }

        private int _orientation = -1;

        private float[] _gravity;
        private float[] _geomagnetic;
        /// <summary>
        /// CalculateOrientation compares orientation only with the two portrait values.
        /// </summary>
        private const int ORIENTATION_PORTRAIT = 6;
        private const int ORIENTATION_LANDSCAPE_REVERSE = 3;
        private const int ORIENTATION_LANDSCAPE = 1;
        private const int ORIENTATION_PORTRAIT_REVERSE = 8;
        private float averagePitch;
        private float averageRoll;
        private float[] pitches;
        private float[] rolls;
        /// <summary>
        /// AddValue's averaging window: with 1, the result is just the current reading in whole
        /// degrees. It must be at least 1, or AddValue indexes outside the array and divides by
        /// zero.
        /// </summary>
        private int smoothness = 1;
        /// <summary>
        /// Starts as portrait, so CalculateOrientation opens in its portrait branch.
        /// </summary>
        private int orientation = ORIENTATION_PORTRAIT;

        /// <summary>
        /// Turns radians into whole degrees, shifts the window left by one while summing the values
        /// it keeps, stores the new value last, and returns the mean. With window 3, [10,20,30] and
        /// a new reading of 40 give [20,30,40] and a mean of 90/3 = 30.
        /// </summary>
        private float AddValue(float value, float[] values)
        {
            value = (float)Java.Lang.Math.Round(Java.Lang.Math.ToDegrees(value));
            float average = 0;

            for (int i = 1; i < smoothness; i++)
            {
                values[i - 1] = values[i];
                average += values[i];
            }

            values[smoothness - 1] = value;
            average = (average + value) / smoothness;
            return average;
        }

        /// <summary>
        /// Within portrait, a roll under 30° either way is decided by the sign of pitch. Otherwise
        /// a pitch of 30° or more either way is decided by its own sign, and smaller pitches by the
        /// sign of roll. Each two-pane angle is the phone angle minus 90, mod 360. Example: pitch
        /// -45, roll 50 on a phone gives 90.
        /// </summary>
        private void CalculateOrientation()
        {
            if (orientation == ORIENTATION_PORTRAIT || orientation == ORIENTATION_PORTRAIT_REVERSE)
            {
                if (averageRoll > -30 && averageRoll < 30)
                {
                    if (averagePitch > 0)
                    {
                        if (!_twoPane)
                        {
                            RenderingNativeWrapper.ForceVideoAngle(270);
                        }
                        else
                        {
                            RenderingNativeWrapper.ForceVideoAngle(180);
                        }
                    }
                    else
                    {
                        if (!_twoPane)
                        {
                            RenderingNativeWrapper.ForceVideoAngle(90);
                        }
                        else
                        {
                            RenderingNativeWrapper.ForceVideoAngle(0);
                        }
                    }
                    return;
                }
            }

            if (Java.Lang.Math.Abs(averagePitch) >= 30)
            {
                if (averagePitch > 0)
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(270);
                    else
                        RenderingNativeWrapper.ForceVideoAngle(180);
                }
                else
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(90);
                    else
                        RenderingNativeWrapper.ForceVideoAngle(0);
                }
            }
            else
            {
                if (averageRoll > 0)
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(180);
                    else
                        RenderingNativeWrapper.ForceVideoAngle(90);
                }
                else
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(0);
                    else
                        RenderingNativeWrapper.ForceVideoAngle(270);
                }

            }
        }
    }

}
