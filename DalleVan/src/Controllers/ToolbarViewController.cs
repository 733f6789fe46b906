using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.AppCompat.Widget;

namespace DalleVan.Controllers
{
    /// <summary>
    /// Dresses the toolbar for a skin: its logo, its background and a title view of its own, whose
    /// text, colour, font and size the skin sets.
    /// </summary>
    public class ToolbarViewController
    {
        readonly Toolbar _toolbar;
        readonly TextView _title;

        public ToolbarViewController(Context context, Toolbar toolbar)
        {
            _toolbar = toolbar;
            _title = new TextView(context);
            _toolbar.AddView(_title);
        }

        public void SetIcon(Drawable icon)
        {
            _toolbar.Logo = icon;
        }

        public void SetTitle(string title)
        {
            _title.Text = title;
        }

        public void SetTitleColor(Color color)
        {
            _title.SetTextColor(color);
        }

        public void SetTitleFont(Typeface font)
        {
            _title.Typeface = font;
        }

        public void SetTitleSize(int size)
        {
            _title.TextSize = size;
        }

        public void SetBackgroundColor(Color color)
        {
            _toolbar.SetBackgroundColor(color);
        }
    }
}
