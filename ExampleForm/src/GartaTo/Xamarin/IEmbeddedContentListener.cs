namespace GartaTo.Xamarin
{
    /// <summary>
    /// Host of an embedded Forms page: the page asks it to move to another page by code.
    /// </summary>
    public interface IEmbeddedContentListener
    {
        void ChangePage(int pageCode, object parameters);
    }
}
