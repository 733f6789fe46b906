using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;

using GartaTo.Data;
using GartaTo.DataContracts.App;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// An implementation for <see cref="BookCatalogAdapter"/>.
    /// </summary>
    public class BeaconBookCatalogAdapter : BookCatalogAdapter
    {
        private GartaTo.Commons.Logic.DataProvider.InfoContentsDataFilters _dataFilters;
        private int _contentId;

        public BeaconBookCatalogAdapter(Context context, int layoutResourceId, bool twoPane) 
            : base(context, layoutResourceId, twoPane)
        {
            _contentId = 0;
        }

        public BeaconBookCatalogAdapter(Context context, int layoutResourceId, bool twoPane, GartaTo.Commons.Logic.DataProvider.InfoContentsDataFilters dataFilters) 
            : base(context, layoutResourceId, twoPane)
        {
            _dataFilters = dataFilters;
            _contentId = 0;
        }

        public BeaconBookCatalogAdapter(Context context, int layoutResourceId, bool twoPane, GartaTo.Commons.Logic.DataProvider.InfoContentsDataFilters dataFilters, int contentId)
            : base(context, layoutResourceId, twoPane)
        {
            _dataFilters = dataFilters;
            _contentId = contentId;
        }

        /// <summary>
        /// Loads the filtered contents, keeps only rows whose title is one of four exact strings,
        /// then may move one row to the front before publishing the array.
        /// </summary>
        public override async Task<object[]> DownloadItems()
        {
            List<InfoContentData> iContentList = await GartaTo.Data.Provider.GetDataProvider(Context).GetInfoContentsData(_dataFilters);

            List<InfoContentData> listVisible=new List<InfoContentData>();
            foreach (var item in iContentList)
            {
                // Titles must match exactly, including case and spacing; any other item is
                // dropped.
                if(item.Content.Title == "Gregor - La prima profezia" ||
                   item.Content.Title == "Le ali della sfinge" ||
                   item.Content.Title == "Breaking dawn" ||
                   item.Content.Title == "Hunger games: la ragazza di fuoco")
                {
                    listVisible.Add(item);
                }
            }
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
                    listVisible[0] = idElement;
                }
            }

            // Items is replaced before the change notice so the list redraws from the new array.
            Items = listVisible.ToArray();

            NotifyDataSetChanged();

            return Items;
        }

    }
}
