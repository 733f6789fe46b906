/*
 * Shows one listing, an InfoContent, inside a modal panel: a title, a description split over two
 * text views, a price and buy button, favourite and share buttons, one row per contact channel,
 * and a panorama WebView with room buttons. ShowContent is the entry point. It binds the child
 * views once through InstantiateView and returns at once when the same listing is already shown.
 * While any download flag is set, it stores the request in a one-slot queue; otherwise it fills
 * every section and calls InstantiateContacts for the contact rows. ChangeSkin sets the header and
 * text colours from the skin, or from DefaultSkin, and waits in its own slot when it targets the
 * queued listing; AsyncTaskComplete replays both slots. Touches are passed to the modal view given
 * by SetModalView, and GetLocation registers this view for location updates, which
 * OnDetachedFromWindow removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Text;
using Java.Util;
using GartaTo.Commons.UI;
using GartaTo.Data;
using GartaTo.Models;
using DalleVan.ModalViewLayouts;
using DalleVan.UI;
using Square.Picasso;
using ContactListAdapter = DalleVan.UI.ListView.ContactListAdapter;

namespace DalleVan.ModalViewLayouts
{
    /// <summary>
    /// Implements ILocationListener only so that GetLocation can pass this view to
    /// RequestLocationUpdates. The callbacks are empty, so fixes are read back through
    /// GetLastKnownLocation.
    /// </summary>
    public class HabitationContentLayout : RelativeLayout, IContentLayout, ILocationListener
    {

        /// <summary>
        /// Computed once, when the class is first used, from the application context: the external
        /// storage root, then Android/data/, then the package name, ending in a slash. It is
        /// combined with CONTENTS_FILES_DIR to build local image paths.
        /// </summary>
        private static string _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" +Android.App.Application.Context.PackageName + "/";
        /// <summary>
        /// Subfolder under the external data path where the attachment click stores PDFs.
        /// </summary>
        private const string INFOCONTENTS_FILES_DIR = "contents/infocontents";
        private const string CONTENTS_FILES_DIR = "files";

        private Context _context;
        private TextView _title;
        private TextView _description;
        private TextView _description2;
        /// <summary>
        /// Current/queue pairs: the current slot holds the request being shown, and the queue slot
        /// holds only the latest request that arrived while a download flag was set. A newer
        /// request overwrites an older queued one.
        /// </summary>
        private ShowContentParameters _currentShowContentParameters = null;
        private ShowContentParameters _queueShowContentParameters = null;
        private ChangeSkinParameters _currentChangeSkinParameters = null;
        private ChangeSkinParameters _queueChangeSkinParameters = null;



        /// <summary>
        /// If any of these is true, AsyncTaskRunning reports busy, and ShowContent and ChangeSkin
        /// send new requests to the queue slots.
        /// </summary>
        private bool _mainImageDownloadRunning = false, _carouselImagesDownloadRunning = false, _moreBooksAboutDownloadRunning = false;

        private ImageView _cart;
        private LinearLayout _buyButtonLayout;

        private RelativeLayout _socialCommerceLayout;
        private TextView _price;
        private TextView _buy;

        private RelativeLayout _contactHomeLayout;
        private TextView _contactHomeTitle;
        private TextView _contactHomeDescription;


        private RelativeLayout _contactYoutubeLayout;
        private TextView _contactYoutubeDescription;

        private RelativeLayout _contactWebSiteLayout;
        private TextView _contactWebSiteDescription;

        private RelativeLayout _contactEmailLayout;
        private TextView _contactEmailDescription;

        private RelativeLayout _contactCoordLayout;
        private TextView _contactCoordDescription;

        private RelativeLayout _contactAddressLayout;
        private TextView _contactAddressDescription;

        private RelativeLayout _contactPhoneLayout;
        private TextView _contactPhoneDescription;

        private RelativeLayout _contactAttachmentLayout;
        private TextView _contactAttachmentTitle;
        private TextView _contactAttachmentDescription;

        /// <summary>
        /// The listing on screen. Click handlers for the phone, navigator, attachment, buy and home
        /// rows read it when tapped, so they always act on the latest listing.
        /// </summary>
        private InfoContent _currentInfoContent;

        private ImageButton _shareIcon;
        private ImageButton _shareSocial;

        private RelativeLayout _header;
        private List<int> _carouselImageLeftEdges;
        private List<View> _carouselImageList;
        private int _imagesCount;


        /// <summary>
        /// Field names cannot be bound to resource ids, so each lookup below uses the id of the
        /// view it names.
        /// </summary>
        private DalleVan.UI.ListView.Contatto[] _contatti;

        private bool _isModalView = false;
        /// <summary>
        /// Touches are forwarded to this view only when _isModalView is also true; both are set
        /// from outside through SetModalView and IsModalView.
        /// </summary>
        private Com.PriteRix.ModalView _modalView = null;

        private int _descriptionRightMargin = 0;

        private AppSkin _currentSkin = null;
        private DefaultSkin _defaultSkin = null;

        public string ShareContentText { get { return _shareContentText; } }
        /// <summary>
        /// Rebuilt by every ShowContent that gets past the duplicate and queue checks, and read by
        /// both share buttons when they are tapped.
        /// </summary>
        private string _shareContentText = null;

        /// <summary>
        /// Set at the end of InstantiateView so that ShowContent binds the child views only once.
        /// </summary>
        private bool _instantiated = false;
        /// <summary>
        /// Ensures the panorama and room handlers are added on the first ShowContent only; adding
        /// them again would stack duplicate handlers.
        /// </summary>
        private bool _panoClicksWired = false;
        /// <summary>
        /// Each contact row keeps its current delegate here so that the next InstantiateContacts
        /// can remove it before adding a new one. Without this, anonymous delegates would pile up
        /// and one tap would start several activities.
        /// </summary>
        private EventHandler _contactYoutubeClick;
        private EventHandler _contactWebSiteClick;
        private EventHandler _contactEmailClick;
        private EventHandler _contactCoordClick;
        private EventHandler _contactAddressClick;
        private EventHandler _contactPhoneClick;
        private EventHandler _contactAttachmentClick;

        /// <summary>
        /// Public switches read by InstantiateContacts and ShowContent. When a switch is false, the
        /// code leaves the matching row's visibility as it is rather than hiding it.
        /// </summary>
        public bool _showEmail = true;
        public bool _showPhone = true;
        public bool _showWebSite = true;
        public bool _showAttachment = true;
        public bool _showAugmentedGeolocation = true;
        public bool _showNavigator = true;
        public bool _showContentActionBar = true;

        /// <summary>
        /// Only creates empty lists and the fallback skin. Child views are bound later, in
        /// InstantiateView, because FindViewById needs the inflated children.
        /// </summary>
        public HabitationContentLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
            _carouselImageLeftEdges = new List<int>();
            _carouselImageList = new List<View>();
            // DefaultSkin supplies the colours ChangeSkin uses when the current skin's value is
            // empty or not valid.
            _defaultSkin = new DefaultSkin();
        }


        /// <summary>
        /// Binds every child view by resource id and adds the handlers that never change per
        /// listing. The casts throw if a resource id points to a view of another type.
        /// </summary>
        public void InstantiateView()
        {

            // The panel, title, descriptions and header all use viewTouch, so a drag that starts
            // on any of them reaches the modal view.
            Touch += viewTouch;

            _title = (TextView)FindViewById(Resource.Id.title);

            _title.Touch += viewTouch;


            _description = (TextView)FindViewById(Resource.Id.description1);

            _description.Touch += viewTouch;

            _description2 = (TextView)FindViewById(Resource.Id.description2);

            _description2.Touch += viewTouch;

            _descriptionRightMargin = FindViewById<DalleVan.UI.CircularButton.CircleButton>(Resource.Id.modal_share).Width + 10;


            _contactHomeLayout = FindViewById<RelativeLayout>(Resource.Id.contact_home_layout);

            _contactHomeTitle = FindViewById<TextView>(Resource.Id.contact_home_title);

            _contactHomeDescription = FindViewById<TextView>(Resource.Id.contact_home_description);




            _contactYoutubeLayout = FindViewById<RelativeLayout>(Resource.Id.contact_youtube_layout);

            _contactYoutubeDescription = FindViewById<TextView>(Resource.Id.contact_youtube_description);


            _contactWebSiteLayout = FindViewById<RelativeLayout>(Resource.Id.contact_website_layout);

            _contactWebSiteDescription = FindViewById<TextView>(Resource.Id.contact_website_description);


            _contactEmailLayout = FindViewById<RelativeLayout>(Resource.Id.contact_email_layout);

            _contactEmailDescription = FindViewById<TextView>(Resource.Id.contact_email_description);


            _contactCoordLayout = FindViewById<RelativeLayout>(Resource.Id.contact_coord_layout);

            _contactCoordDescription = FindViewById<TextView>(Resource.Id.contact_coord_description);


            _contactAddressLayout = FindViewById<RelativeLayout>(Resource.Id.contact_address_layout);

            _contactAddressDescription = FindViewById<TextView>(Resource.Id.contact_address_description);


            _contactPhoneLayout = FindViewById<RelativeLayout>(Resource.Id.contact_phone_layout);

            _contactPhoneDescription = FindViewById<TextView>(Resource.Id.contact_phone_description);


            _contactAttachmentLayout = FindViewById<RelativeLayout>(Resource.Id.contact_attachment_layout);

            _contactAttachmentTitle = FindViewById<TextView>(Resource.Id.contact_attachment_title);

            _contactAttachmentDescription = FindViewById<TextView>(Resource.Id.contact_attachment_description);



            _header = (RelativeLayout)FindViewById(Resource.Id.modalViewHeader);


            _header.Touch += viewTouch;



            _socialCommerceLayout = FindViewById<RelativeLayout>(Resource.Id.social_commerce_layout);

            _buyButtonLayout = FindViewById<LinearLayout>(Resource.Id.buy_button_layout);

            _price = FindViewById<TextView>(Resource.Id.price);

            _buy = FindViewById<TextView>(Resource.Id.buy);

            _shareIcon = (ImageButton)FindViewById(Resource.Id.modal_share);
            _shareIcon.SetImageResource(Resource.Drawable.share);
            // Sends the share text as plain text to whatever app the user picks. The flag is set
            // on the hosting activity before the intent starts, as before every external
            // StartActivity in this class.
            _shareIcon.Click += delegate {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var intent = new Intent();
                intent.SetAction(Intent.ActionSend);
                intent.PutExtra(Intent.ExtraText, ShareContentText);
                intent.SetType("text/plain");
                Context.StartActivity(intent);
            };

            _shareSocial = FindViewById<ImageButton>(Resource.Id.share_social);
            _shareSocial.Click += delegate {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var intent = new Intent();
                intent.SetAction(Intent.ActionSend);
                intent.PutExtra(Intent.ExtraText, ShareContentText);
                intent.SetType("text/plain");
                Context.StartActivity(intent);
            };

            _favoriteSocial = FindViewById<ImageButton>(Resource.Id.favorite_social);
            // A null _favoriteContent means the listing is not saved. A tap saves a copy of the
            // current listing with the current skin and fills the heart icon. Another tap removes
            // that record, clears the field and shows the outline icon. ShowContent resets the
            // field from the data provider each time a listing is shown.
            _favoriteSocial.Click += delegate
            {
                if (_favoriteContent == null)
                {
                    _favoriteContent = _currentInfoContent.CopyToFavoriteContent();
                    Provider.GetDataProvider(_context).SaveFavoriteContent(_favoriteContent, _currentSkin);
                    _favoriteSocial.SetImageResource(Resource.Drawable.ic_favorite_red);
                }
                else
                {
                    Provider.GetDataProvider(_context).RemoveFavoriteContent(_favoriteContent);
                    _favoriteContent = null;
                    _favoriteSocial.SetImageResource(Resource.Drawable.ic_favorite_border_red);
                }
            };

            _mainPanoWebView = FindViewById<WebView>(Resource.Id.headerMainContent);
            // JavaScript, DOM storage and file access from file URLs are turned on here because
            // the panorama is loaded as a local asset HTML page that reads images by relative
            // path.
            _mainPanoWebView.Settings.JavaScriptEnabled = true;
            _mainPanoWebView.Settings.AllowFileAccessFromFileURLs = true;
            _mainPanoWebView.Settings.DomStorageEnabled = true;
            _mainPanoWebView.Settings.AllowUniversalAccessFromFileURLs = true;
            _mainPanoWebView.Settings.BuiltInZoomControls = false;
            _mainPanoWebView.SetWebChromeClient(new WebChromeClient());

            _fullScreenImageButton = FindViewById<ImageButton>(Resource.Id.full_screen);
            // Four room buttons, each tied in ShowContent to one bundled panorama image.
            _firstRoom = FindViewById<DynamicImageView>(Resource.Id.firstRoom);
            _secondRoom = FindViewById<DynamicImageView>(Resource.Id.secondRoom);
            _thirdRoom = FindViewById<DynamicImageView>(Resource.Id.thirdRoom);
            _fourthRoom = FindViewById<DynamicImageView>(Resource.Id.fourthRoom);
            _similarHouses = FindViewById<DynamicImageView>(Resource.Id.similarHouses);

            _instantiated = true;
        }

        /// <summary>
        /// Runs for touches on the panel, header, title and descriptions. It forwards the raw
        /// MotionEvent only when a modal view has been set and the layout is in modal mode;
        /// otherwise the touch is ignored here.
        /// </summary>
        private void viewTouch(object sender, View.TouchEventArgs e)
        {
            if ((_modalView != null) && (_isModalView))
            {
                _modalView.OnModalViewTouch(e.Event);
            }
        }

        /// <summary>
        /// Sets up the contact rows for one listing. Each row's previous Click handler is removed
        /// before the new one is added, so a tap starts one activity, for this listing. Some
        /// handlers read the captured infoContent and others read _currentInfoContent.
        /// </summary>
        private void InstantiateContacts(InfoContent infoContent)
        {
            // HomeLayoutClick is a named method, so removing it first keeps exactly one copy
            // attached however many listings are shown.
            _contactHomeLayout.Click -= HomeLayoutClick;
            _contactHomeLayout.Click += HomeLayoutClick;

            // A null or empty video URL hides the row. Otherwise the new delegate captures
            // infoContent, the listing passed to this call.
            if ((infoContent.YoutubeVideoUrl != null) && (infoContent.YoutubeVideoUrl != ""))
            {
                _contactYoutubeLayout.Visibility = ViewStates.Visible;
                _contactYoutubeDescription.Text = infoContent.YoutubeVideoName;
                _contactYoutubeLayout.Click -= _contactYoutubeClick;
                _contactYoutubeClick = delegate
                {
                    ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                    Android.Net.Uri uri = Android.Net.Uri.Parse(infoContent.YoutubeVideoUrl);
                    Intent intent = new Intent(Intent.ActionView, uri);
                    _context.StartActivity(intent);
                };
                _contactYoutubeLayout.Click += _contactYoutubeClick;
            }
            else
            {
                _contactYoutubeLayout.Visibility = ViewStates.Gone;
            }


            if (_showWebSite == true)
            {
                if ((infoContent.WebViewUrl != null) && (infoContent.WebViewUrl != ""))
                {
                    _contactWebSiteLayout.Visibility = ViewStates.Visible;
                    _contactWebSiteDescription.Text = infoContent.WebViewUrl;
                    _contactWebSiteLayout.Click -= _contactWebSiteClick;
                    _contactWebSiteClick = delegate
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        Android.Net.Uri uri = Android.Net.Uri.Parse(infoContent.WebViewUrl);
                        Intent intent = new Intent(Intent.ActionView, uri);
                        _context.StartActivity(intent);
                    };
                    _contactWebSiteLayout.Click += _contactWebSiteClick;
                }
                else
                {
                    _contactWebSiteLayout.Visibility = ViewStates.Gone;
                }
            }

            if (_showEmail == true)
            {
                if ((infoContent.Email != null) && (infoContent.Email != ""))
                {
                    _contactEmailLayout.Visibility = ViewStates.Visible;
                    _contactEmailDescription.Text = infoContent.Email;
                    _contactEmailLayout.Click -= _contactEmailClick;
                    _contactEmailClick = delegate
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        var intent = new Intent(Intent.ActionSend);
                        intent.PutExtra(Intent.ExtraEmail, new[] { infoContent.Email });
                        intent.SetType("message/rfc822");
                        _context.StartActivity(intent);
                    };
                    _contactEmailLayout.Click += _contactEmailClick;
                }
                else
                {
                    _contactEmailLayout.Visibility = ViewStates.Gone;
                }
            }


            if (_showNavigator == true)
            {

                // Both coordinates must be non-zero for the navigator row to show. A listing that
                // sits exactly on latitude 0 or longitude 0 hides the row.
                if ((!infoContent.Latitude.Equals(0.0f)) && (!infoContent.Longitude.Equals(0.0f)))
                {
                    _contactCoordLayout.Visibility = ViewStates.Visible;
                    _contactCoordDescription.Text = infoContent.AddressName;
                    _contactCoordLayout.Click -= _contactCoordClick;
                    _contactCoordClick = delegate
                    {
                        // GetLocation can return null when no provider has a fix yet; the tap then
                        // does nothing.
                        var userLocation = GetLocation();

                        if (userLocation != null)
                        {
                            ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                            // The decimal comma is swapped for a point because ToString follows
                            // the device culture. For example, 45,4642 becomes 45.4642, which the
                            // maps URL needs.
                            var uri = Android.Net.Uri.Parse("http://maps.google.com/maps?&saddr=" + userLocation.Latitude.ToString().Replace(",", ".")
                                                                       + "," + userLocation.Longitude.ToString().Replace(",", ".") + "&daddr="
                                                                       + _currentInfoContent.Latitude.ToString().Replace(",", ".") + ","
                                                                       + _currentInfoContent.Longitude.ToString().Replace(",", "."));
                            Intent intent = new Intent(Intent.ActionView, uri);
                            _context.StartActivity(intent);
                        }
                    };
                    _contactCoordLayout.Click += _contactCoordClick;
                }
                else
                {
                    _contactCoordLayout.Visibility = ViewStates.Gone;
                }


            }


            // This row is made visible for every listing when the switch is on. Its handler opens
            // AppGeoActivity and does not read the listing.
            if (_showAugmentedGeolocation == true)
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                _contactAddressLayout.Visibility = ViewStates.Visible;
                _contactAddressLayout.Click -= _contactAddressClick;
                _contactAddressClick = delegate
                {
                    Intent intent = new Intent(_context, typeof(AppGeoActivity));
                    _context.StartActivity(intent);
                };
                _contactAddressLayout.Click += _contactAddressClick;
            }

            if (_showPhone == true)
            {
                if ((infoContent.PhoneNumber != null) && (infoContent.PhoneNumber != ""))
                {
                    _contactPhoneLayout.Visibility = ViewStates.Visible;
                    _contactPhoneDescription.Text = infoContent.PhoneNumber;
                    _contactPhoneLayout.Click -= _contactPhoneClick;
                    _contactPhoneClick = delegate
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        // The number is read from _currentInfoContent at tap time and dialled with
                        // ActionDial, which opens the dialer with the number filled in but does
                        // not place the call.
                        Android.Net.Uri uri = Android.Net.Uri.Parse("tel:" + _currentInfoContent.PhoneNumber);
                        Intent intent = new Intent(Intent.ActionDial, uri);
                        _context.StartActivity(intent);
                    };
                    _contactPhoneLayout.Click += _contactPhoneClick;
                }
                else
                {
                    _contactPhoneLayout.Visibility = ViewStates.Gone;
                }
            }


            if (_showAttachment == true)
            {
                if (infoContent.AttachmentUrl != null && infoContent.AttachmentUrl != "")
                {
                    _contactAttachmentLayout.Visibility = ViewStates.Visible;
                    _contactAttachmentTitle.Text = infoContent.AttachmentName;
                    _contactAttachmentDescription.Text = infoContent.AttachmentDescription;
                    _contactAttachmentLayout.Click -= _contactAttachmentClick;
                    _contactAttachmentClick = delegate
                    {
                        // The PDF is stored under the package's external data folder, in
                        // INFOCONTENTS_FILES_DIR, named after the listing id; for example, Id 42
                        // gives 42_attachment.pdf. The viewer receives both the remote URL and
                        // this local path.
                        string baseDir = Android.OS.Environment.ExternalStorageDirectory.ToString() + "/Android/data/" + Context.PackageName + "/";
                        Intent intent = new Intent(Context, typeof(PdfViewActivity));

                        intent.PutExtra("pdfUrl", _currentInfoContent.AttachmentUrl);
                        intent.PutExtra("pdfFileDir", baseDir + INFOCONTENTS_FILES_DIR);
                        intent.PutExtra("pdfFileName", _currentInfoContent.Id + "_attachment.pdf");
                        intent.PutExtra("pdfName", _currentInfoContent.AttachmentName);
                        intent.PutExtra("pdfRecordId", _currentInfoContent.Id);
                        // Toolbar colours are passed only when a skin has been applied; otherwise
                        // PdfViewActivity gets no colour extras.
                        if (_currentSkin != null)
                        {
                            intent.PutExtra("toolbarColor", _currentSkin.HeaderBackgroundColor);
                            intent.PutExtra("toolbarFontColor", _currentSkin.HeaderFontColor);
                        }

                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        Context.StartActivity(intent);
                    };
                    _contactAttachmentLayout.Click += _contactAttachmentClick;
                }
                else
                {
                    _contactAttachmentLayout.Visibility = ViewStates.Gone;
                }
            }

        }

        /// <summary>
        /// Sets a ListView's height to the full height of all its rows, so it does not scroll by
        /// itself. Each row is built with GetView and measured with Measure(0, 0), meaning no size
        /// limit. For example, 3 rows of 60 px with a 2 px divider give 180 + 2 × 2 = 184 px. It
        /// returns false and changes nothing when there is no adapter. The cast throws if the
        /// adapter is not a ContactListAdapter.
        /// </summary>
        public static bool setListViewHeightBasedOnItems(Android.Widget.ListView listView)
        {
            ContactListAdapter adapter = (ContactListAdapter)listView.Adapter;

            if (adapter != null)
            {
                int numberOfItems = adapter.Count;

                // Get total height of all items.
                int totalItemsHeight = 0;
                for (int itemPos = 0; itemPos < numberOfItems; itemPos++)
                {
                    View item = adapter.GetView(itemPos, null, listView);
                    item.Measure(0, 0);
                    totalItemsHeight += item.MeasuredHeight;
                }

                // Get total height of all item dividers.
                int totalDividersHeight = listView.DividerHeight * (numberOfItems - 1);

                // Set list height.
                var @params = listView.LayoutParameters;
                @params.Height = totalItemsHeight + totalDividersHeight;

                listView.LayoutParameters = @params;

                // The new height only takes effect on the next layout pass, so one is requested.
                listView.RequestLayout();

                return true;
            }
            return false;
        }


        /// <summary>
        /// Contains no await, so it runs to the end on the caller's thread before the returned Task
        /// completes. The order is: share button visibility, duplicate check, view binding, queue
        /// check, then filling each section.
        /// </summary>
        public async Task ShowContent(ShowContentParameters parameters)
        {
            // The share buttons follow the modal mode on every call, even when the duplicate check
            // below returns early. On the very first call the buttons are not bound yet, so this
            // step is skipped.
            if ((_shareIcon != null) && (_shareSocial != null))
            {
                if (_isModalView == false)
                {
                    _shareIcon.Visibility = ViewStates.Gone;
                    _shareSocial.Visibility = ViewStates.Gone;
                }
                else
                {
                    _shareIcon.Visibility = ViewStates.Visible;
                    _shareSocial.Visibility = ViewStates.Visible;
                }
            }

            // Listings are matched by Id, so showing the same listing again refreshes nothing
            // else, not even the favourite icon.
            if ((_currentInfoContent != null) && (parameters.ContentToShow.Id == _currentInfoContent.Id))
            {
                return;
            }

            if (!_instantiated)
            {
                InstantiateView();
            }

            // Only the latest waiting request is kept; AsyncTaskComplete shows it later if it
            // differs from the current listing.
            if (AsyncTaskRunning())
            {
                _queueShowContentParameters = parameters;
                return;
            }
            _currentShowContentParameters = parameters;
            // The cast throws InvalidCastException if the content is any other type.
            _currentInfoContent = (InfoContent)_currentShowContentParameters.ContentToShow;

            // The favourite state is loaded again for each listing, so the heart icon and the
            // toggle in InstantiateView start from what is stored.
            _favoriteContent = Provider.GetDataProvider(_context).GetFavoriteContent(_currentInfoContent.Id);
            if (_favoriteContent != null)
            {
                _favoriteSocial.SetImageResource(Resource.Drawable.ic_favorite_red);
            }
            else
            {
                _favoriteSocial.SetImageResource(Resource.Drawable.ic_favorite_border_red);
            }

            InstantiateContacts(_currentInfoContent);

            // Only hides the action bar. When the switch is true the bar keeps whatever visibility
            // it had.
            if (_showContentActionBar == false)
            {
                _socialCommerceLayout.Visibility = ViewStates.Gone;
            }

            if (_currentInfoContent.Title != null && _currentInfoContent.Title != "")
            {
                _title.Visibility = ViewStates.Visible;
                _title.SetText(_currentInfoContent.Title, TextView.BufferType.Normal);
            }
            else
            {
                // Invisible rather than Gone, so the empty title still takes its space and the
                // layout below it does not move up.
                _title.Visibility = ViewStates.Invisible;
            }

            if (!string.IsNullOrEmpty(_currentInfoContent.Description))
            {
                _description.Visibility = ViewStates.Visible;
                _description.SetText(_currentInfoContent.Description, TextView.BufferType.Normal);

                // LineCount and Layout exist only after the TextView has been measured, so the
                // split runs in a Post callback after layout. If there are more than two lines,
                // GetLineEnd(1) gives the character offset just past the second line. The first
                // view keeps the text up to that offset and description2 gets the rest. For
                // example, a text whose second line ends at 92 shows characters 0 to 91 first, and
                // description2 starts at 92.
                _description.Post(
                    new Java.Lang.Runnable(
                        () =>
                        {
                            if (_description.LineCount > 2)
                            {
                                int lineEndIndex = _description.Layout.GetLineEnd(1);
                                _description.SetText(_currentInfoContent.Description.Substring(0, lineEndIndex), TextView.BufferType.Normal);
                                _description.Visibility = ViewStates.Visible;

                                _description2.SetText(_currentInfoContent.Description.Substring(lineEndIndex), TextView.BufferType.Normal);
                                _description2.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                _description2.Visibility = ViewStates.Gone;
                            }
                        }));
            }
            else
            {
                _description.Visibility = ViewStates.Gone;
                _description2.Visibility = ViewStates.Gone;
            }

            // The share text carries the marker id from the parameters, not the listing id.
            _shareContentText = "Guarda cos'ho visto con la realtà aumentata: https://ar.share.example/share.aspx?mid="+parameters.MarkerId+"\nScarica l'app e provala anche tu!";
                 

            // The buy area is shown when there is a shop URL, a non-zero price, or both. With a
            // URL, the buy button and its click are shown, plus the price when it is non-zero.
            // With only a price, the price is shown, the buy button is hidden and the click is
            // removed. With neither, the whole area is hidden.
            if (((_currentInfoContent.ECommerceUrl != null && !_currentInfoContent.ECommerceUrl.Equals("")) || _currentInfoContent.Price != 0))
            {
                _buyButtonLayout.Visibility = ViewStates.Visible;

                if (_currentInfoContent.ECommerceUrl != null && !_currentInfoContent.ECommerceUrl.Equals(""))
                {
                    if (_currentInfoContent.Price != 0)
                    {
                        _price.Visibility = ViewStates.Visible;
                        // Italian number format uses a point for thousands and a comma for
                        // decimals. For example, 150000 shows as "150.000 €" and 1234.5 as
                        // "1.234,5 €".
                        var convertedPrice = NumberFormat.GetNumberInstance(Locale.Italian).Format(_currentInfoContent.Price);
                        _price.Text = convertedPrice + " €";
                    }
                    else
                    {
                        _price.Visibility = ViewStates.Gone;
                    }
                    _buy.Visibility = ViewStates.Visible;
                    // The handler is removed before it is added, so it is stored only once.
                    _buyButtonLayout.Click -= BuyLayoutClick;
                    _buyButtonLayout.Click += BuyLayoutClick;
                }
                else if (_currentInfoContent.Price != 0)
                {
                    _buyButtonLayout.Click -= BuyLayoutClick;
                    _buy.Visibility = ViewStates.Gone;
                    _price.Visibility = ViewStates.Visible;
                    var convertedPrice = NumberFormat.GetNumberInstance(Locale.Italian).Format(_currentInfoContent.Price);
                    _price.Text = convertedPrice + " €";
                }


            }
            else
            {
                _buyButtonLayout.Visibility = ViewStates.Gone;
            }


            // The panorama always starts on the first room's image, whatever the listing. The room
            // buttons below reload it only when a different image is chosen. Their handlers are
            // added on the first ShowContent only.
            _mainPanoWebView.LoadUrl("file:///android_asset/vrview/index.html?image=./images/HDR9.jpg&is_stereo=false");
            // The panorama and room handlers go here, and not in InstantiateView. They read
            // _mainPanoWebView.Url when tapped, so they do not depend on the listing.
            if (!_panoClicksWired)
            {
            _panoClicksWired = true;
            _fullScreenImageButton.Click += (sender, e) =>
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                Intent intent = new Intent(Context, typeof(PanoramaFullScreenActivity));
                // Passes the WebView's whole current URL, the viewer page with its image query, so
                // the full-screen view opens on the room now shown.
                intent.PutExtra("imageUrl", _mainPanoWebView.Url);
                _context.StartActivity(intent);
            };

            _firstRoom.Click += (sender, e) =>
            {
                // Each room button compares the full viewer URL and reloads only when a different
                // image is chosen; tapping the room already shown does nothing.
                if (!_mainPanoWebView.Url.Equals("file:///android_asset/vrview/index.html?image=./images/HDR9.jpg&is_stereo=false"))
                    _mainPanoWebView.LoadUrl("file:///android_asset/vrview/index.html?image=./images/HDR9.jpg&is_stereo=false");
            };

            _secondRoom.Click += (sender, e) =>
            {
                if (!_mainPanoWebView.Url.Equals("file:///android_asset/vrview/index.html?image=./images/HDR5.jpg&is_stereo=false"))
                    _mainPanoWebView.LoadUrl("file:///android_asset/vrview/index.html?image=./images/HDR5.jpg&is_stereo=false");
            };

            _thirdRoom.Click += (sender, e) =>
            {
                if (!_mainPanoWebView.Url.Equals("file:///android_asset/vrview/index.html?image=./images/HDR6.jpg&is_stereo=false"))
                    _mainPanoWebView.LoadUrl("file:///android_asset/vrview/index.html?image=./images/HDR6.jpg&is_stereo=false");
            };

            _fourthRoom.Click += (sender, e) =>
            {
                if (!_mainPanoWebView.Url.Equals("file:///android_asset/vrview/index.html?image=./images/HDR.jpg&is_stereo=false"))
                    _mainPanoWebView.LoadUrl("file:///android_asset/vrview/index.html?image=./images/HDR.jpg&is_stereo=false");
            };
            }


        }
        /// <summary>
        /// Loads a drawable resource with Picasso, showing the placeholder image until the resource
        /// is ready.
        /// </summary>
        private void SetDrawableImages(int resource, ImageView imageView)
        {
            Picasso.With(_context).Load(resource).Placeholder(Resource.Drawable.placeholder_image).Into(imageView);
        }

        private async Task downloadAndSetImageAsyncForOnlyOneImage(string stringUrl, ImageView imageView)
        {
            byte[] imageData = await ContentProvider.GetFileAsync(stringUrl, _currentInfoContent.Id, true);

            if (!ContentProvider.IsInternetConnectionAvailable())
            {
                Uri uri = new Uri(stringUrl);
                String[] urlSegments = uri.AbsolutePath.Split('/');

                string folderName = urlSegments[urlSegments.Length - 2];
                string imageFileName = urlSegments[urlSegments.Length - 1];

                int j = stringUrl.LastIndexOf(".");
                string extension = stringUrl.Substring(j + 1);

                var file = System.IO.Path.Combine(System.IO.Path.Combine(_basePath, CONTENTS_FILES_DIR, folderName, _currentInfoContent.Id.ToString()), imageFileName);
            }
        }

        /// <summary>
        /// Passes the current listing's ImageUrl to the activity's item selection, whichever
        /// listing was on screen when this handler was attached.
        /// </summary>
        private void HomeLayoutClick(object sender, EventArgs e)
        {
            ((MainTransacterActivity)_context).OnItemSelected(_currentInfoContent.ImageUrl);
        }

        /// <summary>
        /// Reads the shop URL when tapped, so it always opens the listing now on screen.
        /// ShowContent attaches this handler only when that URL is not empty.
        /// </summary>
        private void BuyLayoutClick(object sender, EventArgs e)
        {
            ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
            Android.Net.Uri uri = Android.Net.Uri.Parse(_currentInfoContent.ECommerceUrl);
            Intent intent = new Intent(Intent.ActionView, uri);
            _context.StartActivity(intent);
        }

        /// <summary>
        /// Has no await and runs synchronously. If a queued ShowContent is for the same content id,
        /// the skin is held back and AsyncTaskComplete applies it after that listing is shown;
        /// otherwise it replaces the current skin at once.
        /// </summary>
        public async Task ChangeSkin(ChangeSkinParameters parameters)
        {
            //### Check for queue Show/Change content
            if (_queueShowContentParameters != null && parameters.ContentId == _queueShowContentParameters.ContentToShow.Id)
            {
                _queueChangeSkinParameters = parameters;
                return;
            }
            _currentChangeSkinParameters = parameters;

            _currentSkin = parameters.Skin;

            if ((!string.IsNullOrEmpty(_currentSkin.ModalViewBackgroundColor)) && (_header != null))
            {
                    _header.SetBackgroundColor(Color.ParseColor(_currentSkin.ModalViewBackgroundColor));
            }
            else
            {
                _header.SetBackgroundColor(Color.ParseColor(_defaultSkin.ModalViewBackgroundColor));
            }


            // Font colours are checked with CheckValidFormatHtmlColor first. A null or rejected
            // value makes all three text views use the default skin's font colour.
            if ((_currentSkin.ModalViewFontColor != null) && (CheckValidFormatHtmlColor(_currentSkin.ModalViewFontColor)))
            {
                if (_title != null)
                {
                    _title.SetTextColor(Color.ParseColor(_currentSkin.ModalViewFontColor));
                }
                if (_description != null)
                {
                    _description.SetTextColor(Color.ParseColor(_currentSkin.ModalViewFontColor));
                }
                if (_description2 != null)
                {
                    _description2.SetTextColor(Color.ParseColor(_currentSkin.ModalViewFontColor));
                }
            }
            else
            {
                if (_title != null)
                {
                    _title.SetTextColor(Color.ParseColor(_defaultSkin.ModalViewFontColor));
                }
                if (_description != null)
                {
                    _description.SetTextColor(Color.ParseColor(_defaultSkin.ModalViewFontColor));
                }
                if (_description2 != null)
                {
                    _description2.SetTextColor(Color.ParseColor(_defaultSkin.ModalViewFontColor));
                }
            }



        }

        /// <summary>
        /// Accepts #RRGGBB hex, or a colour name that Android can parse. Eight-digit #AARRGGBB
        /// values are rejected, so they fall back to the default colour.
        /// </summary>
        protected static Boolean CheckValidFormatHtmlColor(String inputColor)
        {
            // Input must not be null, because Regex.Match throws on a null string; ChangeSkin
            // checks for null before calling this method.
            if (Regex.Match(inputColor, @"^#[0-9a-fA-F]{6}$").Success)
            {
                return true;
            }
            else if (!inputColor.StartsWith("#"))
            {
                // Color.ParseColor throws for names it does not know, and the catch turns that
                // into false. Any other string starting with # that failed the six-digit pattern
                // is also rejected.
                try
                {
                    Color.ParseColor(inputColor);
                    return true;
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        private void AppChooser(string package)
        {

            var launchIntent = _context.PackageManager.GetLaunchIntentForPackage(package);

            if (launchIntent != null)
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var intent = new Intent(Intent.ActionSend);
                intent.SetAction(Intent.ActionSend);
                intent.SetPackage(package);
                intent.PutExtra(Intent.ExtraTitle, "Titolo");
                intent.PutExtra(Intent.ExtraText, "descrizione");
                intent.SetType("text/plain");
                _context.StartActivity(intent);
            }
            else Toast.MakeText(Android.App.Application.Context, "L'applicazione non è presente sul dispositivo", ToastLength.Short).Show();
        }

        /// <summary>
        /// Together with IsModalView, decides whether viewTouch forwards touches and whether
        /// ShowContent shows the share buttons.
        /// </summary>
        public void SetModalView(Com.PriteRix.ModalView modalView)
        {
            _modalView = modalView;
        }

        public void IsModalView(bool isModalView)
        {
            _isModalView = isModalView;
        }


        /// <summary>
        /// Registers this view for network updates, then for GPS updates if the network gave
        /// nothing, every 1 minute or 10 m. It returns the provider's last known fix. _userLocation
        /// is never cleared, so an old fix is kept when no new one arrives. Any exception leaves
        /// the value as it was; a missing permission is also requested.
        /// </summary>
        public Location GetLocation()
        {
            try
            {
                // Both providers are checked each call, so a provider the user turned on since the
                // last call is used now.
                _locationManager = (LocationManager) _context.GetSystemService(Context.LocationService);
                _isGPSEnabled       = _locationManager.IsProviderEnabled(LocationManager.GpsProvider);
                _isNetworkEnabled   = _locationManager.IsProviderEnabled(LocationManager.NetworkProvider);


                if (_isGPSEnabled || _isNetworkEnabled)
                {
                    _possibleGetLocation = true;
                    if (_isNetworkEnabled)
                    {
                        // Registers this view with the network provider every call, with at most
                        // one update per minute or per 10 m. The last known fix is then read
                        // straight away and returned, without waiting for a callback.
                        _locationManager.RequestLocationUpdates(LocationManager.NetworkProvider,
                            MIN_TIME_BW_UPDATES,
                            MIN_DISTANCE_CHANGE_FOR_UPDATES, this);
                        if (_locationManager != null)
                        {
                            _userLocation = _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                            if (_userLocation != null)
                            {
                                _userLatitude = _userLocation.Latitude;
                                _userLongitude = _userLocation.Longitude;
                            }
                        }
                    }

                    // GPS is asked only when no fix is held. Because _userLocation keeps its value
                    // across calls, once any fix exists, later calls do not register with GPS
                    // again.
                    if (_isGPSEnabled && _userLocation == null)
                    {
                        _locationManager.RequestLocationUpdates(LocationManager.GpsProvider,
                            MIN_TIME_BW_UPDATES,
                            MIN_DISTANCE_CHANGE_FOR_UPDATES, this);
                        if (_locationManager != null)
                        {
                            _userLocation = _locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
                            if (_userLocation != null)
                            {
                                _userLatitude = _userLocation.Latitude;
                                _userLongitude = _userLocation.Longitude;

                            }
                        }
                    }
                }

            }
            catch (Java.Lang.SecurityException)
            {
                // A missing location permission surfaces as SecurityException. The permissions are
                // requested with the geo request code, and the method returns the fix it already
                // holds, possibly null.
                PermissionsHelper.RequestPermissions(_context, new List<string> { Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation }, REQUEST_GEO_PERMISSION_ID);
            }
            catch (Exception exception) { }

            return _userLocation;
        }

        /// <summary>
        /// Removes every update registration GetLocation made with this listener, so the location
        /// manager stops calling a view that is no longer on screen.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            if (_locationManager != null)
            {
                _locationManager.RemoveUpdates(this);
            }
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// New fixes are not stored here. They are seen only when GetLocation next reads
        /// GetLastKnownLocation.
        /// </summary>
        public void OnLocationChanged(Location location)
        {

        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }

        /// <summary>
        /// Replays the queued requests once nothing is running. A queued listing is shown only if
        /// it is a different object from the current one. A queued skin is applied only if it is
        /// non-null and differs from the current skin. ShowContent completes synchronously, so the
        /// listing is in place before the skin check runs.
        /// </summary>
        void AsyncTaskComplete()
        {
            if ((!AsyncTaskRunning()) && (_queueShowContentParameters != null) &&
                (_queueShowContentParameters.ContentToShow != null) &&
                (_queueShowContentParameters.ContentToShow != _currentInfoContent))
            {
                _currentShowContentParameters = _queueShowContentParameters;
                _queueShowContentParameters = null;
                ShowContent(_currentShowContentParameters);
            }

            if (!AsyncTaskRunning() && (_queueChangeSkinParameters != null) &&
                (_queueChangeSkinParameters.Skin != null) && (_queueChangeSkinParameters.Skin != _currentSkin))
            {
                _currentChangeSkinParameters = _queueChangeSkinParameters;
                _queueChangeSkinParameters = null;
                ChangeSkin(_currentChangeSkinParameters);
            }
        }

        /// <summary>
        /// True while any of the three download flags is set; ShowContent and AsyncTaskComplete use
        /// it to decide between queueing and showing.
        /// </summary>
        bool AsyncTaskRunning()
        {
            return _mainImageDownloadRunning || _carouselImagesDownloadRunning || _moreBooksAboutDownloadRunning;
        }

        /// <summary>
        /// Collects the location permissions that are not yet granted. If both are granted, it
        /// starts navigation at once; otherwise it requests only the missing ones with the geo
        /// request code. On systems without runtime permissions it goes straight to StartGeoIntent.
        /// </summary>
        private void AskGeoPermissions()
        {
            List<string> permissionRequests = new List<String>();
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation))
                {
                    permissionRequests.Add(Android.Manifest.Permission.AccessFineLocation);
                }
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    permissionRequests.Add(Android.Manifest.Permission.AccessCoarseLocation);
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation) &&
                    PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    StartGeoIntent();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(_context, permissionRequests, REQUEST_GEO_PERMISSION_ID);
                }
            }
            else
            {
                StartGeoIntent();
            }
        }

        /// <summary>
        /// Builds the same maps route URL as the navigator row, from the user's fix to the current
        /// listing's coordinates. Decimal commas are swapped for points, so 9,19 becomes 9.19. With
        /// no fix, nothing is started.
        /// </summary>
        public void StartGeoIntent()
        {
            var userLocation = GetLocation();

            if (userLocation != null)
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var uri = Android.Net.Uri.Parse("http://maps.google.com/maps?&saddr=" + userLocation.Latitude.ToString().Replace(",", ".")
                                                              + "," + userLocation.Longitude.ToString().Replace(",", ".") + "&daddr="
                                                              + _currentInfoContent.Latitude.ToString().Replace(",", ".") + ","
                                                              + _currentInfoContent.Longitude.ToString().Replace(",", "."));
                Intent intent = new Intent(Intent.ActionView, uri);
                _context.StartActivity(intent);
            }
        }

        private const long MIN_DISTANCE_CHANGE_FOR_UPDATES = 10; // 10 meters
        /// <summary>
        /// 1000 × 60 × 1 = 60000 ms between updates.
        /// </summary>
        private const long MIN_TIME_BW_UPDATES = 1000 * 60 * 1; // 1 minute

        private bool _isGPSEnabled;
        private bool _isNetworkEnabled;
        private bool _possibleGetLocation;
        private Location _userLocation;
        private double _userLatitude;
        private double _userLongitude;

        protected LocationManager _locationManager;
        /// <summary>
        /// The same request code is used by GetLocation and AskGeoPermissions, so a permission
        /// result for either is handled under one code.
        /// </summary>
        private const int REQUEST_GEO_PERMISSION_ID = DalleVan.ModalViewLayouts.Constants.REQUEST_PERMISSIONS_REQUEST_CODE_INFO_GEO;

        /// <summary>
        /// Null when the listing on screen is not a saved favourite; otherwise it holds the stored
        /// record that the favourite button removes.
        /// </summary>
        private FavoriteContent _favoriteContent;
        private ImageButton _favoriteSocial;
        private bool _favoriteSocialClicked = false;
        /// <summary>
        /// Holds the panorama viewer page. Its Url is read by the room buttons and the full-screen
        /// button to know which image is shown.
        /// </summary>
        private WebView _mainPanoWebView;
        private ImageButton _fullScreenImageButton;


        private DynamicImageView _firstRoom;
        private DynamicImageView _secondRoom;
        private DynamicImageView _thirdRoom;
        private DynamicImageView _fourthRoom;
        private DynamicImageView _similarHouses;
    }
}
