using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Data Contract class for request of markers near a location
    /// </summary>
    public class NearRequest : IUserRequest
    {

        /// <summary>
        /// The defaults of 5000 meters, no location and contentsView 0 are always overwritten by
        /// the only constructor. There are no setters, so values are fixed after construction.
        /// </summary>
        private double _radiusMeters = 5000;

        private GeoLocation _userLocation = null;

        private int _contentsView = 0;

        /// <summary>
        /// radius of markers to include within, measured in meters
        /// </summary>
        [JsonProperty(PropertyName = "radius")]
        public double RadiusMeters
        {
            get { return _radiusMeters; }            
        }

        /// <summary>
        /// location of the user
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public GeoLocation UserLocation
        {
            get { return _userLocation; }
        }

        /// <summary>
        /// whether to include and send all contents inside marker or just patterns (see ContentView enum)
        /// </summary>
        [JsonProperty(PropertyName = "contentsView")]
        public int ContentsView
        {
            get { return _contentsView; }
        }

        #region "Constructors"

        /// <summary>
        /// radiusMeters and contentsView are stored without range checks, and contentsView is sent
        /// as a plain int.
        /// </summary>
        public NearRequest(GeoLocation userLocation, int userId, double radiusMeters, int contentsView) : base (userId)
        {
            _userLocation = userLocation;
            _radiusMeters = radiusMeters;
            _contentsView = contentsView;
        }
        #endregion

    }
}
