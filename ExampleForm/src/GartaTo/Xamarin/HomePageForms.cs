using Xamarin.Forms;

namespace GartaTo.Xamarin
{
    /// <summary>
    /// Home page that the main activity can embed; it only keeps the listener it is given.
    /// </summary>
    public class HomePageForms : ContentPage, IEmbeddedContentPage
    {
        private IEmbeddedContentListener _listener;

        public HomePageForms()
        {
            Content = new Label { Text = "Home" };
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }
    }
}
