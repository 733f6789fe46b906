/*
 * A point given by latitude, longitude and altitude, named lat, lng and alt in JSON. The values
 * are read-only once the public constructor sets them.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
	public class GeoLocation
	{
		float _latitude, _longitude, _altitute;

		[JsonProperty("lat")]
		public float Latitude {
			get { return _latitude; } 
		}

		[JsonProperty("lng")]
		public float Longitude {
			get { return _longitude; } 
		}

		[JsonProperty("alt")]
		public float Altitute {
			get { return _altitute; } 
		}

		internal GeoLocation()
		{}

		public GeoLocation(float latitude, float longitude, float altitute): this()
		{
			_latitude = latitude;
			_longitude = longitude;
			_altitute = altitute;
		}

	}

}
