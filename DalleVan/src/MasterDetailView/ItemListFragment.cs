/*
 * Shows the master list. It inflates a ListView with an optional header, binds the given adapter,
 * and starts the adapter's download. When the items arrive, it hides the progress bar and notifies
 * the host activity. It forwards clicks and scroll-idle events to the adapter, shifting positions
 * by one when a header is present. The host activity must implement IMasterDetailCallback. The
 * activated position is saved with the instance state and restored when the view is created.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;

using Object = Java.Lang.Object;

using static GartaTo.Commons.Logic.DataProvider;
using GartaTo.Models;
using DalleVan.MasterDetailView;
using GartaTo.Commons.Logic;
using DalleVan.Controllers;

namespace DalleVan.MasterDetailView
{
    class ItemListFragment : Fragment
    {
        // The currently activated item position.
        int _activatedPosition = -1;
        // The serialization (saved instance state) Bundle key representing the
        // activated item position.
        static string STATE_ACTIVATED_POSITION = "activated_position";

        private ListView _itemList;
        private ProgressBar _progressBar;

        private Context _context;

        private object[] _listItems;

        private bool _twoPane;

        private int _contentId;
        private MasterDetailBaseAdapter _itemsAdapter;

        private SearchDataOptions _searchOptions;
        private int _headerViewResource;

        private IMasterDetailCallback _masterDetailCallback;

        /// <summary>
        /// A header resource of 0 means no header. When a header is given, the context is cast to
        /// Activity to inflate it.
        /// </summary>
        public ItemListFragment(Context context, bool twoPane, MasterDetailBaseAdapter contentsAdapter, int headerViewResource)
        {
            _context = context;
            _twoPane = twoPane;
            _itemsAdapter = contentsAdapter;
            _headerViewResource = headerViewResource;
        }

        public ItemListFragment(Context context, bool twoPane, MasterDetailBaseAdapter contentsAdapter)
        {
            _context = context;
            _twoPane = twoPane;
            _itemsAdapter = contentsAdapter;
            _headerViewResource = 0;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
            // Throws InvalidCastException if the host activity does not implement
            // IMasterDetailCallback.
            _masterDetailCallback = (IMasterDetailCallback)activity;
        }

        /// <summary>
        /// The continuation runs when the adapter's download task completes. It hands the callback
        /// to the adapter only at that point and hides the progress bar in every case. OnListLoaded
        /// is called only when at least one item came back, so a null or empty result leaves the
        /// list empty without notifying the host.
        /// </summary>
        private async Task DownloadItems()
        {
            Task<object[]> downloadItemsTask = _itemsAdapter.DownloadItems();

            downloadItemsTask.GetAwaiter().OnCompleted(() =>
            {
                _listItems = downloadItemsTask.Result?.ToArray();

                _itemsAdapter.SetMasterDetailCallback(_masterDetailCallback);
                _progressBar.Visibility = ViewStates.Gone;

                if(_listItems != null && _listItems.Length > 0)
                {
                    _masterDetailCallback.OnListLoaded();
                }
            }
           );
        }

        private void _itemListScrollChange(object sender, AbsListView.ScrollStateChangedEventArgs e)
        {
            // Any scroll state change marks the list as scrolled, which stops DrawViewHolder from
            // starting downloads. Reaching Idle lets the adapter load images for the rows now
            // shown.
            _itemsAdapter.ListViewScrolled = true;
            if (e.ScrollState == ScrollState.Idle)
            {
                _itemsAdapter.ListItemIdle();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View rootView = inflater.Inflate(Resource.Layout.activity_contents_list, container, false);
            _itemList = rootView.FindViewById<ListView>(Resource.Id.contentList);

            _progressBar = rootView.FindViewById<ProgressBar>(Resource.Id.progressBar);
            _progressBar.Visibility = ViewStates.Visible;


            View listHeaderView = null;
            if(_headerViewResource != 0)
            {
                
                // Inflated against the list with attachToRoot false, so it gets ListView layout
                // params but is attached only by AddHeaderView. It is added before the adapter is
                // set, as older Android versions require.
                listHeaderView = ((Activity)_context).LayoutInflater.Inflate(_headerViewResource, _itemList, false);
                _itemList.AddHeaderView(listHeaderView);
            }

            _itemList.Adapter = _itemsAdapter;

            // Not awaited, so the view is returned with the progress bar still visible.
            DownloadItems();
            _itemList.ItemClick += _itemList_ItemClick;
            _itemList.ScrollStateChanged += _itemListScrollChange;

            return rootView;
        }

        public void RefreshList()
        {
            if (_itemsAdapter != null)
            {
                _itemsAdapter.NotifyDataSetChanged();
            }
        }

        public void AddItem(object item)
        {
            _itemsAdapter.AddItem(item);
        }

        public void RemoveItem(int index)
        {
            _itemsAdapter.RemoveItem(index);
        }

        public void ScrollListToTop()
        {
            if(_itemList != null)
                _itemList.SmoothScrollToPosition(0);
        }
        private void _itemList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (_itemsAdapter != null)
            {
                // The header occupies list position 0, so the adapter index is one less. A tap on
                // the second data row arrives as position 2 and selects index 1.
                if (_headerViewResource != 0)
                {
                    _itemsAdapter.SetSelectedIndex(e.View, e.Position-1);
                }
                else
                {
                    _itemsAdapter.SetSelectedIndex(e.View, e.Position);
                }
            }
        }

        public void SelectItem(int position)
        {
            if (_itemsAdapter != null)
            {
                if (_headerViewResource != 0)
                {
                    // Maps the adapter index forward past the header. Index 0 becomes list
                    // position 1, which the header-wrapping adapter of the ListView maps back to
                    // the caller's adapter.
                    _itemList.PerformItemClick(_itemList.Adapter.GetView(position+1, null, null), position+1, _itemList.Adapter.GetItemId(position+1));
                }
                else
                {
                    _itemList.PerformItemClick(_itemList.Adapter.GetView(position, null, null), position, _itemList.Adapter.GetItemId(position));
                }
            }
        }
        
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Saves the position only when an item is activated.
            if (_activatedPosition != AdapterView.InvalidPosition)
            {
                // Serialize and persist the activated item position.
                outState.PutInt(STATE_ACTIVATED_POSITION, _activatedPosition);
            }
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Restore the previously serialized activated item position.
            if (savedInstanceState != null && savedInstanceState.ContainsKey(STATE_ACTIVATED_POSITION))
            {
                SetActivatedPosition(savedInstanceState.GetInt(STATE_ACTIVATED_POSITION));
            }
        }

        /// <summary>
        /// Has an effect only after OnCreateView has created the list.
        /// </summary>
        public void SetActivateOnItemClick(bool activateOnItemClick)
        {
            if(_itemList != null)
                _itemList.ChoiceMode = activateOnItemClick
                    ? ChoiceMode.Single
                    : ChoiceMode.None;
        }

        /// <summary>
        /// InvalidPosition unchecks the previously activated row. Any other value checks that row.
        /// The new value then becomes the activated position.
        /// </summary>
        private void SetActivatedPosition(int position)
        {
            if (position == AdapterView.InvalidPosition)
            {
                _itemList.SetItemChecked(_activatedPosition, false);
            }
            else
            {
                _itemList.SetItemChecked(position, true);
            }

            _activatedPosition = position;
        }
    }
}
