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
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "markerId")]
        public int MarkerId { get; set; }

        [JsonProperty(PropertyName = "patternCode")]
        public int PatternCode { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        public int BrandId { get; set; }

        [JsonProperty(PropertyName = "linkedContentId")]
        public int LinkedContentId { get; set; }

        /// <summary>
        /// The skin of the pattern's brand among the given ones, or null.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins == null ? null : skins.Find(s => s.BrandId == BrandId);
        }
    }
}
