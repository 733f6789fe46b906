/*
 * Forwards ViewPager page selections to the owning SwipeViewFragment through selectPage, while
 * scroll position and scroll state events are ignored.
 */
using Android.Util;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using Object = Java.Lang.Object;

namespace DalleVan
{
    public class SwipePageChangeListener : Object, ViewPager.IOnPageChangeListener
    {
        SwipeViewFragment _fragment;

        public SwipePageChangeListener(SwipeViewFragment fragment)
        {
            _fragment = fragment;
        }

        void System.IDisposable.Dispose()
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        /// <summary>
        /// position is the zero-based index of the newly selected page, so the third page passes 2.
        /// </summary>
        public void OnPageSelected(int position)
        {
            _fragment.selectPage(position);
        }
    }
}
