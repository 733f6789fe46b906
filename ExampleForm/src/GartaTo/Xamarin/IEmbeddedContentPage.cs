namespace GartaTo.Xamarin
{
    /// <summary>
    /// A Forms page embedded in an Android activity, which reports page changes to its listener.
    /// </summary>
    public interface IEmbeddedContentPage
    {
        void SetEmbeddedContentListener(IEmbeddedContentListener listener);
    }
}
