/*
 * Intro screen that places a SwipeViewFragment, created with true, into the swipe_fragment
 * container with a fade and adds it to the back stack. When the "skipHelp" flag in this activity's
 * own preferences is true, it starts MainTransacterActivity and finishes. Back finishes the
 * activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;

namespace DalleVan
{
    [Activity(Label = "SwipeActivity", ScreenOrientation = ScreenOrientation.Landscape)]
    public class SwipeActivity : AppCompatActivity
    {
        AndroidX.ViewPager.Widget.ViewPager mPager;
        SwipeAdapter mPagerAdapter;
        Android.Widget.ImageView ball1, ball2, ball3, checkImg;
        Android.Widget.TextView skipText;
        bool skipChecked;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // GetPreferences with mode 0 returns preferences private to this activity; a missing
            // "skipHelp" key reads as false.
            ISharedPreferences prefs = GetPreferences(0);
            bool skipIntro = prefs.GetBoolean("skipHelp", false);
            if (skipIntro)
            {
                StartActivity(typeof(MainTransacterActivity));
                Finish();
            }
            SetContentView(Resource.Layout.amphibi_Swipeable);

            var frag = new SwipeViewFragment(true);

            FragmentManager.BeginTransaction().Replace(Resource.Id.swipe_fragment, frag).
                SetTransition((int)Android.App.FragmentTransit.FragmentFade).
                AddToBackStack(null).Commit();
            // Runs pending transactions of the support fragment manager immediately instead of
            // waiting for the next main-loop pass.
            SupportFragmentManager.ExecutePendingTransactions();
        }

        /// <summary>
        /// Finishes the activity directly instead of popping the fragment added to the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }
    }
}
