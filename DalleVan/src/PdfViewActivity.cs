/*
 * Shows a PDF through the pdfviewer page bundled in the app assets, loaded into a WebView. The
 * intent extras set the toolbar colours and title, and give the file directory, name, remote URL
 * and record id. DownloadPDFDocument works out a local path from the URL's last two path segments
 * and the record id. When the id is non-zero it fetches the file through ContentProvider, then
 * points the viewer page at that path. The progress bar is hidden either when the viewer opens or
 * when the download task faults.
 */
using Android.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using System;
using System.IO;
using System.Threading.Tasks;
using R = DalleVan.Resource;

namespace DalleVan
{
    /// <summary>
    /// An activity with a webview component showing a PDF document.
    /// </summary>
    [Activity(Label = "PdfViewActivity")]
    public class PdfViewActivity : AppCompatActivity
    {
        private ProgressBar _progressPdf;
        private WebView _webView;
        private System.Net.WebClient _webClient = new System.Net.WebClient();
        private string _pdfURL;
        /// <summary>
        /// The app's directory on external storage, computed once for the class.
        /// </summary>
        private readonly static string _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Application.Context.PackageName + "/";
        private const string CONTENTS_FILES_DIR = "files";


        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(R.Layout.pdf_view);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(R.Id.toolbar);

            if (toolbar != null)
            {
                // Each toolbar extra is optional. A colour that is present must be a string that
                // Color.ParseColor accepts.
                if (Intent.GetStringExtra("toolbarColor") != null)
                    toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor(Intent.GetStringExtra("toolbarColor")));

                if (Intent.GetStringExtra("toolbarFontColor") != null)
                    toolbar.SetTitleTextColor(Android.Graphics.Color.ParseColor(Intent.GetStringExtra("toolbarFontColor")));

                SetSupportActionBar(toolbar);

                if (Intent.GetStringExtra("pdfName") != null)
                    SupportActionBar.Title = Intent.GetStringExtra("pdfName");

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.Show();
            }

            _progressPdf = (ProgressBar)FindViewById(R.Id.progress_pdf);
            _webView = (WebView)FindViewById(R.Id.webview);

            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.AllowFileAccessFromFileURLs = true;
            _webView.Settings.AllowUniversalAccessFromFileURLs = true;
            _webView.Settings.BuiltInZoomControls = true;

            _webView.SetWebChromeClient(new WebChromeClient());

            var pdfFileDir = Intent.GetStringExtra("pdfFileDir");
            var pdfFileName = Intent.GetStringExtra("pdfFileName");
            var url = Intent.GetStringExtra("pdfUrl");

            // Defaults to 0 when the extra is missing, which makes DownloadPDFDocument skip the
            // fetch.
            var pdfRecordId = Intent.GetIntExtra("pdfRecordId", 0);



            // Runs only when the task faults: it logs the exception and hides the progress bar on
            // the UI thread. On success, OpenWebView hides it instead.
            DownloadPDFDocument(url, pdfFileDir, pdfFileName,pdfRecordId).ContinueWith(t =>
            {
                Android.Util.Log.Error("PdfViewActivity", t.Exception?.ToString());
                RunOnUiThread(() => _progressPdf.Visibility = ViewStates.Gone);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Reloads the current page on each resume by running JavaScript in the WebView.
            _webView.LoadUrl("javascript:window.location.reload( true )");
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Cache and history are cleared every time the activity is paused.
            _webView.ClearCache(true);
            _webView.ClearHistory();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            _webView.ClearHistory();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;

            // The toolbar's up arrow closes the activity instead of navigating up.
            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void OpenWebView(string filePath)
        {
            // The viewer gets the path without its extension. For example,
            // ".../files/docs/7/a.pdf" becomes "file=.../files/docs/7/a". Replace removes every
            // ".pdf" in the path, not just the last one.
            _webView.LoadUrl("file:///android_asset/pdfviewer/index.html?file=" + filePath.Replace(".pdf",""));
            _progressPdf.Visibility = ViewStates.Gone;

        }

        private async Task DownloadPDFDocument(String fileUrl, String fileDir, String fileName, int fileId)
        {
            var filePath = Path.Combine(fileDir, fileName);

            // Creates fileDir if it is missing.
            if (!Directory.Exists(fileDir))
                Directory.CreateDirectory(fileDir);

            // Only the last two URL path segments are used. For "/x/docs/a.pdf", remoteRootDir is
            // "docs" and remoteDocumentName is "a.pdf". A one-segment path like "/a.pdf" gives an
            // empty remoteRootDir.
            var urlParts = new Uri(fileUrl).AbsolutePath.Split("/".ToCharArray());
            var remoteRootDir = urlParts[urlParts.Length - 2];
            var remoteDocumentName = urlParts[urlParts.Length - 1];
            var ext = fileUrl.LastIndexOf(".");
            var logoFileNameExtension = fileUrl.Substring(ext + 1);

            // Gives _basePath/files/<remoteRootDir>/<fileId>, and the document name is appended on
            // the next line.
            var baseFileName = Path.Combine(_basePath, CONTENTS_FILES_DIR, remoteRootDir, fileId.ToString());
            var fileNameWithParenthesys = Path.Combine(baseFileName, remoteDocumentName);

            // The fetch runs only for a non-zero record id. Either way the viewer is then opened
            // on the computed path.
            if (fileId != 0)
            {
                var bytes = await ContentProvider.GetFileAsync(fileUrl, fileId, true);
            }

            OpenWebView(fileNameWithParenthesys);
        }

    }
}
