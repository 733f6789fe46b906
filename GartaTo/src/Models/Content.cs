using System.Collections.Generic;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class Content : BaseContent
    {
        private string _title;
        private string _description;
        private string _imageUrl;
        private int _brandId;
        private int _ownerId;
        private int _adminId;
        private int _skinId;

        [JsonProperty(PropertyName = "title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [JsonProperty(PropertyName = "imageUrl")]
        public virtual string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        [JsonProperty(PropertyName = "ownerId")]
        public virtual int OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        [JsonProperty(PropertyName = "adminId")]
        public virtual int AdminId
        {
            get { return _adminId; }
            set { _adminId = value; }
        }

        [JsonProperty(PropertyName = "skinId")]
        public int SkinId
        {
            get { return _skinId; }
            set { _skinId = value; }
        }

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
