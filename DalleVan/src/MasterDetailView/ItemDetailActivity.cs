/*
 * Shows the detail of one content item: a title and description taken from intent extras, a
 * skinned toolbar, and a menu action that opens a web page for some content ids. A skin change
 * follows a fixed sequence: the toolbar slides up, its icon, title colour, font size and
 * background are set from the skin, falling back to the default skin, and then it slides back
 * down. Subclasses can register content layouts keyed by int in RegisterModalViewLayouts.
 * GetContentLayout then finds them by key. RestoreDefaultAppSkin puts both the shown content
 * layout and the toolbar back to the default skin.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

using Android.Text.Style;
using Android.Text;
using DalleVan.ModalViewLayouts;
using DalleVan.UI;
using Android.Runtime;
using DalleVan.Controllers;
using Android.Locations;
using GartaTo.Models;
using GartaTo.Commons.UI;
using GartaTo.Commons.Logic;

namespace DalleVan.MasterDetailView
{
    [Activity(Label = "ItemDetailActivity")]
    public class ItemDetailActivity : AppCompatActivity
    {
        ///<summary>
        /// Possible modal view layouts hosted by the modal view activity
        ///</summary>
        private Dictionary<int, IContentLayout> _modalViewLayouts = new Dictionary<int, IContentLayout>();

        /// <summary>
        /// The reference skin. Its values fill in for colours that another skin leaves empty, and
        /// its Id selects the large title size.
        /// </summary>
        private AppModelloDefaultSkin _appDefaultSkin;

        private AndroidX.AppCompat.Widget.Toolbar _toolBar;
        private int _actionBarHeight;

        private ToolbarViewController _toolbarViewController;
        /// <summary>
        /// The layout shown in the content area. RestoreDefaultAppSkin casts it to IContentLayout,
        /// so anything stored here must implement that interface.
        /// </summary>
        private View _layout;

        /// <summary>
        /// The skin the toolbar shows now. RestoreDefaultAppSkin compares its Id with the default
        /// skin's Id to skip a full restyle.
        /// </summary>
        private AppSkin _appCurrentSkin;
        private ForegroundColorSpan _defaultSkinFontColor = new ForegroundColorSpan(Color.ParseColor("#000000"));

        private InfoContent _currentInfoContent;
        private bool _thumbsUpClicked = false;
        private BitmapDrawable _logoDefault;

        private IMenuItem _openEventWebSite;

        /// <summary>
        /// Chooses which page the open-event menu action launches. A value of 0 means none.
        /// </summary>
        private int _contentId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set the layout
            SetContentView(Resource.Layout.activity_content_info);

            // Must run after SetContentView because it looks the toolbar up in the inflated
            // layout. It must also run before ChangeActionBarSkin, which uses _toolBar and the
            // controller created here.
            SetToolBar();

            _logoDefault = new BitmapDrawable(BitmapFactory.DecodeResource(Resources, Resource.Drawable.pikkart_display_logo));

            _appDefaultSkin = new AppModelloDefaultSkin();
            // Not awaited. The default skin skips the logo download, so this call has no
            // asynchronous step and finishes before OnCreate continues.
            ChangeActionBarSkin(_appDefaultSkin);

            RegisterModalViewLayouts();

            int contentId = 0;
            String titleToShow = null;
            String descriptionToShow = null;
            // A missing extra gives 0, which leaves the open-event menu action with nothing to
            // open.
            contentId = this.Intent.GetIntExtra("contentId", 0);
            if (this.Intent.GetStringExtra("title") != null)
                titleToShow = this.Intent.GetStringExtra("title");
            if (this.Intent.GetStringExtra("description") != null)
                descriptionToShow = this.Intent.GetStringExtra("description");

            // Both title and description must be present, or the event views are left as the
            // layout defines them. A recreated activity draws them again from the same extras.
            if (titleToShow != null && descriptionToShow != null)
            {
                ShowEvent(titleToShow, descriptionToShow, contentId);
            }
            _contentId = contentId;
            Window.DecorView.SetBackgroundColor(Color.ParseColor("#ffffff"));
        }

        public void ShowEvent(String title, String description, int contentId)
        {
            FindViewById<TextView>(Resource.Id.listTitle).Text = title;
            FindViewById<TextView>(Resource.Id.reviewInfo).Text = description;
            // The handler opens MainTransacterActivity with isStartedFromEvent set to true. It is
            // added with +=, so each call to ShowEvent adds one more handler to the button.
            FindViewById<Button>(Resource.Id.list_address_btn).Click += (object c, EventArgs e) =>
            {
                Intent i = new Intent(this, typeof(MainTransacterActivity));
                i.PutExtra("isStartedFromEvent", true);
                StartActivity(i);

            }; 
        }

        /// <summary>
        /// Register modal view layouts
        /// </summary>
        protected virtual void RegisterModalViewLayouts()
        {

        }

        /// <summary>
        /// Register a new modal view layout
        /// </summary>
        /// <param name="contentView">key</param>
        /// <param name="layout">modal view layout</param>
        protected void RegisterModalViewLayout(int contentView, IContentLayout layout)
        {
            // Dictionary.Add throws ArgumentException if the key is already registered.
            _modalViewLayouts.Add(contentView, layout);
        }

        /// <summary>
        /// Get a content (modal view) layout
        /// </summary>
        /// <param name="contentView">key</param>
        /// <returns></returns>
        protected virtual async Task<View> GetContentLayout(int contentView)
        {
            foreach (var modalViewLayout in _modalViewLayouts)
            {
                if (contentView == modalViewLayout.Key)
                    return (View)modalViewLayout.Value;
            }

            return null;
        }

        /// <summary>
        /// If no skin has been applied yet, or the current skin's Id differs from the default's,
        /// the toolbar is fully restyled. Otherwise it is only slid back into place. Either way
        /// _appCurrentSkin ends as the default skin.
        /// </summary>
        public async Task RestoreDefaultAppSkin()
        {
            // Without a content layout shown, only the toolbar is restored.
            if (_layout != null)
                await ((IContentLayout)_layout).ChangeSkin(new ChangeSkinParameters(_appDefaultSkin, 0));
            if ((_appCurrentSkin == null || _appCurrentSkin.Id != _appDefaultSkin.Id))
            {
                _appCurrentSkin = _appDefaultSkin;
                await ChangeActionBarSkin(_appDefaultSkin);
            }
            else
                _toolBar.Animate().TranslationY(0)
               .SetInterpolator(new Android.Views.Animations.DecelerateInterpolator(2));
            _appCurrentSkin = _appDefaultSkin;
        }

        public void SetToolBar()
        {
            _toolBar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.Toolbar);
            SetSupportActionBar(_toolBar);
            this.SupportActionBar.Elevation = 4f;
            this._toolbarViewController = new ToolbarViewController(Android.App.Application.Context, _toolBar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.abc_ic_ab_back_mtrl_am_alpha);
        }

        public void ShowToolBar()
        {
            _toolBar.Animate().TranslationY(0)
                .SetInterpolator(new Android.Views.Animations.DecelerateInterpolator(2));
        }

        public void HideToolBar()
        {
            _toolBar.Animate().TranslationY(-_toolBar.Height)
                .SetInterpolator(new Android.Views.Animations.AccelerateInterpolator(2));
        }

        /// <summary>
        /// Hides the toolbar first, so the restyling happens out of view, and shows it again at the
        /// end. For a non-default skin, the logo bytes are fetched with the logo url and the skin
        /// id. If the bytes are empty or cannot be decoded, the previous icon stays. A skin with no
        /// logo url clears the icon.
        /// </summary>
        public async Task ChangeActionBarSkin(AppSkin skin)
        {
            HideToolBar();

            if (!(skin is AppModelloDefaultSkin))
            {
                if (!string.IsNullOrEmpty(skin.HeaderLogoUrl))
                {
                    Bitmap logo = null;
                    var skinLogoArray = await ContentProvider.GetFileAsync(skin.HeaderLogoUrl, skin.Id);
                    if (skinLogoArray != null && skinLogoArray.Length > 0)
                    {
                        logo = BitmapFactory.DecodeByteArray(skinLogoArray, 0,
                            skinLogoArray.Length);
                    }

                    if (logo != null)
                        this._toolbarViewController.SetIcon(new BitmapDrawable(logo));
                }
                else
                    this._toolbarViewController.SetIcon(null);
            }
            else
                this._toolbarViewController.SetIcon(_logoDefault);

            // An empty colour in the skin falls back to the default skin's colour only when the
            // two differ. For example, "" against "#ffffff" sets the default colour, while two
            // null values set nothing.
            if (!string.IsNullOrEmpty(skin.HeaderFontColor))
                this._toolbarViewController.SetTitleColor(Color.ParseColor(skin.HeaderFontColor));
            else if (skin.HeaderFontColor != _appDefaultSkin.HeaderFontColor)
                this._toolbarViewController.SetTitleColor(Color.ParseColor(_appDefaultSkin.HeaderFontColor));
            this._toolbarViewController.SetTitle(skin.HeaderTitle);

            // The check compares Id, not type, so any skin that carries the default Id gets the
            // size 28 title. All other skins get 18.
            if (skin.Id == _appDefaultSkin.Id)
            {
                this._toolbarViewController.SetTitleFont(Typeface.Default);
                this._toolbarViewController.SetTitleSize(28);
            }
            else
            {
                this._toolbarViewController.SetTitleFont(Typeface.Default);
                this._toolbarViewController.SetTitleSize(18);
            }

            if (!string.IsNullOrEmpty(skin.HeaderBackgroundColor))
                this._toolbarViewController.SetBackgroundColor(Color.ParseColor(skin.HeaderBackgroundColor));
            else if(skin.HeaderBackgroundColor != _appDefaultSkin.HeaderBackgroundColor)
                this._toolbarViewController.SetBackgroundColor(Color.ParseColor(_appDefaultSkin.HeaderBackgroundColor));

            bool blackIcons = skin.HeaderBlackIcons;
            ShowToolBar();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Closes the activity with a fade-in and slide-out-bottom transition.
                case Android.Resource.Id.Home:
                    this.Finish();
                    this.OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_slide_out_bottom);
                    return false;
                case Resource.Id.action_open_event:
                    // Only content ids 1 and 2 map to a page, each opened through an ACTION_VIEW
                    // intent. Any other id does nothing, and the method returns false on every
                    // path.
                    if (_contentId != 0)
                    {
                        switch (_contentId)
                        {
                            case 1:
                                Android.Net.Uri implicitIntentUri = Android.Net.Uri.Parse("https://content.example/content-redirect.aspx?id=1");
                                Intent webPageIntent = new Intent(Intent.ActionView, implicitIntentUri);
                                this.StartActivity(webPageIntent);
                                break;
                            case 2:
                                Android.Net.Uri implicitIntentUri1 = Android.Net.Uri.Parse("https://content.example/content-redirect.aspx?id=2");
                                Intent webPageIntent1 = new Intent(Intent.ActionView, implicitIntentUri1);
                                this.StartActivity(webPageIntent1);
                                break;
                            default:
                                return false;
                        }
                    }
                    return false;
                default:
                    return false;
            }

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.content_detail_menu, menu);
            _openEventWebSite = menu.FindItem(Resource.Id.action_open_event);

            // The action is made visible whatever _contentId is, including 0, where choosing it
            // has no effect.
            _openEventWebSite.SetVisible(true);
            return base.OnCreateOptionsMenu(menu);
        }
    }
}
