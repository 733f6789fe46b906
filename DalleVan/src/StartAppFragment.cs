using Android.App;

namespace DalleVan
{
    /// <summary>
    /// The main screen's empty start page, shown once the tutorial video has finished.
    /// </summary>
    public class StartAppFragment : Fragment
    {
    }
}
