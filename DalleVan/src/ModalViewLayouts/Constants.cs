/*
 * Holds the permission request code for info-layout geolocation and the content-view codes under
 * which the activity registers its overlay layouts.
 */
namespace DalleVan.ModalViewLayouts
{
    public static class Constants
    {

        public const int REQUEST_PERMISSIONS_REQUEST_CODE_INFO_GEO = 14;

        /// <summary>
        /// Content.ContentView is matched against these; codes 1, 3 and 4 share one layout.
        /// </summary>
        public const int CONTENT_VIEW_INFO_CONTENT_ONLY = 1;
        public const int CONTENT_VIEW_INFO_CONTENT_WITH_BACKGROUND_IMAGE = 3;
        public const int CONTENT_VIEW_INFO_CONTENT_BELOW_IMAGE = 4;
        public const int CONTENT_VIEW_HABITATION_CONTENT = 5;

    }
}
