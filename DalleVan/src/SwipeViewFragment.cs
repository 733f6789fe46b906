/*
 * Runs a three-page swipe tutorial: a ViewPager filled by SwipeAdapter, three indicator dots, a
 * check toggle and a skip/close button. A SwipePageChangeListener built with this fragment is
 * attached to the pager, and selectPage redraws the dots and the button label for a given page.
 * Clicking the check flips skipChecked. Clicking skip saves "skipHelp" only when that flag is set,
 * then opens MainTransacterActivity and finishes the host activity. The showSkip choice is kept in
 * Arguments, so it survives when the fragment is recreated through its parameterless constructor.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Android.Widget;


using Fragment = AndroidX.Fragment.App.Fragment;

namespace DalleVan
{
    public class SwipeViewFragment : Android.App.Fragment, View.IOnClickListener
    {
        private ViewPager mPager;
        private SwipeAdapter mPagerAdapter;

        private ImageView ball1, ball2, ball3;
        private ImageView checkImg;
        private Button skipButton;
        private LinearLayout showSkipLayout;

        /// <summary>
        /// Held only in memory until skip is pressed, so it starts false again whenever the
        /// fragment is recreated.
        /// </summary>
        private bool skipChecked = false;
        /// <summary>
        /// Defaults to showing the skip row; OnCreate overwrites it from Arguments when they exist.
        /// </summary>
        private bool _showSkip = true;

        /// <summary>
        /// The framework recreates fragments through this constructor; the flag then comes back
        /// from Arguments in OnCreate.
        /// </summary>
        public SwipeViewFragment()
        {
        }

        /// <summary>
        /// The flag goes into both the field and the Arguments bundle, so it is still there after
        /// the instance is rebuilt.
        /// </summary>
        public SwipeViewFragment(bool showSkip)
        {
            _showSkip = showSkip;
            Bundle args = new Bundle();
            args.PutBoolean("showSkip", showSkip);
            Arguments = args;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Arguments are null when the parameterless constructor was used directly, and the
            // default of true stays.
            if (Arguments != null)
                _showSkip = Arguments.GetBoolean("showSkip", true);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.fragment_swipeview, container, false);


            mPager = rootView.FindViewById<ViewPager>(Resource.Id.swipeViewPager);

            ball1 = (ImageView)rootView.FindViewById(Resource.Id.ball1);
            ball2 = (ImageView)rootView.FindViewById(Resource.Id.ball2);
            ball3 = (ImageView)rootView.FindViewById(Resource.Id.ball3);
            skipButton = (Button)rootView.FindViewById(Resource.Id.btn_skip);
            checkImg = (ImageView)rootView.FindViewById(Resource.Id.checkImg);
            showSkipLayout = rootView.FindViewById<LinearLayout>(Resource.Id.skipLayout);

            // The layout may lack skipLayout. The row is only ever hidden here, never shown again.
            if (showSkipLayout != null)
            {
                if (!_showSkip)
                    showSkipLayout.Visibility = ViewStates.Gone;
            }

            // The listener receives this fragment, so page changes can reach its public members.
            mPager.AddOnPageChangeListener(new SwipePageChangeListener(this));
            // With three pages, a limit of 3 keeps every page alive instead of rebuilding pages
            // while swiping.
            mPager.OffscreenPageLimit = 3;

            mPagerAdapter = new SwipeAdapter(base.Activity);
            mPager.Adapter = mPagerAdapter;

            checkImg.SetOnClickListener(this);
            skipButton.SetOnClickListener(this);

            return rootView;
        }

        /// <summary>
        /// All three dots are reset first and then at most one is highlighted. For example, page 2
        /// highlights ball3 and sets the button to "close". A page outside 0–2 leaves every dot
        /// unselected and the label at "skip".
        /// </summary>
        public void selectPage(int page)
        {
            ball1.SetImageResource(Resource.Drawable.ball_press);
            ball2.SetImageResource(Resource.Drawable.ball_press);
            ball3.SetImageResource(Resource.Drawable.ball_press);

            if (page == 0)
            {
                ball1.SetImageResource(Resource.Drawable.ball_selected);
            }
            if (page == 1)
            {
                ball2.SetImageResource(Resource.Drawable.ball_selected);
            }
            if (page == 2)
            {
                ball3.SetImageResource(Resource.Drawable.ball_selected);
            }

            if (page == 2)
            {
                skipButton.SetText(Resource.String.close);
            }
            else
            {
                skipButton.SetText(Resource.String.skip);
            }
        }

        /// <summary>
        /// One handler serves both clickable views and tells them apart by reference.
        /// </summary>
        public void OnClick(View v)
        {
            if (v == checkImg)
            {
                if (!skipChecked)
                {
                    skipChecked = true;
                    checkImg.SetImageResource(Resource.Drawable.roundcheckfinish);
                }
                else
                {
                    skipChecked = false;
                    checkImg.SetImageResource(Resource.Drawable.check_select);
                }


            }
            // The preference goes to the activity's private preferences and Commit writes it
            // synchronously, so it is stored before the activity is finished.
            if (v == skipButton)
            {
                //controllo se è sbloccato togglebutton aggiorno le preferenze#
                if (skipChecked)
                {

                    //salvo che nn nn voglio più vedere la sweatview!
                    var editor = Activity.GetPreferences(FileCreationMode.Private).Edit();
                    editor.PutBoolean("skipHelp", true);
                    editor.Commit();
                }

                //Richiamo activity mainTransacterActivity
                Activity.StartActivity(typeof(MainTransacterActivity));
                // Finishing removes the tutorial activity, so Back from the main screen does not
                // return to it.
                Activity.Finish();
            }
        }
    }
}
