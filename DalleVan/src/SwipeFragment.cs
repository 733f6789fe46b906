/*
 * Fragment showing one intro image. create stores the page number and the image and string
 * resource ids in the arguments Bundle, and OnCreateView reads only the image id from it.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DalleVan
{
    public class SwipeFragment : Fragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Arguments set this way are kept when the platform re-creates the fragment, so the image
        /// survives recreation.
        /// </summary>
        public static SwipeFragment create(int pageNumber, int imageRes, int stringRes)
        {
            var fragment = new SwipeFragment();
            var args = new Bundle();
            args.PutInt("page", pageNumber);
            args.PutInt("imageRes", imageRes);
            args.PutInt("stringRes", stringRes);
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Inflate the layout containing the page image:
            var view = inflater.Inflate(Resource.Layout.amphibi_view_swipe_activity, container, false);
            // The layout was inflated with attachToRoot false because the fragment manager
            // attaches the returned view itself.
            var img = (ImageView)view.FindViewById(Resource.Id.swipe_image);
            // A missing "imageRes" key reads as 0; Arguments is null if the fragment was not built
            // through create.
            img.SetImageResource(Arguments.GetInt("imageRes"));
            return view;
        }
    }
}
