/*
 * Horizontal scroll view that reports when a fling ends: Fling sets a flag, and OnScrollChanged,
 * run on each scroll step, calls the registered listener and clears the flag once the step is
 * small or an edge is reached.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Widget;

namespace DalleVan.ModalViewLayouts
{
    public class ResponsiveScrollView : HorizontalScrollView
    {
        public interface OnEndScrollListener
        {
            void OnEndScroll();
        }

        private OnEndScrollListener _onEndScrollListener;
        /// <summary>
        /// Set only by Fling, so scrolls by dragging never notify the listener.
        /// </summary>
        private bool _isFling;

        public ResponsiveScrollView(Context context) : base(context)
        {
        }

        public ResponsiveScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ResponsiveScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override void Fling(int velocityY)
        {
            base.Fling(velocityY);
            _isFling = true;
        }

        protected override void OnScrollChanged(int x, int y, int oldX, int oldY)
        {
            base.OnScrollChanged(x, y, oldX, oldY);
            if (_isFling)
            {
                // Ends the fling when the step is under 2 pixels, or x has reached 0 or the
                // right edge of the content.
                if (Math.Abs(x - oldX) < 2 || !CanScrollHorizontally(1) || x == 0)
                {
                    if (_onEndScrollListener != null)
                        _onEndScrollListener.OnEndScroll();
                    // Cleared even without a listener, so each fling triggers at most one
                    // notification.
                    _isFling = false;
                }
            }

        }

        public OnEndScrollListener getOnEndScrollListener()
        {
            return _onEndScrollListener;
        }

        /// <summary>
        /// Passing null removes the listener; the fling flag still resets.
        /// </summary>
        public void setOnEndScrollListener(OnEndScrollListener onEndScrollListener)
        {
            _onEndScrollListener = onEndScrollListener;
        }
    }
}
