using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A marker known to the recognition service by its CrsId, kept with the date it was last seen.
    /// </summary>
    public class Marker : BaseMarker
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "crsId")]
        public string CrsId { get; set; }

        [JsonIgnore]
        public DateTime LastAccessDate { get; set; }

        /// <summary>
        /// The skin of the marker's brand among the given ones, or null.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins == null ? null : skins.Find(s => s.BrandId == MarkerBrandId);
        }
    }
}
