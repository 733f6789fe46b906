/*
 * Shows one info content inside a scrollable modal panel: title, a two-part description, either a
 * single image or a horizontal image carousel, contact rows that open other apps, a share button
 * and a buy or price area. InstantiateView binds the child views once. ShowContent then fills them
 * from the content in its parameters, and ChangeSkin colours the header and texts. While the
 * single-image download runs, further ShowContent calls are parked in a one-slot queue, and
 * ChangeSkin calls for that parked content wait as well; AsyncTaskComplete replays both once the
 * download ends. After the carousel stops scrolling, OnEndScroll and Run snap it to the most
 * visible image, and GetLocation supplies the user's position for the directions row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using GartaTo.Commons.UI;
using DraneTix.WebService;

using Square.Picasso;

using static GartaTo.Data.Provider;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;


namespace DalleVan.ModalViewLayouts
{
    /// <summary>
    /// Acts as its own scroll-end listener, as the delayed runnable for carousel snapping and as
    /// the location listener, so this same instance is handed to the carousel, to a Handler and to
    /// the LocationManager. The hosting context must be a MainTransacterActivity, because the click
    /// handlers cast it to that type.
    /// </summary>
    public class InfoContentLayout : RelativeLayout, IContentLayout, ResponsiveScrollView.OnEndScrollListener, Java.Lang.IRunnable, ILocationListener
    {

        /// <summary>
        /// Relative folder under the app's external data folder that is passed to the PDF viewer as
        /// the directory for attachment files.
        /// </summary>
        private const string INFOCONTENTS_FILES_DIR = "contents/infocontents";
        /// <summary>
        /// Folder under _basePath where offline copies of content files are looked up, with one
        /// subfolder per URL folder name and content Id.
        /// </summary>
        private const string CONTENTS_FILES_DIR = "files";

        private Context _context;

        private ImageView _cart;

        private LinearLayout _buyButtonLayout;
        private RelativeLayout _socialCommerceLayout;
        private TextView _price;
        private TextView _buy;

        private ImageView _oneImageOverCarousel;
        private ImageView _playVideoButtonOverImage;

        private RelativeLayout _contactYoutubeLayout;
        private TextView _contactYoutubeDescription;
        private TextView _contactYoutubeTitle;
        private RelativeLayout _contactWebSiteLayout;
        private TextView _contactWebSiteTitle;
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
        /// Content on display. ShowContent compares its Id to skip a reload, and the click handlers
        /// and async image callbacks read it when they run, not when they were created.
        /// </summary>
        private GartaTo.Models.InfoContent _currentInfoContent;

        private ImageButton _shareIcon;

        /// <summary>
        /// Last skin passed to ChangeSkin. The attachment viewer takes its header colours from it,
        /// and AsyncTaskComplete compares it with the queued skin.
        /// </summary>
        private GartaTo.Models.AppSkin _currentSkin;
        private GartaTo.Commons.UI.DefaultSkin _defaultSkin;
        public string ShareContentText { get { return _shareContentText; } }
        /// <summary>
        /// Text sent by the share button. Every ShowContent call that gets past the busy check
        /// rebuilds it from the marker Id in its parameters.
        /// </summary>
        private string _shareContentText;
        /// <summary>
        /// Guards InstantiateView, so the view lookups and touch subscriptions happen once per
        /// instance.
        /// </summary>
        private bool _instantiated;

        /// <summary>
        /// Each public _show flag defaults to true. When one is false, InstantiateContacts leaves
        /// that contact row's visibility as it already is instead of showing or hiding it; the
        /// YouTube row has no such flag. Setting _showContentActionBar to false hides the social
        /// commerce area.
        /// </summary>
        public bool _showEmail = true;
        public bool _showPhone = true;
        public bool _showWebSite = true;
        public bool _showAttachment = true;
        public bool _showAugmentedGeolocation = true;
        public bool _showNavigator = true;
        public bool _showContentActionBar = true;

        private ResponsiveScrollView _carousel;
        private RelativeLayout _header;
        private LinearLayout _linearImageContainer;

        /// <summary>
        /// Screen x of the left edge of each image in _carouselImageList, refilled by Run in the
        /// same order.
        /// </summary>
        private List<int> _carouselImageLeftEdges;
        /// <summary>
        /// Carousel children with a nonzero width, collected by OnEndScroll so Run can measure them
        /// a second later.
        /// </summary>
        private List<View> _carouselImageList;
        private int _imagesCount;

        private DalleVan.UI.ListView.Contatto[] _contatti;

        private bool _isModalView;
        private Com.PriteRix.ModalView _modalView;
        private RelativeLayout _linearImage;
        private int _descriptionRightMargin;
        /// <summary>
        /// Each contact handler is kept in a field so the next ShowContent can unsubscribe it
        /// before attaching a new lambda. Without this, one tap would fire once for every content
        /// shown so far.
        /// </summary>
        private EventHandler _contactYoutubeClick;
        private EventHandler _contactWebSiteClick;
        private EventHandler _contactEmailClick;
        private EventHandler _playVideoClick;
        private EventHandler _contactCoordClick;
        private EventHandler _contactPhoneClick;
        private EventHandler _contactAttachmentClick;

        /// <summary>
        /// Built once, when the type is initialised: the external storage root plus Android/data/
        /// and the package name, ending in a slash. The offline lookup for the single image
        /// combines it with CONTENTS_FILES_DIR.
        /// </summary>
        static String _basePath = Environment.ExternalStorageDirectory + "/Android/data/" +
            Application.Context.PackageName + "/";

        /// <summary>
        /// Only allocates the lists and the default skin. Child views are not looked up until
        /// InstantiateView runs, so fields such as _header and _title stay null until then.
        /// </summary>
        public InfoContentLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
            _carouselImageLeftEdges = new List<int>();
            _carouselImageList = new List<View>();
            _defaultSkin = new GartaTo.Commons.UI.DefaultSkin();
        }


        /// <summary>
        /// Must run after the layout's children are inflated, because every FindViewById result is
        /// cast and used at once. Touch handlers on the root, the texts, the single image and the
        /// header forward gestures to the modal view. The single image, the play button and the
        /// image container start hidden until ShowContent decides what to display.
        /// </summary>
        public void InstantiateView()
        {
            if (_instantiated) return;
            this.Touch += viewTouch;
            _linearImageContainer = (LinearLayout)FindViewById(Resource.Id.linearContainer);
            _title = (TextView)FindViewById(Resource.Id.content_title);
            _title.Touch += viewTouch;
            _description = (TextView)FindViewById(Resource.Id.description);
            _description.Touch += viewTouch;
            _description2 = (TextView)FindViewById(Resource.Id.description2);
            _description2.Touch += viewTouch;
            // Reads the share button's width at this moment and adds 10 px. If the button has not
            // been laid out yet, its width is 0 and the margin is 10.
            _descriptionRightMargin = ((DalleVan.UI.CircularButton.CircleButton)FindViewById(Resource.Id.share_button)).Width + 10;

            
            _contactYoutubeLayout = FindViewById<RelativeLayout>(Resource.Id.contact_youtube_layout);
            _contactYoutubeTitle = FindViewById<TextView>(Resource.Id.contact_youtube_title);
            _contactYoutubeDescription = FindViewById<TextView>(Resource.Id.contact_youtube_description);
            _contactWebSiteLayout = FindViewById<RelativeLayout>(Resource.Id.contact_website_layout);
            _contactWebSiteTitle = FindViewById<TextView>(Resource.Id.contact_website_title);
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

            _carousel = (ResponsiveScrollView)FindViewById(Resource.Id.horizontalScrollView1);

            _linearImage = (RelativeLayout)FindViewById(Resource.Id.linear_image);
            _oneImageOverCarousel = (ImageView)FindViewById(Resource.Id.one_image);
            _oneImageOverCarousel.Touch += viewTouch;
            _oneImageOverCarousel.Visibility = ViewStates.Gone;
            _playVideoButtonOverImage = FindViewById<ImageView>(Resource.Id.play_button);
            _playVideoButtonOverImage.Visibility = ViewStates.Gone;

            _linearImage.Visibility = ViewStates.Gone;

            _header = (RelativeLayout)FindViewById(Resource.Id.content_header);
            _header.Touch += viewTouch;

            _socialCommerceLayout = FindViewById<RelativeLayout>(Resource.Id.social_commerce_layout);
            _buyButtonLayout = FindViewById<LinearLayout>(Resource.Id.buyButton);
            _price = FindViewById<TextView>(Resource.Id.contentPrice);
            _buy = FindViewById<TextView>(Resource.Id.ButtonBuy);

            
            // The share click sends ShareContentText through a plain-text ACTION_SEND intent, so
            // the system offers the share targets. The property is read on click, so it carries
            // the text of the latest content.
            _shareIcon = (ImageButton)FindViewById(Resource.Id.share_button);
            _shareIcon.SetImageResource(Android.Resource.Drawable.IcMenuShare);
            _shareIcon.Click += delegate { 
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var shareActionIntent = new Intent();
                shareActionIntent.SetAction(Intent.ActionSend);
                shareActionIntent.PutExtra(Intent.ExtraText, ShareContentText);
                shareActionIntent.SetType("text/plain");
                this.Context.StartActivity(shareActionIntent);
            };
            _instantiated = true;
        }

        /// <summary>
        /// Forwards touches to the modal view only when one has been set with SetModalView and
        /// IsModalView(true) was called; otherwise this handler does nothing.
        /// </summary>
        private void viewTouch(object sender, View.TouchEventArgs e)
        {
            if (_modalView != null && _isModalView)
            {
                _modalView.OnModalViewTouch(e.Event);
            }
        }


        /// <summary>
        /// For each contact kind, shows the row and rewires its click when the content has a value,
        /// and hides the row otherwise. Rows behind a false _show flag are skipped entirely.
        /// Example: a content with Email set and PhoneNumber null shows the email row and hides the
        /// phone row.
        /// </summary>
        private void InstantiateContacts(GartaTo.Models.InfoContent infoContent)
        {
            if (infoContent.YoutubeVideoUrl != null && infoContent.YoutubeVideoUrl != "")
            {
                _contactYoutubeLayout.Visibility = ViewStates.Visible;
                _contactYoutubeTitle.Text = infoContent.YoutubeVideoName;
                _contactYoutubeDescription.Text = infoContent.YoutubeVideoUrl;
                // Unsubscribing the previous lambda before replacing it keeps a single handler on
                // the row. On the first call the field is null, and removing a null handler has no
                // effect.
                _contactYoutubeLayout.Click -= _contactYoutubeClick;
                _contactYoutubeClick = (c, e) =>
                {

                    ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                    var uri = Uri.Parse(infoContent.YoutubeVideoUrl);
                    var intent = new Intent(Intent.ActionView, uri);
                    _context.StartActivity(intent);
                }; //launch youtube
                _contactYoutubeLayout.Click += _contactYoutubeClick;

            }
            else _contactYoutubeLayout.Visibility = ViewStates.Gone;

            if (_showWebSite)
            {
                if (infoContent.WebViewUrl != null && infoContent.WebViewUrl != "")
                {
                    _contactWebSiteLayout.Visibility = ViewStates.Visible;
                    // The title depends on whether the URL contains a specific host name. The
                    // description always shows the raw URL.
                    if (infoContent.WebViewUrl.Contains("roundme.com"))
                        _contactWebSiteTitle.Text = this.Resources.GetString(Resource.String.stringExploreExpo);
                    else _contactWebSiteTitle.Text = this.Resources.GetString(Resource.String.stringNavigateWebsite);
                    _contactWebSiteDescription.Text = infoContent.WebViewUrl;
                    _contactWebSiteLayout.Click -= _contactWebSiteClick;
                    _contactWebSiteClick = (c, e) =>
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        var uri = Uri.Parse(infoContent.WebViewUrl);
                        var intent = new Intent(Intent.ActionView, uri);
                        _context.StartActivity(intent);
                    }; //launch browser
                    _contactWebSiteLayout.Click += _contactWebSiteClick;

                }
                else _contactWebSiteLayout.Visibility = ViewStates.Gone;
            }


            if (_showEmail)
            {
                if (infoContent.Email != null && infoContent.Email != "")
                {
                    _contactEmailLayout.Visibility = ViewStates.Visible;
                    _contactEmailDescription.Text = infoContent.Email;
                    _contactEmailLayout.Click -= _contactEmailClick;
                    _contactEmailClick = (c, e) =>
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        // ACTION_SEND with the message/rfc822 type asks for mail apps. The address
                        // goes into EXTRA_EMAIL as a one-element array, because that extra takes
                        // an array.
                        var intent = new Intent(Intent.ActionSend);
                        intent.PutExtra(Intent.ExtraEmail, new[] { infoContent.Email });
                        intent.SetType("message/rfc822");
                        _context.StartActivity(intent);
                    }; //launch email
                    _contactEmailLayout.Click += _contactEmailClick;

                }
                else _contactEmailLayout.Visibility = ViewStates.Gone;
            }

            if (_showNavigator)
            {
                // Both coordinates must be nonzero, so a point lying exactly on the equator or the
                // prime meridian gets no directions row. The address row below needs only one of
                // its three values.
                if (infoContent.Latitude != 0 && infoContent.Longitude != 0)
                {
                    _contactCoordLayout.Visibility = ViewStates.Visible;
                    _contactCoordDescription.Text = infoContent.AddressName;
                    _contactCoordLayout.Click -= _contactCoordClick;
                    _contactCoordClick = (c, e) =>
                    {
                        // GetLocation can return null when no fix is known, and then the tap does
                        // nothing.
                        var userLocation = GetLocation();
                        if (userLocation != null)
                        {
                            ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                            // Coordinates are formatted with the current culture, so commas are
                            // replaced by dots. Under an Italian locale 45.46 prints as 45,46,
                            // which would read as two numbers inside the comma-separated pair. The
                            // start point is the user's position and the destination is the
                            // current content.
                            var uri = Uri.Parse("http://maps.google.com/maps?&saddr=" + userLocation.Latitude.ToString().Replace(",", ".") + "," + userLocation.Longitude.ToString().Replace(",", ".") + "&daddr=" + _currentInfoContent.Latitude.ToString().Replace(",", ".") + "," + _currentInfoContent.Longitude.ToString().Replace(",", "."));
                            var intent = new Intent(Intent.ActionView, uri);
                            _context.StartActivity(intent);
                        }
                    }; //launch google maps app
                    _contactCoordLayout.Click += _contactCoordClick;
                }
                else _contactCoordLayout.Visibility = ViewStates.Gone;
            }

            if (_showAugmentedGeolocation)
            {
                // Shown when there is an address name or either coordinate is nonzero. With
                // coordinates only, the row is visible but its text is null.
                if (((infoContent.AddressName != null && infoContent.AddressName != "") || infoContent.Latitude != 0 || infoContent.Longitude != 0))
                {
                    _contactAddressLayout.Visibility = ViewStates.Visible;
                    _contactAddressDescription.Text = infoContent.AddressName;
                }
                else _contactAddressLayout.Visibility = ViewStates.Gone;
            }

            if (_showPhone)
            {
                if (infoContent.PhoneNumber != null && infoContent.PhoneNumber != "")
                {
                    _contactPhoneLayout.Visibility = ViewStates.Visible;
                    _contactPhoneDescription.Text = infoContent.PhoneNumber;
                    _contactPhoneLayout.Click -= _contactPhoneClick;
                    _contactPhoneClick = (c, e) =>
                    {
                        ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                        // ACTION_DIAL opens the dialer with the number filled in; it does not
                        // place the call.
                        var uri = Uri.Parse("tel:" + _currentInfoContent.PhoneNumber);
                        var intent = new Intent(Intent.ActionDial, uri);
                        _context.StartActivity(intent);
                    };
                    _contactPhoneLayout.Click += _contactPhoneClick;
                }
                else _contactPhoneLayout.Visibility = ViewStates.Gone;
            }


            if (_showAttachment)
            {
                if (infoContent.AttachmentUrl != null && infoContent.AttachmentUrl != "")
                {

                    _contactAttachmentLayout.Visibility = ViewStates.Visible;
                    _contactAttachmentTitle.Text = infoContent.AttachmentName;
                    _contactAttachmentDescription.Text = infoContent.AttachmentDescription;
                    _contactAttachmentLayout.Click -= _contactAttachmentClick;
                    // Opens the in-app PDF viewer. The file name is the content Id plus
                    // _attachment.pdf, so Id 42 gives 42_attachment.pdf in the infocontents folder
                    // under the app's external data folder. Toolbar colours are passed only after
                    // ChangeSkin has set a skin.
                    _contactAttachmentClick = (c, e) =>
                    {
                        var destination = Environment.ExternalStorageDirectory + "/Android/data/" + Context.PackageName + "/";
                        var intent = new Intent(Context, typeof(PdfViewActivity));
                        intent.PutExtra("pdfUrl", _currentInfoContent.AttachmentUrl);
                        intent.PutExtra("pdfFileDir", destination + INFOCONTENTS_FILES_DIR);
                        intent.PutExtra("pdfFileName", _currentInfoContent.Id + "_attachment.pdf");
                        intent.PutExtra("pdfName", _currentInfoContent.AttachmentName);
                        intent.PutExtra("pdfRecordId", _currentInfoContent.Id);

                        if (_currentSkin != null)
                        {
                            intent.PutExtra("toolbarColor", _currentSkin.HeaderBackgroundColor);
                            intent.PutExtra("toolbarFontColor", _currentSkin.HeaderFontColor);
                        }

                        Context.StartActivity(intent);

                    };
                    _contactAttachmentLayout.Click += _contactAttachmentClick;
                }
                else _contactAttachmentLayout.Visibility = ViewStates.Gone;
            }
        }


        /// <summary>
        /// Makes a list view as tall as all its rows. Each row is built through the adapter and
        /// measured unconstrained, since 0 is an UNSPECIFIED measure spec. Example: 3 rows of 50 px
        /// with a 2 px divider give 150 + 2 × 2 = 154 px. Returns false, changing nothing, when the
        /// list has no adapter. The cast throws if the adapter is of another type.
        /// </summary>
        public static bool setListViewHeightBasedOnItems(ListView listView)
        {
            var listAdapter = (DalleVan.UI.ListView.ContactListAdapter)listView.Adapter;
            if (listAdapter != null)
            {
                int numberOfItems = listAdapter.Count;

                // Get total height of all items.
                int totalItemsHeight = 0;
                for (int itemPos = 0; itemPos < numberOfItems; itemPos++)
                {
                    View item = listAdapter.GetView(itemPos, null, listView);
                    item.Measure(0, 0);
                    totalItemsHeight += item.MeasuredHeight;
                }

                // Get total height of all item dividers.
                int totalDividersHeight = listView.DividerHeight *
                                          (numberOfItems - 1);

                // Set list height.
                var @params = listView.LayoutParameters;
                @params.Height = totalItemsHeight + totalDividersHeight;
                listView.LayoutParameters = @params;
                listView.RequestLayout();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Busy flags read by AsyncTaskRunning. In this class only the single-image branch of
        /// ShowContent sets one, so only that download holds back later calls.
        /// </summary>
        private bool _mainImageDownloadRunning;
        private bool _carouselImagesDownloadRunning;
        private bool _moreBooksAboutDownloadRunning;
        private ShowContentParameters _currentShowContentParameters;
        /// <summary>
        /// One-slot queues. A ShowContent call that arrives while busy, or a ChangeSkin for the
        /// content parked there, overwrites whatever was waiting, so AsyncTaskComplete replays only
        /// the latest.
        /// </summary>
        private ShowContentParameters _queueShowContentParameters;
        private ChangeSkinParameters _currentChangeSkinParameters;
        private ChangeSkinParameters _queueChangeSkinParameters;

        /// <summary>
        /// The steps run in this order: share icon visibility, then the same-content check, lazy
        /// instantiation, clearing the carousel and resetting the single image to its placeholder,
        /// and only then the busy check that may park the call. Past that check, the content
        /// becomes current and every section of the panel is refilled from it.
        /// </summary>
        public async System.Threading.Tasks.Task ShowContent(ShowContentParameters parameters)
        {
            
            if (_shareIcon!=null)
            {
                if (!_isModalView)
                {
                    _shareIcon.Visibility = ViewStates.Gone;
                }
                else
                {
                    _shareIcon.Visibility = ViewStates.Visible;
                }
            }

            // Showing the content already on display, compared by Id, returns here after updating
            // only the share icon, so downloads and handlers are not repeated.
            if (_currentInfoContent != null && parameters.ContentToShow.Id == _currentInfoContent.Id)
            {
                return;
            }
            if (!_instantiated)
            {
                InstantiateView();
            }
            // Old carousel images are removed even when the call is about to be parked below.
            _linearImageContainer.RemoveAllViews();
            _oneImageOverCarousel.SetImageResource(Resource.Drawable.vuforia_loading_dialog_background);

            // While the single-image download runs, the parameters are parked for
            // AsyncTaskComplete to replay. A later call here replaces an earlier parked one.
            if (AsyncTaskRunning())
            {
                _queueShowContentParameters = parameters;
                return;
            }

            _currentShowContentParameters = parameters;

            // The cast requires ContentToShow to be an InfoContent.
            _currentInfoContent = (GartaTo.Models.InfoContent)_currentShowContentParameters.ContentToShow;

            _favoriteContent = GartaTo.Data.Provider.GetDataProvider(_context).GetFavoriteContent(_currentInfoContent.Id);

            if(!string.IsNullOrEmpty(_currentInfoContent.VideoUrl))
            {
                _playVideoButtonOverImage.Visibility = ViewStates.Visible;                
            }
            else
            {
                _playVideoButtonOverImage.Visibility = ViewStates.Gone;
            }
            // The previous handler is removed before a new one is added. It
            // reads _currentInfoContent when the click happens, so it always plays the latest
            // content's video, once per click.
            _playVideoButtonOverImage.Click -= _playVideoClick;
            _playVideoClick = (c, e) => {
                if(_videoContentLayoutListener != null)
                {
                    _videoContentLayoutListener.OnPlayVideoClick(_currentInfoContent.VideoUrl);
                }
            };
            _playVideoButtonOverImage.Click += _playVideoClick;

            // The contact rows replace their previous Click handlers on every call, so a tap
            // opens only the latest content, once.
            InstantiateContacts(_currentInfoContent);

            if(!_showContentActionBar)
            {
                _socialCommerceLayout.Visibility = ViewStates.Gone;
            }

            // Registers this instance for scroll-end callbacks, which start the snapping in
            // OnEndScroll.
            _carousel.setOnEndScrollListener(this);
            _carousel.ViewTreeObserver.ScrollChanged += (c, e) =>
            {
                var viewsCount = _linearImageContainer.ChildCount;

                var ret = new List<View>();

                ret.Add(_linearImageContainer.GetChildAt(0));

            };

                if (_currentInfoContent.Title != null && _currentInfoContent.Title != "")
                {
                    _title.Visibility = ViewStates.Visible;
                    _title.SetText(_currentInfoContent.Title, TextView.BufferType.Normal);
                }
                else
                {
                    _title.Visibility = ViewStates.Invisible;
                }

                if (_currentInfoContent.Description != "" && _currentInfoContent.Description != null)
                {
                    _description.Visibility = ViewStates.Visible;
                    _description.SetText(_currentInfoContent.Description, TextView.BufferType.Normal);
                    // LineCount and Layout exist only after the text has been laid out, so the
                    // split runs in a posted runnable. With more than two lines, the text up to
                    // the end of the second line stays in _description and the rest moves to
                    // _description2. If the second line ends at offset 85, the first view gets
                    // characters 0–84 and the second gets the remainder.
                    _description.Post(new Java.Lang.Runnable(() =>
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

                // Counts the non-empty URLs across ImageUrl and the slideshow. Example: ImageUrl
                // set plus slideshow ["a", "", "b"] gives 3 and uses the carousel. An empty
                // ImageUrl with slideshow ["", "x"] gives 1 and shows x as the single image.
                int imagesCount = 0;
                if (_currentInfoContent.ImageUrl != null && _currentInfoContent.ImageUrl != "")
                {
                    imagesCount++;
                }
                if (_currentInfoContent.SlideShowImages != null)
                    foreach (string url in _currentInfoContent.SlideShowImages)
                        if (url != null && url != "") imagesCount++;

                // More than one image: each URL is downloaded into the carousel without being
                // awaited, so images are appended as their downloads finish, which can differ from
                // list order. A count above one means at least one slideshow URL exists, so
                // SlideShowImages is not null in the loop below.
                if (imagesCount > 1)
                {
                    _linearImage.Visibility = ViewStates.Gone;
                    if (_currentInfoContent.ImageUrl != null && _currentInfoContent.ImageUrl != "")
                    {
                        downloadAndSetImageAsync(_currentInfoContent.ImageUrl);
                    }
                    else if (_linearImageContainer.ChildCount == 0)
                        _carousel.Visibility = ViewStates.Gone;

                    foreach (string url in _currentInfoContent.SlideShowImages)
                        if (url != null && url != "")
                        {
                            downloadAndSetImageAsync(url);
                        }
                        else if (_linearImageContainer.ChildCount == 0) _carousel.Visibility = ViewStates.Gone;



                }
                else if (imagesCount == 1)
                {
                    // The single-image branch loads ImageUrl. If the one counted image is a
                    // slideshow URL and ImageUrl is empty, that slideshow URL is loaded.
                    _carousel.Visibility = ViewStates.Gone;
                    _linearImage.Visibility = ViewStates.Visible;
                    _oneImageOverCarousel.Visibility = ViewStates.Visible;
                    // The busy flag is set before the download starts. The completion callback
                    // clears it and calls AsyncTaskComplete, which replays any call parked in the
                    // meantime.
                    _mainImageDownloadRunning = true;
                    downloadAndSetImageAsyncForOnlyOneImage(!string.IsNullOrEmpty(_currentInfoContent.ImageUrl) ? _currentInfoContent.ImageUrl : firstSlideShowImageUrl()).GetAwaiter().OnCompleted(delegate
                    {
                        _mainImageDownloadRunning = false;
                        AsyncTaskComplete();
                    });
                }
                else if (imagesCount == 0)
                {
                    _carousel.Visibility = ViewStates.Gone;
                    _linearImage.Visibility = ViewStates.Gone;
                    _oneImageOverCarousel.Visibility = ViewStates.Gone;
                }


            // The share text embeds the marker Id from the parameters, not the content Id.
            _shareContentText = "Guarda cos'ho visto con la realtà aumentata: https://ar.example/share.aspx?mid="+parameters.MarkerId+"\nScarica l'app e provala anche tu!";



            // Buy area cases. No e-commerce URL and a price of 0 hide it. A URL shows the buy
            // button, plus the price when nonzero, and opens the URL on tap. A price without a URL
            // shows the price only and drops the click handler.
            if ((_currentInfoContent.ECommerceUrl == null || _currentInfoContent.ECommerceUrl.Equals("")) && _currentInfoContent.Price == 0)
            {
                _buyButtonLayout.Visibility = ViewStates.Gone;
            }
            else
            {
                _buyButtonLayout.Visibility = ViewStates.Visible;
                if (_currentInfoContent.ECommerceUrl != null && !_currentInfoContent.ECommerceUrl.Equals(""))
                {
                    if (_currentInfoContent.Price != 0)
                    {
                        _price.Visibility = ViewStates.Visible;
                        // The Italian number format uses a dot for thousands and a comma for
                        // decimals, so 1234.5 shows as 1.234,5 €.
                        String pricef = Java.Text.NumberFormat.GetNumberInstance(Java.Util.Locale.Italian).Format(_currentInfoContent.Price);
                        _price.Text = pricef + " €";
                    }
                    else
                    {
                        _price.Visibility = ViewStates.Gone;
                    }
                    _buy.Visibility = ViewStates.Visible;
                    // Any earlier subscription is removed first, so one click starts the activity
                    // once.
                    _buyButtonLayout.Click -= buyLayoutClick;
                    _buyButtonLayout.Click += buyLayoutClick;
                }
                else if (_currentInfoContent.Price != 0)
                {
                    _buyButtonLayout.Click -= buyLayoutClick;
                    _buy.Visibility = ViewStates.Gone;
                    _price.Visibility = ViewStates.Visible;
                    String pricef = Java.Text.NumberFormat.GetNumberInstance(Java.Util.Locale.Italian).Format(_currentInfoContent.Price);
                    _price.Text = pricef + " €";
                }
            }
        }

        /// <summary>
        /// Opens the current content's e-commerce URL in whichever app handles it. The field is
        /// read at click time, so the tap follows the content shown last.
        /// </summary>
        private void buyLayoutClick(object sender, EventArgs e)
        {
            ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
            var uri = Uri.Parse(_currentInfoContent.ECommerceUrl);
            var intent = new Intent(Intent.ActionView, uri);
            _context.StartActivity(intent);
        }


        /// <summary>
        /// A skin for the content parked in the show queue is held back too, so it is applied after
        /// that content appears and not to the one on screen. Otherwise the skin becomes current,
        /// and the header and text colours are set from it, falling back to the default skin's
        /// colours. Views that are still null are skipped.
        /// </summary>
        public async System.Threading.Tasks.Task ChangeSkin(ChangeSkinParameters parameters)
        {
            if (_queueShowContentParameters != null && parameters.ContentId == _queueShowContentParameters.ContentToShow.Id)
            {
                _queueChangeSkinParameters = parameters;
                return;
            }
            _currentChangeSkinParameters = parameters;
            _currentSkin = parameters.Skin;

            // The else branch applies the default colour if the skin colour is empty. Neither
            // branch runs if InstantiateView has not run yet and _header is still null.
            if (!string.IsNullOrEmpty(_currentSkin.ModalViewBackgroundColor) && _header != null)
            {
                _header.SetBackgroundColor(Color.ParseColor(_currentSkin.ModalViewBackgroundColor));
            }
            else if (_header != null)
            {
                _header.SetBackgroundColor(Color.ParseColor(_defaultSkin.ModalViewBackgroundColor));
            }

            // The font colour is validated before parsing, because Color.ParseColor throws on
            // input it cannot read.
            if (_currentSkin.ModalViewFontColor != null && CheckValidFormatHtmlColor(_currentSkin.ModalViewFontColor))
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
        /// Accepts "#rrggbb" hex, or a name known to System.Drawing, when Color.ParseColor can also
        /// read it. For example, "#ffffff" and "Red" pass, and "#fff" and "#ffff" do not.
        /// </summary>
        protected static bool CheckValidFormatHtmlColor(string inputColor)
        {
            //Color Hexa
            if (Regex.Match(inputColor, "^#(?:[0-9a-fA-F]{3}){1,2}$").Success)
            {
                // Matching the pattern is not enough, because a three-digit form such as #fff fits
                // it; the platform parser decides.
                return IsParsableByPlatform(inputColor);
            }

            //Verify if inputColor is Known
            System.Drawing.Color color = System.Drawing.Color.FromName(inputColor);
            return color.IsKnownColor && IsParsableByPlatform(inputColor);
        }

        /// <summary>
        /// Returns whether Color.ParseColor accepts the string, turning its
        /// IllegalArgumentException into false.
        /// </summary>
        private static bool IsParsableByPlatform(string inputColor)
        {
            try
            {
                Color.ParseColor(inputColor);
                return true;
            }
            catch (Java.Lang.IllegalArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first non-empty slideshow URL, or null when there is none. It is called only
        /// when exactly one image was counted and ImageUrl was empty, so such a URL exists.
        /// </summary>
        private string firstSlideShowImageUrl()
        {
            foreach (string url in _currentInfoContent.SlideShowImages)
                if (url != null && url != "") return url;
            return null;
        }

        private TextView _title;
        private TextView _description;
        private TextView _description2;

        /// <summary>
        /// Adds one image to the carousel. The content is captured before the await, and the bitmap
        /// is added only if that same content object is still current afterwards, so a late
        /// download for earlier content never appears in the new one. The view starts transparent
        /// and fades in over 200 ms.
        /// </summary>
        private async System.Threading.Tasks.Task downloadAndSetImageAsync(string stringUrl)
        {
            var imageView = new ImageView(_context);
            var imageContent = _currentInfoContent;

            imageView.SetBackgroundResource(Resource.Drawable.vuforia_loading_dialog_background);
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
            imageView.Alpha = 0;

            var client = new WebClient();

            System.Uri uri = new System.Uri(stringUrl);
            byte[] imageBytes = null;

            Bitmap imageBitmap = null;
            try
            {
                // Fetches the bytes for the current content Id. A null or empty result leaves
                // imageBitmap null, and nothing is added.
                imageBytes = await ContentProvider.GetFileAsync(uri.ToString(),
                    _currentInfoContent.Id, true, false);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }
            catch (Exception e)
            {
                // When the download throws, the carousel is hidden if it holds exactly one image
                // and shown otherwise, including when it is empty.
                if (_linearImageContainer.ChildCount == 1)
                    _carousel.Visibility = ViewStates.Gone;
                else _carousel.Visibility = ViewStates.Visible;
            }
            if (imageBitmap != null && imageContent == _currentInfoContent)
            {
                LinearLayout.LayoutParams lp;
                // Width scales to keep the bitmap's aspect at the carousel's height. For example,
                // an 800x600 bitmap with a 300 px tall carousel gives a width of 400. The fallback
                // uses the bitmap's own size.
                if (_carousel.Height != 0)
                {
                    lp = new LinearLayout.LayoutParams(imageBitmap.Width * _carousel.Height / imageBitmap.Height, _carousel.Height);
                }
                else
                {
                    lp = new LinearLayout.LayoutParams(imageBitmap.Width, imageBitmap.Height);
                }
                lp.RightMargin = 4;
                imageView.LayoutParameters = lp;
                imageView.SetImageBitmap(imageBitmap);
                imageView.SetScaleType(ImageView.ScaleType.FitXy);
                _linearImageContainer.AddView(imageView);
                imageView.Animate().AlphaBy(0).Alpha(1).SetDuration(200).Start();

                // Any image that is added makes the carousel visible again, undoing an earlier
                // hide.
                if (_carousel.Visibility == ViewStates.Gone || _carousel.Visibility == ViewStates.Invisible)
                    _carousel.Visibility = ViewStates.Visible;
            }
        }

        private async System.Threading.Tasks.Task downloadAndSetImageAsyncForOnlyOneImage(string stringUrl)
        {
            await ContentProvider.GetFileAsync(stringUrl, _currentInfoContent.Id, true, false);

            if (!ContentProvider.IsInternetConnectionAvailable())
            {
                System.Uri uri = new System.Uri(stringUrl);
                string[] separatedUrl = uri.AbsolutePath.Split("/".ToCharArray());
                string folderName = separatedUrl[separatedUrl.Length - 2];
                string fileName = separatedUrl[separatedUrl.Length - 1];
                int index = stringUrl.LastIndexOf(".");
                string extension = stringUrl.Substring(index + 1);

                string filePathToUse = Path.Combine(Path.Combine(_basePath,
                           CONTENTS_FILES_DIR, folderName, _currentInfoContent.Id.ToString()), fileName);
                Picasso.With(_context).Load(new Java.IO.File(filePathToUse)).Placeholder(Resource.Drawable.vuforia_loading_dialog_background).Into(_oneImageOverCarousel);
            }
            else
            {
                // Online, Picasso loads the URL itself and shows the loading background until the
                // image arrives.
                Picasso.With(_context).Load(stringUrl).Placeholder(Resource.Drawable.vuforia_loading_dialog_background).Into(_oneImageOverCarousel);
            }

            _oneImageOverCarousel.Touch += viewTouch;
        }

        /// <summary>
        /// Sends a fixed plain-text share to one named package when that package has a launch
        /// intent; otherwise it shows a short toast.
        /// </summary>
        private void AppChooser(string package)
        {
            var pm = _context.PackageManager;
            var launchIntent = pm.GetLaunchIntentForPackage(package);
            if (launchIntent != null)
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var shareActionIntent = new Intent();
                shareActionIntent.SetAction(Intent.ActionSend);
                shareActionIntent.SetPackage(package);
                shareActionIntent.PutExtra(Intent.ExtraTitle, "Titolo");
                shareActionIntent.PutExtra(Intent.ExtraText, "descrizione");
                shareActionIntent.SetType("text/plain");
                _context.StartActivity(shareActionIntent);
            }
            else
            {
                Toast.MakeText(Android.App.Application.Context, "L'applicazione non è presente sul dispositivo", ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Collects the carousel children that have been laid out, meaning width above 0, and
        /// schedules Run on this instance one second later, so snapping starts only after the
        /// scroll has settled.
        /// </summary>
        public void OnEndScroll()
        {

            _carouselImageList.Clear();
            _imagesCount = _linearImageContainer.ChildCount;
            for (int i = 0; i < _imagesCount; i++)
                if (_linearImageContainer.GetChildAt(i).Width > 0)
                    _carouselImageList.Add(_linearImageContainer.GetChildAt(i));

            new Handler().PostDelayed(this, 1000);

        }

        /// <summary>
        /// Snaps the carousel so the more visible of two neighbouring images starts at the screen's
        /// left edge. It finds the first image after index 0 whose left edge is on screen (x &gt;
        /// 0) and compares how much of it and of its left neighbour shows. Example: two 400 px
        /// images with edges at -150 and 250 show 250 and 150 px, so x = -150 and the carousel
        /// scrolls 150 px back. If no image qualifies, x stays 0 and nothing moves.
        /// </summary>
        public void Run()
        {
            int x = 0;
            int[] location = new int[2];
            _carouselImageLeftEdges.Clear();
            for (int i = 0; i < _carouselImageList.Count; i++)
            {
                _carouselImageList[i].GetLocationOnScreen(location);
                _carouselImageLeftEdges.Add(location[0]);
            }

            for (int i = 0; i < _carouselImageList.Count; i++)
            {
                if (_carouselImageLeftEdges[i] > 0 && i > 0)
                {
                    // The left image's visible width is its width minus how far its edge lies off
                    // screen. The right image's visible width is its width minus its on-screen
                    // offset.
                    int widthOfVisibleLeftImage = _carouselImageList[i - 1].Width - Math.Abs(_carouselImageLeftEdges[i - 1]);
                    int widthOfVisibleRightImage = _carouselImageList[i].Width - _carouselImageLeftEdges[i];
                    if (widthOfVisibleLeftImage > widthOfVisibleRightImage)
                    {
                        x = _carouselImageLeftEdges[i - 1];
                        break;
                    }
                    else
                    {
                        x = _carouselImageLeftEdges[i];
                        break;
                    }

                }
            }
            _carousel.SmoothScrollBy(x, 0);
            
        }
        /// <summary>
        /// Together with IsModalView, decides whether viewTouch forwards touches.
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
        /// State kept between GetLocation calls. When a later call finds no provider enabled,
        /// _userLocation is left as it was and returned again.
        /// </summary>
        private bool _isGPSEnabled;
        private bool _isNetworkEnabled;
        private bool _possibleGetLocation;
        private Location _userLocation;
        private double _userLatitude;
        private double _userLongitude;

        //The minimum distance to change updates in meters 
        private static long MIN_DISTANCE_CHANGE_FOR_UPDATES = 10;

        // The minimum time between updates in milliseconds
        private static long MIN_TIME_BW_UPDATES = 60000;

        protected LocationManager _locationManager;

        /// <summary>
        /// Function to get the user's current location
        /// </summary>
        /// <returns>Current Location</returns>
        public Location GetLocation()
        {
            try
            {
                _locationManager = (LocationManager)_context.GetSystemService(Context.LocationService);

                _isGPSEnabled = _locationManager.IsProviderEnabled(LocationManager.GpsProvider);
                _isNetworkEnabled = _locationManager.IsProviderEnabled(LocationManager.NetworkProvider);

                if (_isGPSEnabled || _isNetworkEnabled)
                {
                    _possibleGetLocation = true;

                    if (_isNetworkEnabled)
                    {
                        _locationManager.RequestLocationUpdates(
                                LocationManager.NetworkProvider,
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

                    if (_isGPSEnabled)
                    {
                        if (_userLocation == null)
                        {
                            _locationManager.RequestLocationUpdates(
                                    LocationManager.GpsProvider,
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

            }
            catch (Java.Lang.SecurityException)
            {
                PermissionsHelper.RequestPermissions(_context, new List<string> { Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation }, REQUEST_GEO_PERMISSION_ID);
            }
            catch (Exception e)
            {
            }
            
            return _userLocation;
        }

        /// <summary>
        /// Any update stops further ones, because GetLocation reads the last known location rather
        /// than waiting for updates.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            _locationManager?.RemoveUpdates(this);
        }

        /// <summary>
        /// Stops location updates when the view leaves the window, so the manager no longer calls
        /// back into a detached view.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            _locationManager?.RemoveUpdates(this);
        }

        public void OnProviderDisabled(string provider) { }

        public void OnProviderEnabled(string provider) { }

        public void OnStatusChanged(string provider, Availability status, Bundle extras) { }


        /// <summary>
        /// Called when the single-image download ends. If nothing is busy, it replays the parked
        /// ShowContent when that holds a different content object from the one shown. It then
        /// replays the parked ChangeSkin when its skin differs from the current one. Neither call
        /// is awaited.
        /// </summary>
        private void AsyncTaskComplete()
        {
            if (!AsyncTaskRunning() && _queueShowContentParameters != null
                && _queueShowContentParameters.ContentToShow != null
                && _queueShowContentParameters.ContentToShow != _currentInfoContent)
            {
                _currentShowContentParameters = _queueShowContentParameters;
                _queueShowContentParameters = null;
                ShowContent(_currentShowContentParameters);
            }
            if (!AsyncTaskRunning() && _queueChangeSkinParameters != null
                && _queueChangeSkinParameters.Skin != null
                && _queueChangeSkinParameters.Skin != _currentSkin)
            {
                _currentChangeSkinParameters = _queueChangeSkinParameters;
                _queueChangeSkinParameters = null;
                ChangeSkin(_currentChangeSkinParameters);
            }
        }


        /// <summary>
        /// True while any busy flag is set. While this holds, ShowContent parks its parameters
        /// instead of loading.
        /// </summary>
        private bool AsyncTaskRunning()
        {
            return _mainImageDownloadRunning
                || _carouselImagesDownloadRunning
                || _moreBooksAboutDownloadRunning;
        }

        /// <summary>
        /// On versions that need runtime permissions, collects the missing location permissions. It
        /// opens directions if both are granted and requests them with the info-geo request code
        /// otherwise. On older versions it opens directions directly.
        /// </summary>
        private void AskGeoPermissions()
        {
            var permissionsToRequest = new List<string>();

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation))
                {
                    permissionsToRequest.Add(Android.Manifest.Permission.AccessFineLocation);
                }
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    permissionsToRequest.Add(Android.Manifest.Permission.AccessCoarseLocation);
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
                    PermissionsHelper.RequestPermissions(_context, permissionsToRequest, REQUEST_GEO_PERMISSION_ID);
            }
            else
            {
                StartGeoIntent();
            }
        }
        /// <summary>
        /// Builds the same directions intent as the coordinates row: start at the user's location,
        /// end at the current content, with decimal commas replaced by dots. Does nothing when no
        /// location is available.
        /// </summary>
        public void StartGeoIntent()
        {
            var userLocation = GetLocation();
            if (userLocation != null)
            {
                ((MainTransacterActivity)_context).IsOnPauseFromIntent = true;
                var uri = Uri.Parse("http://maps.google.com/maps?&saddr=" + userLocation.Latitude.ToString().Replace(",", ".") + "," + userLocation.Longitude.ToString().Replace(",", ".") + "&daddr=" + _currentInfoContent.Latitude.ToString().Replace(",", ".") + "," + _currentInfoContent.Longitude.ToString().Replace(",", "."));
                var intent = new Intent(Intent.ActionView, uri);
                _context.StartActivity(intent);
            }

        }

        /// <summary>
        /// Request code for the location permission requests made by GetLocation and
        /// AskGeoPermissions. Android hands it back with the permission result.
        /// </summary>
        private const int REQUEST_GEO_PERMISSION_ID = DalleVan.ModalViewLayouts.Constants.REQUEST_PERMISSIONS_REQUEST_CODE_INFO_GEO;

        private GartaTo.Models.FavoriteContent _favoriteContent;
        private bool _favoriteSocialClicked;

        /// <summary>
        /// Write-only. The listener receives the video URL when the play button over the single
        /// image is tapped; without a listener, taps do nothing.
        /// </summary>
        public DalleVan.Utils.IVideoContentLayoutListener IVideoContentLayoutListener
        {
            set { _videoContentLayoutListener = value; }
        }

        DalleVan.Utils.IVideoContentLayoutListener _videoContentLayoutListener;
    }
}
