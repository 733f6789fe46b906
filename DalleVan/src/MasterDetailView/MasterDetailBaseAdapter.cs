using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// The list side of a master-detail screen: it downloads its items, draws each row through a
    /// view holder kept by position, and marks the selected row.
    /// </summary>
    public abstract class MasterDetailBaseAdapter : BaseAdapter
    {
        public class BaseViewHolder
        {
            private int _position;
            private object _dataItem;

            public int Position
            {
                get { return _position; }
                set { _position = value; }
            }

            public object DataItem
            {
                get { return _dataItem; }
                set { _dataItem = value; }
            }

            public BaseViewHolder(int position, object dataItem)
            {
                Position = position;
                DataItem = dataItem;
            }
        }

        readonly int _layoutResourceId;
        object[] _items;
        IMasterDetailCallback _masterDetailCallback;
        private Context _context;
        private BaseViewHolder[] _rowHolderList = new BaseViewHolder[0];
        private bool _listViewScrolled;

        public Context Context
        {
            get { return _context; }
            private set { _context = value; }
        }

        public BaseViewHolder[] RowHolderList
        {
            get { return _rowHolderList; }
            private set { _rowHolderList = value; }
        }

        public bool ListViewScrolled
        {
            get { return _listViewScrolled; }
            set { _listViewScrolled = value; }
        }

        /// <summary>
        /// Setting the items starts a new holder list of the same length.
        /// </summary>
        public object[] Items
        {
            get { return _items; }
            set
            {
                _items = value;
                RowHolderList = new BaseViewHolder[value == null ? 0 : value.Length];
            }
        }

        public override int Count
        {
            get { return _items == null ? 0 : _items.Length; }
        }

        protected MasterDetailBaseAdapter(Context context, int layoutResourceId, bool twoPane)
        {
            Context = context;
            _layoutResourceId = layoutResourceId;
        }

        public abstract Task<object[]> DownloadItems();

        public abstract void AddItem(object item);

        public abstract void RemoveItem(int index);

        protected abstract BaseViewHolder CreateViewHolder(int viewHolderPosition, object item, View rowLayout);

        protected abstract BaseViewHolder DrawViewHolder(BaseViewHolder viewHolder, object item);

        protected abstract void SelectItemView(BaseViewHolder view);

        protected abstract void UnSelectItemView(BaseViewHolder view);

        protected abstract void UnSelectAllItemViews();

        public virtual void ListItemIdle()
        {
        }

        public object GetItemAt(int position)
        {
            return _items[position];
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return new JavaObjectGetHelper<object>(GetItemAt(position));
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? LayoutInflater.From(Context).Inflate(_layoutResourceId, parent, false);
            object item = GetItemAt(position);
            RowHolderList[position] = DrawViewHolder(CreateViewHolder(position, item, row), item);
            return row;
        }

        public void SetMasterDetailCallback(IMasterDetailCallback masterDetailCallback)
        {
            _masterDetailCallback = masterDetailCallback;
        }

        /// <summary>
        /// Marks the row at the index as the only selected one.
        /// </summary>
        public void SetSelectedIndex(View view, int index)
        {
            UnSelectAllItemViews();
            if (index >= 0 && index < RowHolderList.Length && RowHolderList[index] != null)
                SelectItemView(RowHolderList[index]);
        }

        /// <summary>
        /// The image at the URL for the record, from the local cache or downloaded into it.
        /// </summary>
        public async Task<Bitmap> DownloadImage(string url, int id)
        {
            byte[] image = await ContentProvider.GetFileAsync(url, id);
            return image == null ? null : BitmapFactory.DecodeByteArray(image, 0, image.Length);
        }
    }
}
