/*
 * An image view that takes all the offered width and derives its height from the drawable's aspect
 * ratio. Without a drawable it measures as a normal ImageView.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

using Android.Views;
using Android.Graphics;

namespace DalleVan.UI
{
    public class DynamicImageView : ImageView
    {
        public DynamicImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            Drawable d = this.Drawable;
            if (d != null)
            {
                int width = MeasureSpec.GetSize(widthMeasureSpec);
                // Width 300 with a 400×200 drawable gives ceil(300·200/400) = 150. Ceiling rounds
                // fractional heights up so the image is not clipped.
                int height = (int)System.Math.Ceiling(width * (float)d.IntrinsicHeight / d.IntrinsicWidth);
                SetMeasuredDimension(width, height);
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }
}
