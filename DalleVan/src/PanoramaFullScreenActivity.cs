/*
 * Shows a full-screen web page, whose URL comes from the "imageUrl" extra, with JavaScript, DOM
 * storage and file-URL access enabled. A transparent close button is added on top of the WebView
 * and finishes the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;

namespace DalleVan
{
    [Activity(Label = "PanoramaFullScreenActivity", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Theme = ("@android:style/Theme.NoTitleBar.Fullscreen"))]
    public class PanoramaFullScreenActivity : Activity
    {
        private WebView _panoramaFullSCreenWebView;        

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Hides the status bar in addition to the full-screen theme.
            Window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
            // This is null when the starting intent has no "imageUrl" extra.
            string imageUrl = Intent.GetStringExtra("imageUrl");

            _panoramaFullSCreenWebView = new WebView(this);
            ImageButton closeHotspot = new ImageButton(this);

            _panoramaFullSCreenWebView.Settings.JavaScriptEnabled = true;
            _panoramaFullSCreenWebView.Settings.AllowFileAccessFromFileURLs = true;
            _panoramaFullSCreenWebView.Settings.DomStorageEnabled = true;
            _panoramaFullSCreenWebView.Settings.AllowUniversalAccessFromFileURLs = true;
            _panoramaFullSCreenWebView.Settings.BuiltInZoomControls = false;
            _panoramaFullSCreenWebView.SetWebChromeClient(new WebChromeClient());
            _panoramaFullSCreenWebView.LoadUrl(imageUrl);
            
            SetContentView(_panoramaFullSCreenWebView);
            
            // The button is a child of the WebView itself, so it appears over the page rather than
            // beside it.
            _panoramaFullSCreenWebView.AddView(closeHotspot);
            closeHotspot.SetBackgroundColor(Color.Transparent);
            closeHotspot.SetImageResource(Resource.Drawable.pikkart_close);
            closeHotspot.SetPadding(10, 10, 10, 10);
            closeHotspot.Click += (c, e) => { Finish(); };


        }
    }
}
