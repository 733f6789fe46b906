/*
 * An image button whose background is a CircularButtonDrawable coloured from XML attributes. Init
 * reads the CircleButton styleable, using index 0 for a colour string and index 1 for a transition
 * time, with defaults of black and 0, and installs the drawable as the background. The
 * context-only constructor skips Init, so such a button keeps the ordinary ImageButton background.
 */
using System;

using Android.Graphics;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;



using Android.Content;

namespace DalleVan.UI.CircularButton
{
    public class CircleButton : ImageButton
    {

        private CircularButtonDrawable circularButtonDrawable;

        public CircleButton(Context context) : base(context)
        {
        }

        public CircleButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public CircleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        public void Init(Context context, IAttributeSet attributeSet)
        {

            int color;
            int transitionTime = 0;

            color = (int)Color.Black;

            // Attribute reads go through this TypedArray, which has to be recycled afterwards.
            TypedArray typedArray = context.ObtainStyledAttributes(attributeSet,Resource.Styleable.CircleButton);

            String styleColor = typedArray.GetString(0);

            // GetString returns null when the attribute is absent. Otherwise ParseColor turns a
            // value such as "#FF0000" into an ARGB int and throws on a malformed string.
            if (styleColor != null)
            {
                color = Color.ParseColor(styleColor);
            }

            transitionTime = typedArray.GetInteger(1, 0);

            typedArray.Recycle();

            // The transition time is only stored on the drawable; drawing does not read it.
            circularButtonDrawable = new CircularButtonDrawable(color);

            circularButtonDrawable.SetTransitionTime(transitionTime);

            this.SetBackgroundDrawable(circularButtonDrawable);
        }


        public void changueColorAnimate(int color)
        {

        }
    }
}
