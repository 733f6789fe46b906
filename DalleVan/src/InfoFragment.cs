/*
 * Shows a credits page from the app's bundled assets in a web view that fills the fragment's
 * layout.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Webkit;

namespace DalleVan
{
	[Activity(Label = "@string/app_name", Icon = "@drawable/icona")]
    public class InfoFragment : Fragment
    {
        /// <summary>
        /// Reassigned on every OnCreateView, so it always points at the current view's web view.
        /// </summary>
        private WebView infoView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Passing false leaves attaching the returned view to the fragment host.
            View v = inflater.Inflate(2131427411, container, false);
            infoView = (WebView)v.FindViewById(2131230983);
            // Loads the bundled credits page from app assets each time the view is created.
            infoView.LoadUrl("file:///android_asset/credits/credits.html");
            return v;
        }
   }
}
