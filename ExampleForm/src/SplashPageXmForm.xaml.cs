using GartaTo.Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExampleForm
{
    /// <summary>
    /// Splash page embedded by the launcher activity: shows the start-up progress and, once it is
    /// complete, asks its listener for the tutorial page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplashPageXmForm : ContentPage, IEmbeddedContentPage
    {
        private IEmbeddedContentListener _listener;
        private bool _completed;

        public SplashPageXmForm()
        {
            InitializeComponent();
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }

        /// <summary>
        /// Called from a worker thread with a value from 0 to 1; the page changes on the UI thread.
        /// </summary>
        public void updateProgress(double progress)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                progressBar.Progress = progress;
                if (progress >= 1 && !_completed)
                {
                    _completed = true;
                    _listener?.ChangePage(Pages.TutorialPage, null);
                }
            });
        }
    }
}
