using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A stored skin: the colours of BaseAppSkin with its id, the brand it dresses and its logo.
    /// </summary>
    public class AppSkin : BaseAppSkin
    {
        private int _id;
        private int _brandId;
        private int _ownerId;
        private int _adminId;
        private string _headerLogoUrl;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        [JsonProperty(PropertyName = "ownerId")]
        public int OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        [JsonProperty(PropertyName = "adminId")]
        public int AdminId
        {
            get { return _adminId; }
            set { _adminId = value; }
        }

        [JsonProperty(PropertyName = "hdLogoUrl")]
        public string HeaderLogoUrl
        {
            get { return _headerLogoUrl; }
            set { _headerLogoUrl = value; }
        }

        public AppSkin() : base()
        {
        }

        public AppSkin(int id, int brandId, int ownerId, int adminId, string headerBackgroundColor, bool headerBlackIcons,
            string headerFontColor, string headerTitle, string headerLogoUrl, string modalViewBackgroundColor,
            bool modalViewBlackIcons, string modalViewFontColor)
            : base(headerBackgroundColor, headerBlackIcons, headerFontColor, headerTitle, modalViewBackgroundColor,
                modalViewBlackIcons, modalViewFontColor)
        {
            Id = id;
            BrandId = brandId;
            OwnerId = ownerId;
            AdminId = adminId;
            HeaderLogoUrl = headerLogoUrl;
        }
    }
}
