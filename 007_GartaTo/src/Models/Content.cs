using System.Collections.Generic;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class Content : BaseContent
    {
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "imageUrl")]
        public virtual string ImageUrl { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId { get; set; }

        [JsonProperty(PropertyName = "ownerId")]
        public virtual int OwnerId { get; set; }

        [JsonProperty(PropertyName = "adminId")]
        public virtual int AdminId { get; set; }

        [JsonProperty(PropertyName = "skinId")]
        public int SkinId { get; set; }

        public Content() : base()
        {
        }

        public Content(int id, string title, int contentType, int contentView, string description, string image, int brandId,
            int ownerId, int adminId, int skinId) : base(id, contentType, contentView)
        {
            Title = title;
            Description = description;
            ImageUrl = image;
            BrandId = brandId;
            OwnerId = ownerId;
            AdminId = adminId;
            SkinId = skinId;
        }

        /// <summary>
        /// The content's own skin among the given ones, or null.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins == null ? null : skins.Find(s => s.Id == SkinId);
        }
    }
}
