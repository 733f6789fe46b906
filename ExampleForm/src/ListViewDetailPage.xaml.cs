/*
 * A Xamarin.Forms page whose layout comes from compiled XAML, and which keeps the listener passed
 * to it through IEmbeddedContentPage.
 */
using GartaTo.Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExampleForm
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListViewDetailPage : ContentPage, IEmbeddedContentPage
    {
        /// <summary>
        /// Stays null until SetEmbeddedContentListener runs, and each later call replaces the
        /// stored listener.
        /// </summary>
        private IEmbeddedContentListener _listener;

        public ListViewDetailPage()
        {
            InitializeComponent();
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }
    }
}
