/*
 * A ShapeDrawable that paints one filled circle with its own Paint. The transition time is stored
 * and exposed through accessors but plays no part in drawing.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.App;
using Android.Media;

namespace DalleVan.UI.CircularButton
{
    public class CircularButtonDrawable : ShapeDrawable
    {

        private Paint paint;
        private int transitionTime;

        public CircularButtonDrawable(int color) {
            this.paint = new Paint();
            paint.Color = new Color(color);
            this.Shape = new OvalShape();
        }

        public override void Draw(Canvas canvas)
        {
            // The circle is centred on the canvas with a radius of half its height. A 200×100
            // canvas gives centre (100,50) and radius 50, so on a wide canvas the circle fits the
            // height.
            canvas.DrawCircle((canvas.Width / 2), canvas.Height / 2, canvas.Height / 2, paint);
        }

        /// <summary>
        /// The incoming alpha and colour filter are discarded, so tinting or fading this drawable
        /// has no visible effect.
        /// </summary>
        public override void SetAlpha(int i)
        {
        }

        public override void SetColorFilter(ColorFilter colorFilter)
        {
        }

        public override int Opacity
        {
            get { return 0; }
        }

        public Paint GetPaint()
        {
            return paint;
        }

        /// <summary>
        /// Later Draw calls use the new Paint. GetPaint returns the live instance, so changing it
        /// changes the drawn circle.
        /// </summary>
        public void SetPaint(Paint paint)
        {
            this.paint = paint;
        }

        public int GetTransitionTime()
        {
            return transitionTime;
        }

        public void SetTransitionTime(int transitionTime)
        {
            this.transitionTime = transitionTime;
        }

    }
}
