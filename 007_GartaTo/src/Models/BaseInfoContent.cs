using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// The fields of an information content: where it is, how to reach it, what it costs and its
    /// media.
    /// </summary>
    public class BaseInfoContent : GeoContent
    {
        /// <summary>
        /// The content type of every information content.
        /// </summary>
        public const int INFO_CONTENT_TYPE = 1;

        [JsonProperty(PropertyName = "addressName")]
        public string AddressName { get; set; }

        [JsonProperty(PropertyName = "webViewUrl")]
        public string WebViewUrl { get; set; }

        [JsonProperty(PropertyName = "webViewContent")]
        public string WebViewContent { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty(PropertyName = "altitute")]
        public float Altitute { get; set; }

        [JsonProperty(PropertyName = "attchmName")]
        public string AttachmentName { get; set; }

        [JsonProperty(PropertyName = "attchmDescription")]
        public string AttachmentDescription { get; set; }

        [JsonProperty(PropertyName = "price")]
        public double Price { get; set; }

        [JsonProperty(PropertyName = "eCommerceUrl")]
        public string ECommerceUrl { get; set; }

        [JsonProperty(PropertyName = "youtubeVideoUrl")]
        public string YoutubeVideoUrl { get; set; }

        [JsonProperty(PropertyName = "youtubeVideoName")]
        public string YoutubeVideoName { get; set; }

        [JsonProperty(PropertyName = "videoUrl")]
        public string VideoUrl { get; set; }

        [JsonProperty(PropertyName = "audioUrl")]
        public string AudioUrl { get; set; }

        public BaseInfoContent() : base()
        {
        }

        public BaseInfoContent(int id, string title, string description, string imageUrl, int adminId, int ownerId, int skinId,
            int brandId, int contentView, string addressName, string webViewUrl, string webViewContent, string email,
            string phoneNumber, float latitude, float longitude, float altitute, string attachmentName,
            string attachmentDescription, double price, string eCommerceUrl, string youtubeVideoUrl, string youtubeVideoName,
            string videoUrl, string audioUrl)
            : base(id, title, INFO_CONTENT_TYPE, contentView, description, imageUrl, brandId, ownerId, adminId, skinId, latitude, longitude)
        {
            AddressName = addressName;
            WebViewUrl = webViewUrl;
            WebViewContent = webViewContent;
            Email = email;
            PhoneNumber = phoneNumber;
            Altitute = altitute;
            AttachmentName = attachmentName;
            AttachmentDescription = attachmentDescription;
            Price = price;
            ECommerceUrl = eCommerceUrl;
            YoutubeVideoUrl = youtubeVideoUrl;
            YoutubeVideoName = youtubeVideoName;
            VideoUrl = videoUrl;
            AudioUrl = audioUrl;
        }

        public GeoContent CopyToGeoContent()
        {
            return new GeoContent(Id, Title, ContentType, ContentView, Description, ImageUrl, BrandId, OwnerId, AdminId, SkinId,
                Latitude, Longitude);
        }

        public FavoriteContent CopyToFavoriteContent()
        {
            return new FavoriteContent(Id, Title, ContentType, ContentView, Description, ImageUrl, BrandId, OwnerId, AdminId, SkinId,
                Price);
        }
    }
}
