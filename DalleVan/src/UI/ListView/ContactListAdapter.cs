/*
 * Binds an array of Contatto records to list rows, filling each row's title, description and icon.
 * Contatto is a plain holder of an id, an icon resource id and two strings, and the adapter reads
 * every field except the id.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DalleVan.UI.ListView
{
    class ContactListAdapter : ArrayAdapter<Contatto>
    {
        private Context _context;
        private int _layoutResourceId;
        private Contatto[] _contatti;

        public ContactListAdapter(Context context, int layoutResourceId, Contatto[] contatti) :
            base(context, layoutResourceId, contatti)
        {
            _context = context;
            _layoutResourceId = layoutResourceId;
            _contatti = contatti;
        }

        public override View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // A fresh row is inflated on every call and convertView is never reused. The adapter's
            // Context must be an Activity, or the cast throws.
            View rowView = ((Android.App.Activity)Context).LayoutInflater.Inflate(_layoutResourceId, parent, false);
            // Indexes the same array that was handed to the base adapter, so positions match its
            // count.
            Contatto contatto = _contatti[position];

            TextView title = (TextView)rowView.FindViewById(Resource.Id.contact_title);
            TextView description = (TextView)rowView.FindViewById(Resource.Id.contact_description);
            ImageView icon = (ImageView)rowView.FindViewById(Resource.Id.contact_imageView);

            title.Text = contatto.Title;
            description.Text = contatto.Description;
            // Icon must be a drawable resource id.
            icon.SetImageResource(contatto.Icon);

            return rowView;
        }
    }

    class Contatto
    {
        private int _id;
        private int _icon;
        private string _title;
        private string _description;

        public int Id { get { return _id; } set { _id = value; } }
        public int Icon { get { return _icon; } set { _icon = value; } }
        public string Title { get { return _title; } set { _title = value; } }
        public string Description { get { return _description; } set { _description = value; } }

        public Contatto(int id, int icon, string title, string description)
        {
            _id = id;
            _icon = icon;
            _title = title;
            _description = description;
        }
    }
}
