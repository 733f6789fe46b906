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
        private int _id;
        private string _crsId;
        private DateTime _lastAccessDate;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "crsId")]
        public string CrsId
        {
            get { return _crsId; }
            set { _crsId = value; }
        }

        [JsonIgnore]
        public DateTime LastAccessDate
        {
            get { return _lastAccessDate; }
            set { _lastAccessDate = value; }
        }

        /// <summary>
        /// The skin of the marker's brand among the given ones, or null.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins == null ? null : skins.Find(s => s.BrandId == MarkerBrandId);
        }
    }
}
