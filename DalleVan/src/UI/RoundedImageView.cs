/*
 * An ImageView subclass that only forwards constructors. Its static GetCroppedBitmap returns a new
 * bitmap with the input scaled to a square and masked to a circle, leaving the corners
 * transparent.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
namespace DalleVan.UI
{
    public class RoundedImageView : ImageView
    {
        public RoundedImageView(Context context) : base(context)
        {
        }
        public RoundedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        public RoundedImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
        public static Bitmap GetCroppedBitmap(Bitmap bmp, int radius)
        {
            Bitmap sbmp;

            // Despite its name, radius is the side length of the square. A 300×200 input with
            // radius 100 is stretched to 100×100, distorting non-square images.
            if (bmp.Width != radius || bmp.Height != radius)
                sbmp = Bitmap.CreateScaledBitmap(bmp, radius, radius, false);
            else
                sbmp = bmp;
            Bitmap output = Bitmap.CreateBitmap(sbmp.Width,
                sbmp.Height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            String borderColor = String.Format("#%06X", (0xFFFFFF & Resource.Color.white));


            Paint paint = new Paint();
            Rect rect = new Rect(0, 0, sbmp.Width, sbmp.Height);

            paint.AntiAlias = true;
            paint.FilterBitmap = true;
            paint.Dither = true;
            // Clears the new bitmap to fully transparent, so everything outside the circle stays
            // see-through.
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Color.ParseColor("#BAB399");
            // With side 100 this draws a disc centred at (50.7, 50.7) with radius 50.1; its colour
            // serves only as a mask.
            canvas.DrawCircle(sbmp.Width / 2 + 0.7f, sbmp.Height / 2 + 0.7f,
                  sbmp.Width / 2 + 0.1f, paint);
            // SrcIn keeps the bitmap's colours only where the disc was drawn, which cuts the image
            // to a circle.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(sbmp, rect, rect, paint);

            return output;
        }
    }
}
