/*
 * Fills a master-detail list with book rows. DownloadItems asks the data provider for contents
 * matching the filters, can move one content to the front, stores the result in Items and notifies
 * the list. CreateViewHolder finds a row's views once, and DrawViewHolder binds the text, rating
 * and price, hides empty fields and sets a placeholder cover. Cover downloads run asynchronously
 * and are put off while ListViewScrolled is set; ListItemIdle later loads them for rows still
 * shown. Each image view's Tag holds the URL it waits for, so a late download for a reused row is
 * dropped.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using static GartaTo.Commons.Logic.DataProvider;
using GartaTo.Data;
using GartaTo.DataContracts.App;
using GartaTo.Models;

using System.Threading.Tasks;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// An implementation for <see cref="MasterDetailBaseAdapter"/>.
    /// </summary>
    public class BookCatalogAdapter : MasterDetailBaseAdapter
    {
        /// <summary>
        /// Filters handed to the data provider in DownloadItems; their ContentsAuthorId also
        /// decides whether the front-of-list move happens. Only the four- and five-argument
        /// constructors set it.
        /// </summary>
        private InfoContentsDataFilters _dataFilters;
        /// <summary>
        /// Content.Id to move to position 0 after a download; the constructors that take no content
        /// id store 0, which turns the move off.
        /// </summary>
        private int _contentId;

        public BookCatalogAdapter(Context context, int layoutResourceId, bool twoPane) : base(context, layoutResourceId, twoPane)
        {
            _contentId = 0;
        }

        public BookCatalogAdapter(Context context, int layoutResourceId, bool twoPane, InfoContentsDataFilters dataFilters) : base(context, layoutResourceId, twoPane)
        {
            _dataFilters = dataFilters;
            _contentId = 0;
        }

        public BookCatalogAdapter(Context context, int layoutResourceId, bool twoPane, InfoContentsDataFilters dataFilters, int contentId) : base(context, layoutResourceId, twoPane)
        {
            _dataFilters = dataFilters;
            _contentId = contentId;
        }

        /// <summary>
        /// Treats id as an index into Items, not as a Content.Id; a negative value is read as 0, so
        /// -1 returns the first item.
        /// </summary>
        public InfoContentData GetInfoContentFromBookId(int id)
        {
            if (id < 0) id = 0;
            return (InfoContentData) Items[id];
        }

        /// <summary>
        /// Holds the views of one row, looked up once in CreateViewHolder, so DrawViewHolder can
        /// rebind a reused row without searching the layout again.
        /// </summary>
        public sealed class ViewHolder : BaseViewHolder
        {
            private ImageView _rowImageView;
            private RelativeLayout _bookRowContainer;
            private RelativeLayout _titleLayoutContainer;
            private RelativeLayout _documentInfoLayout;
            private TextView _contentTitle;
            private TextView _reviewPreview;
            private TextView _author;
            private TextView _series;
            private TextView _vote;
            private Button _price;
            private View _listSigner;
            private InfoContentData _book;

            public ImageView RowImageView
            {
                get { return _rowImageView; }
                set { _rowImageView = value; }
            }

            public RelativeLayout BookRowContainer
            {
                get { return _bookRowContainer; }
                set { _bookRowContainer = value; }
            }

            public RelativeLayout TitleLayoutContainer
            {
                get { return _titleLayoutContainer; }
                set { _titleLayoutContainer = value; }
            }

            public RelativeLayout DocumentInfoLayout
            {
                get { return _documentInfoLayout; }
                set { _documentInfoLayout = value; }
            }

            public TextView ContentTitle
            {
                get { return _contentTitle; }
                set { _contentTitle = value; }
            }

            public TextView ReviewPreview
            {
                get { return _reviewPreview; }
                set { _reviewPreview = value; }
            }

            public TextView Author
            {
                get { return _author; }
                set { _author = value; }
            }

            public TextView Series
            {
                get { return _series; }
                set { _series = value; }
            }

            public TextView Vote
            {
                get { return _vote; }
                set { _vote = value; }
            }

            public Button Price
            {
                get { return _price; }
                set { _price = value; }
            }

            public View ListSigner
            {
                get { return _listSigner; }
                set { _listSigner = value; }
            }

            /// <summary>
            /// Stored in the base DataItem rather than in _book, so ListItemIdle, which reads
            /// DataItem, sees the same book.
            /// </summary>
            public InfoContentData Book
            {
                get { return (InfoContentData) this.DataItem; }
                set { this.DataItem = value; }
            }

            public ViewHolder(int position, object dataItem) : base(position, dataItem)
            {
            }
        }

        /// <summary>
        /// Wraps a newly inflated row: each view is found by its resource id in rowLayout, and the
        /// item becomes the holder's Book.
        /// </summary>
        protected override BaseViewHolder CreateViewHolder(int viewHolderPosition, object item, View rowLayout)
        {
            var viewHolder = new ViewHolder(viewHolderPosition, item)
            {
                RowImageView = rowLayout.FindViewById<ImageView>(Resource.Id.rowImageView),
                BookRowContainer = rowLayout.FindViewById<RelativeLayout>(Resource.Id.bookRowContainer),
                TitleLayoutContainer = rowLayout.FindViewById<RelativeLayout>(Resource.Id.titleLayoutContainer),
                ContentTitle = rowLayout.FindViewById<TextView>(Resource.Id.contentTitle),
                ReviewPreview = rowLayout.FindViewById<TextView>(Resource.Id.reviewPreview),
                Author = rowLayout.FindViewById<TextView>(Resource.Id.author),
                Series = rowLayout.FindViewById<TextView>(Resource.Id.series),
                Vote = rowLayout.FindViewById<TextView>(Resource.Id.vote),
                Price = rowLayout.FindViewById<Button>(Resource.Id.price),
                ListSigner = rowLayout.FindViewById<View>(Resource.Id.listSigner),
                Book = (InfoContentData) item
            };

            return viewHolder;
        }

        /// <summary>
        /// Binds one book to a holder, which may be a reused row that still shows an earlier book.
        /// </summary>
        protected override BaseViewHolder DrawViewHolder(BaseViewHolder viewHolder, object item)
        {
            var contentData = (InfoContentData) item;

            var bookViewHolder = (ViewHolder)viewHolder;

            // Each field is made visible first and hidden when empty, so a reused row does not
            // keep a view hidden from an earlier item.
            bookViewHolder.ContentTitle.Visibility = ViewStates.Visible;
            if (!string.IsNullOrEmpty(contentData.Content.Title))
                bookViewHolder.ContentTitle.Text = contentData.Content.Title;
            else
                bookViewHolder.ContentTitle.Visibility = ViewStates.Gone;

            bookViewHolder.ReviewPreview.Visibility = ViewStates.Visible;
            if (!string.IsNullOrEmpty(contentData.Content.Description))
                bookViewHolder.ReviewPreview.Text = contentData.Content.Description;
            else
                bookViewHolder.ReviewPreview.Visibility = ViewStates.Gone;

            bookViewHolder.Author.Visibility = ViewStates.Visible;
            if (!string.IsNullOrEmpty(contentData.Content.AuthorName))
                bookViewHolder.Author.Text = contentData.Content.AuthorName;
            else
                bookViewHolder.Author.Visibility = ViewStates.Gone;

            bookViewHolder.Series.Visibility = ViewStates.Visible;
            if (!string.IsNullOrEmpty(contentData.Content.GenresList))
                bookViewHolder.Series.Text = contentData.Content.GenresList;
            else
                bookViewHolder.Series.Visibility = ViewStates.Gone;

            bookViewHolder.Vote.Visibility = ViewStates.Visible;
            // A rating of 0 or below hides the vote view; a rating of 4 shows "4".
            if (contentData.Content.ReviewsRating > 0)
                bookViewHolder.Vote.Text = contentData.Content.ReviewsRating.ToString();
            else
                bookViewHolder.Vote.Visibility = ViewStates.Gone;

            bookViewHolder.Price.Visibility = ViewStates.Visible;
            // A price of 0 or less hides the price button; otherwise the number is formatted with
            // the current culture and " €" is appended, so 9.9 gives "9.9 €" or "9,9 €".
            if (contentData.Content.Price > 0)
                bookViewHolder.Price.Text = (contentData.Content.Price.ToString() + " €");
            else
                bookViewHolder.Price.Visibility = ViewStates.Gone;
            
            // The placeholder is set first so a reused row does not keep the previous book's cover
            // while the new one loads or while loading is put off.
            bookViewHolder.RowImageView.SetImageResource(Resource.Drawable.simple_book_cover);

            // While ListViewScrolled is set no download starts here; ListItemIdle loads the images
            // later for rows still shown.
            if (!ListViewScrolled)
                DrawViewHolderImage(bookViewHolder, contentData);

            return bookViewHolder;
        }

        /// <summary>
        /// Starts the cover download for a holder. The Tag is set to the URL before the download
        /// begins, so any earlier download still pending for this holder fails the Tag check in its
        /// continuation.
        /// </summary>
        private void DrawViewHolderImage(ViewHolder bookViewHolder, InfoContentData contentData)
        {
            if (!string.IsNullOrEmpty(contentData.Content.ImageUrl))
            {
                bookViewHolder.RowImageView.Tag = contentData.Content.ImageUrl;
                var download = DownloadImage(contentData.Content.ImageUrl, contentData.Content.Id);
                // The continuation writes to the holder captured now, only if the row has not
                // since been reused for another image.
                download.GetAwaiter().OnCompleted(() =>
                {
                    // TaskAwaiter.OnCompleted resumes on the captured synchronization context, so
                    // when the download is started from the UI thread the views are changed there.
                    if (bookViewHolder.RowImageView.Tag?.ToString() != contentData.Content.ImageUrl)
                        return;
                    bookViewHolder.RowImageView.SetImageBitmap(download.Result);
                    bookViewHolder.RowImageView.Visibility = ViewStates.Visible;
                    bookViewHolder.RowImageView.Tag = contentData.Content.ImageUrl;
                });
            }
            else
            {
                // No URL hides the image view and clears Tag, which also drops any download still
                // pending for this holder, because its URL no longer matches.
                bookViewHolder.RowImageView.Visibility = ViewStates.Gone;
                bookViewHolder.RowImageView.Tag = null;
            }
        }

        /// <summary>
        /// Loads the images that were put off during scrolling. Holders are looked up by the same
        /// indexes as Items, and each is redrawn with its own DataItem.
        /// </summary>
        public override void ListItemIdle()
        {
            base.ListItemIdle();

            // Nothing has been downloaded yet, so there are no rows to fill.
            if (Items == null)
                return;

            for (var i = 0; i < Items.Length; i++)
            {
                if (RowHolderList[i] == null)
                    continue;

                // Rows whose image view is not shown are skipped: those off screen and those
                // hidden because their book has no image URL.
                if (!((ViewHolder) RowHolderList[i]).RowImageView.IsShown)
                    continue;
#pragma warning disable CS0618 // O tipo ou membro é obsoleto
                DrawViewHolderImage((ViewHolder)RowHolderList[i], (InfoContentData )RowHolderList[i].DataItem);
#pragma warning restore CS0618 // O tipo ou membro é obsoleto
            }
        }

        /// <summary>
        /// Marks the selected row by tinting its container and showing ListSigner; UnSelectItemView
        /// undoes both.
        /// </summary>
        protected override void SelectItemView(BaseViewHolder view)
        {
            var vh = (ViewHolder) view;
            vh.BookRowContainer.SetBackgroundColor(Color.ParseColor("#ebebfa"));

            vh.ListSigner.Visibility = ViewStates.Visible;
        }

        protected override void UnSelectItemView(BaseViewHolder view)
        {
            var vh = (ViewHolder)view;
            vh.ListSigner.Visibility = ViewStates.Gone;
            vh.BookRowContainer.SetBackgroundColor(Color.White);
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
        /// Fetches the filtered contents, reorders them, then publishes them: Items is replaced and
        /// NotifyDataSetChanged tells the list to redraw before the same array is returned.
        /// </summary>
        public override async Task<object[]> DownloadItems()
        {
            List<InfoContentData> iContentList = await Provider.GetDataProvider(Context).GetInfoContentsData(_dataFilters);
            
            // Not a copy: the swap below changes the list the provider returned.
            List<InfoContentData> listVisible = iContentList;
            //a questo punto devo mettere il componente di _contentId in testa alla lista se authorId > 0
            if (_dataFilters.ContentsAuthorId > 0 && _contentId != 0)
            {
                //passo dalla lista e cerco il content id
                int indexOf = listVisible.FindIndex(p => p.Content.Id == _contentId);
                //se ne trovo uno
                if (indexOf != -1)
                {
                    //prendo l'elemento della posizione indexOf e lo salvo
                    InfoContentData idElement = listVisible[indexOf];
                    //prendo l'elemento di 0 e lo salvo
                    InfoContentData firstElement = listVisible[0];
                    //metto in posizione indexOf quello in 0, in posizione 0 quello in indexOf
                    listVisible[indexOf] = firstElement;
                    // With [A, B, C] and C matching _contentId the swap gives [C, B, A]: only the
                    // first item and the match trade places, and a match already at index 0 leaves
                    // the order as it was.
                    listVisible[0] = idElement;
                }
            }

            // ToArray makes Items a separate array, so later changes to the list do not reach the
            // adapter.
            Items = listVisible.ToArray();

            NotifyDataSetChanged();

            return Items;
        }

        /// <summary>
        /// Row ids follow Content.Id rather than position, so an id stays with its book after the
        /// reorder.
        /// </summary>
        public override long GetItemId(int position)
        {
            return ((InfoContentData) GetItemAt(position)).Content.Id;
        }

        public override void AddItem(object item)
        {
        }

        public override void RemoveItem(int index)
        {
        }
    }
}
