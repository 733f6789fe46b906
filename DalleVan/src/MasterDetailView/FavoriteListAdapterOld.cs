/*
 * Binds favorite items to the rows of a master-detail list and loads each row's image only when
 * the list is not scrolling. CreateViewHolder looks up a row's child views once and stores them
 * with the row's FavoriteContent. DrawViewHolder fills the title, description and price, resets
 * the image to a placeholder, and starts the image download only while ListViewScrolled is false.
 * When scrolling stops, ListItemIdle loads images for the rows still on screen. SelectItemView and
 * UnSelectItemView switch a row between a tinted background with a visible marker and a white
 * background with the marker hidden.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using static GartaTo.Commons.Logic.DataProvider;
using Object = Java.Lang.Object;
using GartaTo.Commons.Logic;
using GartaTo.Models;

namespace DalleVan.MasterDetailView
{
    internal class FavoriteListAdapterOld : MasterDetailBaseAdapter
    {
        /// <summary>
        /// Caches a row's child views so that binding a recycled row needs no further FindViewById
        /// lookups.
        /// </summary>
        public sealed class ViewHolder: MasterDetailBaseAdapter.BaseViewHolder
        {
            private ImageView _rowImageView;
            private RelativeLayout _bookRowContainer;
            private RelativeLayout _titleLayoutContainer;
            private RelativeLayout _documentInfoLayout;
            private TextView _contentTitle;
            private TextView _reviewPreview;
            private Button _price;
            private View _listSigner;

            private FavoriteContent _favoriteContent;

            public ImageView RowImageView { get { return _rowImageView; } set { _rowImageView = value; } }
            public RelativeLayout BookRowContainer { get { return _bookRowContainer; } set { _bookRowContainer = value; } }
            public RelativeLayout TitleLayoutContainer { get { return _titleLayoutContainer; } set { _titleLayoutContainer = value; } }
            public RelativeLayout DocumentInfoLayout { get { return _documentInfoLayout; } set { _documentInfoLayout = value; } }
            public TextView ContentTitle { get { return _contentTitle; } set { _contentTitle = value; } }
            public TextView ReviewPreview { get { return _reviewPreview; } set { _reviewPreview = value; } }
            public Button Price { get { return _price; } set { _price = value; } }
            public View ListSigner {  get { return _listSigner; } set { _listSigner = value; } }

            /// <summary>
            /// This is a typed view of the base DataItem, so it throws InvalidCastException if the
            /// holder was built with an item of another type.
            /// </summary>
            public FavoriteContent FavoriteContent { get { return (FavoriteContent)this.DataItem; } set { this.DataItem = value; } }

            public ViewHolder(int position, object dataItem)
                : base(position, dataItem)
            {
            }
        }

        public FavoriteListAdapterOld(Context context, int layoutResourceId, bool twoPane)
            : base(context, layoutResourceId, twoPane)
        {

        }


        /// <summary>
        /// The id is used as an index into Items, not matched against FavoriteContent.Id. Any
        /// negative value is clamped to 0, so -1 returns the first item, and an index past the end
        /// throws.
        /// </summary>
        public FavoriteContent GetFavoriteContentFromId(int id)
        {
            if (id < 0)
                id = 0;

            return (FavoriteContent)Items[id];
        }

        public override Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The row layout must contain every id looked up here, otherwise the matching property is
        /// null and DrawViewHolder or the selection methods fail when they use it.
        /// </summary>
        protected override DalleVan.MasterDetailView.MasterDetailBaseAdapter.BaseViewHolder CreateViewHolder(int viewHolderPosition, object item, View rowLayout)
        {
            return new ViewHolder(viewHolderPosition, item)
            {
                RowImageView = rowLayout.FindViewById<ImageView>(Resource.Id.rowImageView),
                BookRowContainer = rowLayout.FindViewById<RelativeLayout>(Resource.Id.bookRowContainer),
                TitleLayoutContainer = rowLayout.FindViewById<RelativeLayout>(Resource.Id.titleLayoutContainer),
                ContentTitle = rowLayout.FindViewById<TextView>(Resource.Id.contentTitle),
                ReviewPreview = rowLayout.FindViewById<TextView>(Resource.Id.reviewPreview),
                Price = rowLayout.FindViewById<Button>(Resource.Id.price),
                ListSigner = rowLayout.FindViewById<View>(Resource.Id.listSigner),
                FavoriteContent = (FavoriteContent)item
            };
        }

        protected override DalleVan.MasterDetailView.MasterDetailBaseAdapter.BaseViewHolder DrawViewHolder(DalleVan.MasterDetailView.MasterDetailBaseAdapter.BaseViewHolder viewHolder, object item)
        {
            // Each field that is null, empty or not positive hides its view. A field with a value
            // sets its view back to Visible, so a recycled row shows it again.
            var favoriteContent = (FavoriteContent)item;
            var favoriteViewHolder = (ViewHolder)viewHolder;
            if (!string.IsNullOrEmpty(favoriteContent.Title))
            {
                favoriteViewHolder.ContentTitle.Text = favoriteContent.Title;
                favoriteViewHolder.ContentTitle.Visibility = ViewStates.Visible;
            }
            else
                favoriteViewHolder.ContentTitle.Visibility = ViewStates.Gone;
            if (!string.IsNullOrEmpty(favoriteContent.Description))
            {
                favoriteViewHolder.ReviewPreview.Text = favoriteContent.Description;
                favoriteViewHolder.ReviewPreview.Visibility = ViewStates.Visible;
            }
            else
                favoriteViewHolder.ReviewPreview.Visibility = ViewStates.Gone;
            // A price of zero or less hides the button. Otherwise the number's default string form
            // gets a euro sign, so 12 becomes "12 €".
            if (favoriteContent.Price > 0)
            {
                favoriteViewHolder.Price.Text = favoriteContent.Price+" €";
                favoriteViewHolder.Price.Visibility = ViewStates.Visible;
            }
            else
                favoriteViewHolder.Price.Visibility = ViewStates.Gone;

            // The placeholder is set before any download starts, so a recycled row never shows the
            // previous row's bitmap while the new one loads.
            favoriteViewHolder.RowImageView.SetImageResource(Resource.Drawable.list_no_image_book);

            // While ListViewScrolled is true the download is skipped, and ListItemIdle loads the
            // image later for rows that are still shown.
            if(ListViewScrolled == false)
                DrawViewHolderImage(favoriteViewHolder,favoriteContent); 

            return favoriteViewHolder;
        }

        /// <summary>
        /// Tags the image view with the url and then starts DownloadImage with the url and content
        /// id. With no url the image is hidden and the tag is cleared, so a pending download for an
        /// earlier url fails the tag check and is discarded.
        /// </summary>
        private void DrawViewHolderImage(ViewHolder favoriteViewHolder, FavoriteContent contentData)
        {
            if (!string.IsNullOrEmpty(contentData.ImageUrl))
            {
                favoriteViewHolder.RowImageView.Tag = contentData.ImageUrl;
                Task<Bitmap> bitmap = DownloadImage(contentData.ImageUrl, contentData.Id);
                    
                    // The continuation runs when the download finishes, by which time the holder
                    // may be showing a different row. The Tag records which url the bitmap is
                    // for, and a late bitmap for another url is dropped.
                    bitmap.GetAwaiter().OnCompleted(() =>
                    {
                        if (favoriteViewHolder.RowImageView.Tag?.ToString() != contentData.ImageUrl)
                            return;
                        favoriteViewHolder.RowImageView.SetImageBitmap(bitmap.Result);
                        favoriteViewHolder.RowImageView.Visibility = ViewStates.Visible;
                        favoriteViewHolder.RowImageView.Tag = contentData.ImageUrl;
                    }
                );
            }
            else
            {
                favoriteViewHolder.RowImageView.Visibility = ViewStates.Gone;
                favoriteViewHolder.RowImageView.Tag = null;
            }
        }

        /// <summary>
        /// Walks indexes 0 to Items.Length - 1 of RowHolderList, so that list must be at least as
        /// long as Items. Only rows whose image view IsShown, meaning it and its ancestors are
        /// visible, get a download. Rows whose image was set to Gone for lack of a url are skipped.
        /// </summary>
        public override void ListItemIdle()
        {
            //We'll load images only on idle state and if the row is visible, to save bandwidth
            base.ListItemIdle();

            for (int i = 0; i < Items.Length; i++)
            {
                if(RowHolderList[i] != null)
                {
                    var viewHolder = (ViewHolder)RowHolderList[i];
                    if (viewHolder.RowImageView.IsShown == true)
                        DrawViewHolderImage(viewHolder, (FavoriteContent)RowHolderList[i].DataItem);
                }
            }
        }


        /// <summary>
        /// Marks a row as selected by tinting its background and showing the ListSigner marker.
        /// UnSelectItemView undoes both.
        /// </summary>
        protected override void SelectItemView(DalleVan.MasterDetailView.MasterDetailBaseAdapter.BaseViewHolder view)
        {
            var favoriteViewHolder = (ViewHolder)view;
            favoriteViewHolder.BookRowContainer.SetBackgroundColor(Android.Graphics.Color.ParseColor("#ebebfa"));
            favoriteViewHolder.ListSigner.Visibility = ViewStates.Visible;
        }

        protected override void UnSelectItemView(DalleVan.MasterDetailView.MasterDetailBaseAdapter.BaseViewHolder view)
        {
            ViewHolder favoriteViewHolder = (ViewHolder)view;
            favoriteViewHolder.ListSigner.Visibility = ViewStates.Gone;
            favoriteViewHolder.BookRowContainer.SetBackgroundColor(Android.Graphics.Color.White);
        }

        /// <summary>
        /// Null entries are rows that have no holder, and they are skipped.
        /// </summary>
        protected override void UnSelectAllItemViews()
        {
            foreach(var holder in RowHolderList)
            {
                if(holder != null)
                {
                    UnSelectItemView(holder);
                }
            }
        }    
        
        public override async Task<object[]> DownloadItems()
        {
            return null;
        }

        /// <summary>
        /// Uses the Id of the FavoriteContent at that position, not the position itself, as the row
        /// id.
        /// </summary>
        public override long GetItemId(int position)
        {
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
