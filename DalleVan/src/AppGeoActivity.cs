using Android.App;
using Android.OS;

namespace DalleVan
{
    /// <summary>
    /// Shows the geo AR fragment over the whole screen.
    /// </summary>
    [Activity(Label = "AppGeoActivity")]
    public class AppGeoActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            FragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, new AppGeoFragment()).Commit();
        }
    }
}
