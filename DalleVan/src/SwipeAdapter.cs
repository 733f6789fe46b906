/*
 * PagerAdapter for three fixed intro pages. Each page inflates the swipe layout, sets its image by
 * position, adds the layout to the container and returns that same view as the page key, which
 * IsViewFromObject matches by reference.
 */
using System;
using Java.Lang;
using Object = Java.Lang.Object;
using AndroidX.ViewPager.Widget;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Content;

namespace DalleVan
{
    class SwipeAdapter : PagerAdapter
    {
        private Context _context;

        public SwipeAdapter(Context context)
        {
            _context = context;
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            var inflater = LayoutInflater.From(_context);

            // Inflated with no parent, so the view gets attached only when the container adds it
            // below.
            var layout = (RelativeLayout)inflater.Inflate(Resource.Layout.amphibi_view_swipe_activity, null);

            var img = (ImageView)layout.FindViewById(Resource.Id.swipe_image);

            // Stays -1 only for positions outside 0 to 2, which Count keeps ViewPager from
            // requesting.
            int imageRes = -1;

            if (position == 0)
            {
                imageRes = Resource.Drawable.intro_last_steps_img_1;
            }
            if (position == 1)
            {
                imageRes = Resource.Drawable.intro_last_steps_img_2;
            }
            if (position == 2)
            {
                imageRes = Resource.Drawable.intro_last_steps_img_3;
            }

            img.SetImageResource(imageRes);

            container.AddView(layout);

            return layout;
        }

        /// <summary>
        /// Reference equality works because InstantiateItem returns the page view itself as its
        /// key.
        /// </summary>
        public override bool IsViewFromObject(View view, Object @object)
        {
            return view == @object;
        }

        public override int Count
        {
            get { return 3; }
        }
    }
}
