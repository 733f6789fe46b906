using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A stored skin: the colours of BaseAppSkin with its id, the brand it dresses and its logo.
    /// </summary>
    public class AppSkin : BaseAppSkin
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId { get; set; }

        [JsonProperty(PropertyName = "ownerId")]
        public int OwnerId { get; set; }

        [JsonProperty(PropertyName = "adminId")]
        public int AdminId { get; set; }

        [JsonProperty(PropertyName = "hdLogoUrl")]
        public string HeaderLogoUrl { get; set; }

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
