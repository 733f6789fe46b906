using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A logo pattern shown on a marker: it can name its own brand and content.
    /// </summary>
    public class MarkerPattern
    {
        private int _id;
        private int _markerId;
        private int _patternCode;
        private int _brandId;
        private int _linkedContentId;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "markerId")]
        public int MarkerId
        {
            get { return _markerId; }
            set { _markerId = value; }
        }

        [JsonProperty(PropertyName = "patternCode")]
        public int PatternCode
        {
            get { return _patternCode; }
            set { _patternCode = value; }
        }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        [JsonProperty(PropertyName = "linkedContentId")]
        public int LinkedContentId
        {
            get { return _linkedContentId; }
            set { _linkedContentId = value; }
        }

        /// <summary>
        /// The skin of the pattern's brand among the given ones, or null.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins == null ? null : skins.Find(s => s.BrandId == BrandId);
        }
    }
}
