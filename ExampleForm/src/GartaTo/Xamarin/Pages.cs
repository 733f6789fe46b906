namespace GartaTo.Xamarin
{
    /// <summary>
    /// Page codes passed to IEmbeddedContentListener.ChangePage.
    /// </summary>
    public static class Pages
    {
        public const int TutorialPage = 1;
    }
}
