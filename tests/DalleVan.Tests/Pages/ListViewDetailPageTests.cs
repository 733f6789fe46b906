using Android.App;
using ExampleForm;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DalleVan.Tests.Pages
{
    public class ListViewDetailPageTests
    {
        [Fact]
        public void TheDetailPageShowsItsLabelInAFragment()
        {
            Forms.Init(null, null);
            var page = new ListViewDetailPage();
            Fragment fragment = page.CreateFragment(null);

            var view = (FormsPageView)fragment.OnCreateView(null, null, null);
            var label = (Label)((StackLayout)((ContentPage)view.Page).Content).Children[0];
            Assert.Equal("Detail page example", label.Text);
        }
    }
}
