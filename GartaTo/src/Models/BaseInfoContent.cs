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

        private string _addressName;
        private string _webViewUrl;
        private string _webViewContent;
        private string _email;
        private string _phoneNumber;
        private float _altitute;
        private string _attachmentName;
        private string _attachmentDescription;
        private double _price;
        private string _eCommerceUrl;
        private string _youtubeVideoUrl;
        private string _youtubeVideoName;
        private string _videoUrl;
        private string _audioUrl;

        [JsonProperty(PropertyName = "addressName")]
        public string AddressName
        {
            get { return _addressName; }
            set { _addressName = value; }
        }

        [JsonProperty(PropertyName = "webViewUrl")]
        public string WebViewUrl
        {
            get { return _webViewUrl; }
            set { _webViewUrl = value; }
        }

        [JsonProperty(PropertyName = "webViewContent")]
        public string WebViewContent
        {
            get { return _webViewContent; }
            set { _webViewContent = value; }
        }

        [JsonProperty(PropertyName = "email")]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        [JsonProperty(PropertyName = "altitute")]
        public float Altitute
        {
            get { return _altitute; }
            set { _altitute = value; }
        }

        [JsonProperty(PropertyName = "attchmName")]
        public string AttachmentName
        {
            get { return _attachmentName; }
            set { _attachmentName = value; }
        }

        [JsonProperty(PropertyName = "attchmDescription")]
        public string AttachmentDescription
        {
            get { return _attachmentDescription; }
            set { _attachmentDescription = value; }
        }

        [JsonProperty(PropertyName = "price")]
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        [JsonProperty(PropertyName = "eCommerceUrl")]
        public string ECommerceUrl
        {
            get { return _eCommerceUrl; }
            set { _eCommerceUrl = value; }
        }

        [JsonProperty(PropertyName = "youtubeVideoUrl")]
        public string YoutubeVideoUrl
        {
            get { return _youtubeVideoUrl; }
            set { _youtubeVideoUrl = value; }
        }

        [JsonProperty(PropertyName = "youtubeVideoName")]
        public string YoutubeVideoName
        {
            get { return _youtubeVideoName; }
            set { _youtubeVideoName = value; }
        }

        [JsonProperty(PropertyName = "videoUrl")]
        public string VideoUrl
        {
            get { return _videoUrl; }
            set { _videoUrl = value; }
        }

        [JsonProperty(PropertyName = "audioUrl")]
        public string AudioUrl
        {
            get { return _audioUrl; }
            set { _audioUrl = value; }
        }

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
