/*
 * A video view that always fills the space its parent offers, ignoring the video's own aspect
 * ratio.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace DalleVan.UI
{
    public class FullScreenVideoView : VideoView
    {
        public FullScreenVideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // For EXACTLY and AT_MOST specs GetDefaultSize returns the spec size; for UNSPECIFIED
            // it returns the default of 0.
            int width = GetDefaultSize(0, widthMeasureSpec);
            int height = GetDefaultSize(0, heightMeasureSpec);
            SetMeasuredDimension(width, height);
        }
    }
}
