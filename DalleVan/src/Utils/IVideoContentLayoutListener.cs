namespace DalleVan.Utils
{
    /// <summary>
    /// Told when a content layout's play button asks for its video.
    /// </summary>
    public interface IVideoContentLayoutListener
    {
        void OnPlayVideoClick(string videoUrl);
    }
}
