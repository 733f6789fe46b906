using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// A content placed on the map, as the near-contents search keeps it.
    /// </summary>
    public class GeoContent : Content
    {
        private float _latitude;
        private float _longitude;

        [JsonProperty(PropertyName = "latitude")]
        public float Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        [JsonProperty(PropertyName = "longitude")]
        public float Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        public GeoContent() : base()
        {
        }

        public GeoContent(int id, string title, int contentType, int contentView, string description, string image, int brandId,
            int ownerId, int adminId, int skinId, float latitude, float longitude)
            : base(id, title, contentType, contentView, description, image, brandId, ownerId, adminId, skinId)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
}
