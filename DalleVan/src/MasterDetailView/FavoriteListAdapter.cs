/*
 * Shows favorite items in a master-detail list; DownloadItems fetches nothing and returns null, so
 * the rows come from Items as the adapter already holds them. CreateViewHolder finds each row's
 * views once, and DrawViewHolder binds the title and description, hiding empty ones, and starts
 * the image download at once. A finished download is applied only if the image view's Tag still
 * holds the same URL, which keeps reused rows from showing another item's picture. Selecting a row
 * tints its container and shows ListSigner; unselecting reverses both.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using GartaTo.Models;

using System.Threading.Tasks;

using DalleVan.UI;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// An implementation for <see cref="MasterDetailBaseAdapter"/>.
    /// </summary>
    public class FavoriteListAdapter : MasterDetailBaseAdapter
    {
        private Context _context;

        public FavoriteListAdapter(Context context, int layoutResourceId, bool twoPane) : base(context, layoutResourceId, twoPane)
        {
            _context = context;
        }

        /// <summary>
        /// id is an index into Items, not a FavoriteContent.Id; a negative value is read as 0.
        /// </summary>
        public FavoriteContent GetFavoriteContentFromId(int id)
        {
            if (id < 0) id = 0;
            return (FavoriteContent)Items[id];
        }

        /// <summary>
        /// Caches the views of one favorite row found in CreateViewHolder; the item itself is kept
        /// in the base DataItem through FavoriteContent.
        /// </summary>
        public sealed class ViewHolder : BaseViewHolder
        {
            private DynamicImageView _notificationImageView;
            private LinearLayout _eventLayoutContainer;
            private TextView _eventTitle;
            private TextView _eventText;
            private View _listSigner;
            private FavoriteContent _favoriteContent;

            public DynamicImageView NotificationImageView
            {
                get { return _notificationImageView; }
                set { _notificationImageView = value; }
            }

            public LinearLayout EventLayoutContainer
            {
                get { return _eventLayoutContainer; }
                set { _eventLayoutContainer = value; }
            }

            public TextView EventTitle
            {
                get { return _eventTitle; }
                set { _eventTitle = value; }
            }

            public TextView EventText
            {
                get { return _eventText; }
                set { _eventText = value; }
            }

            public View ListSigner
            {
                get { return _listSigner; }
                set { _listSigner = value; }
            }

            public FavoriteContent FavoriteContent
            {
                get { return (FavoriteContent)this.DataItem; }
                set { this.DataItem = value; }
            }

            public ViewHolder(int position, object dataItem) : base(position, dataItem)
            {
            }
        }

        /// <summary>
        /// Each view is found by resource id in the inflated row; the list marker uses the
        /// eventListSigner id.
        /// </summary>
        protected override BaseViewHolder CreateViewHolder(int viewHolderPosition, object item, View convertView)
        {
            var viewHolder = new ViewHolder(viewHolderPosition, item)
            {
                NotificationImageView = convertView.FindViewById<DynamicImageView>(Resource.Id.notificationImageView),
                EventLayoutContainer = convertView.FindViewById<LinearLayout>(Resource.Id.eventLayoutContainer),
                EventTitle = convertView.FindViewById<TextView>(Resource.Id.eventTitle),
                EventText = convertView.FindViewById<TextView>(Resource.Id.eventText),
                ListSigner = convertView.FindViewById<View>(Resource.Id.eventListSigner),
                FavoriteContent = (FavoriteContent) item
            };


            return viewHolder;
        }

        /// <summary>
        /// Binds a favorite to a holder that may be a reused row; unlike the book adapter, the
        /// image download starts here whether or not the list is scrolling.
        /// </summary>
        protected override BaseViewHolder DrawViewHolder(BaseViewHolder viewHolder, object item)
        {
            var contentData = (FavoriteContent)item;
            
            var favoriteViewHolder = (ViewHolder)viewHolder;

            // Empty text hides the view, and text shows it again, since a reused row can have
            // a view hidden from an earlier item.
            if (!string.IsNullOrEmpty(contentData.Title))
            {
                favoriteViewHolder.EventTitle.Text = contentData.Title;
                favoriteViewHolder.EventTitle.Visibility = ViewStates.Visible;
            }
            else
                favoriteViewHolder.EventTitle.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(contentData.Description))
            {
                favoriteViewHolder.EventText.Text = contentData.Description;
                favoriteViewHolder.EventText.Visibility = ViewStates.Visible;
            }
            else
                favoriteViewHolder.EventText.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(contentData.ImageUrl))
            {
                // Tag is set to the URL before the download starts so the continuation can tell
                // whether the row still wants this image.
                favoriteViewHolder.NotificationImageView.Tag = contentData.ImageUrl;
                var download = DownloadImage(contentData.ImageUrl, contentData.Id);
                // The continuation writes to the holder captured now; if the row has since been
                // reused for another image, the late image is dropped.
                download.GetAwaiter().OnCompleted(() =>
                {
                    // TaskAwaiter.OnCompleted resumes on the captured synchronization context, so
                    // when started from the UI thread the views are changed there.
                    if (favoriteViewHolder.NotificationImageView.Tag?.ToString() != contentData.ImageUrl)
                        return;
                    favoriteViewHolder.NotificationImageView.SetImageBitmap(download.Result);
                    favoriteViewHolder.NotificationImageView.Visibility = ViewStates.Visible;
                    favoriteViewHolder.NotificationImageView.Tag = contentData.ImageUrl;
                });
            }
            else
            {
                // Invisible keeps the image's space in the layout, unlike Gone; clearing Tag drops
                // any download still pending for an earlier item in this row.
                favoriteViewHolder.NotificationImageView.Visibility = ViewStates.Invisible;
                favoriteViewHolder.NotificationImageView.Tag = null;
            }

            return favoriteViewHolder;
        }

        /// <summary>
        /// Loads an InfoContent's image into a holder; here Tag is written only once the download
        /// completes, and an empty URL uses Gone rather than Invisible.
        /// </summary>
        private void DrawViewHolderImage(ViewHolder favoriteViewHolder, InfoContent contentData)
        {
            if (!string.IsNullOrEmpty(contentData.ImageUrl))
            {
                var download = DownloadImage(contentData.ImageUrl, contentData.Id);
                download.GetAwaiter().OnCompleted(() =>
                {
                    favoriteViewHolder.NotificationImageView.SetImageBitmap(download.Result);
                    favoriteViewHolder.NotificationImageView.Visibility = ViewStates.Visible;
                    favoriteViewHolder.NotificationImageView.Tag = contentData.ImageUrl;
                });
            }
            else
            {
                favoriteViewHolder.NotificationImageView.Visibility = ViewStates.Gone;
                favoriteViewHolder.NotificationImageView.Tag = null;
            }
        }

        /// <summary>
        /// Only calls the base: this adapter never puts image loading off, so there is nothing to
        /// load when the list settles.
        /// </summary>
        public override void ListItemIdle()
        {
            base.ListItemIdle();
        }

        protected override void SelectItemView(BaseViewHolder view)
        {
            var vh = (ViewHolder)view;
            vh.EventLayoutContainer.SetBackgroundColor(Color.ParseColor("#ebebfa"));

            vh.ListSigner.Visibility = ViewStates.Visible;
        }

        protected override void UnSelectItemView(BaseViewHolder view)
        {
            var vh = (ViewHolder)view;
            vh.ListSigner.Visibility = ViewStates.Gone;
            vh.EventLayoutContainer.SetBackgroundColor(Color.White);
        }

        /// <summary>
        /// Slots in RowHolderList can be null, so only holders that exist are reset.
        /// </summary>
        protected override void UnSelectAllItemViews()
        {
            foreach (var holder in RowHolderList)
            {
                if (holder != null)
                    UnSelectItemView(holder);
            }
        }

        /// <summary>
        /// Returns null without fetching; the items are not loaded by this method.
        /// </summary>
        public override async Task<object[]> DownloadItems()
        {
            return null;//we don't need this and the below conversions because we are using show items from defaults list
        }

        public override long GetItemId(int position)
        {
            // Row ids follow FavoriteContent.Id rather than position.
            return ((FavoriteContent)GetItemAt(position)).Id;
        }

        public override void AddItem(object item)
        {
        }

        public override void RemoveItem(int index)
        {
        }
    }
}
