namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// The activity that hosts a master list, told when the list has loaded.
    /// </summary>
    public interface IMasterDetailCallback
    {
        void OnListLoaded();
    }
}
