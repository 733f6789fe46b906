/*
 * Pairs a marker with a single media element for the user id passed to the base class, serialized
 * as "marker" and "media".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class MarkerSceneWithSingleMediaElement : IUserRequest
    {
        private Marker _marker;
        private MediaElement _media;

        [JsonProperty(PropertyName = "marker")]
        public Marker Marker
        {
            get
            {
                return _marker;
            }

            internal set
            {
                _marker = value;
            }
        }

        [JsonProperty(PropertyName = "media")]
        public MediaElement Media
        {
            get
            {
                return _media;
            }
            internal set
            {
                _media = value;
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create an empty instance; the public constructor
        /// requires the user id, the marker and the media.
        /// </summary>
        internal MarkerSceneWithSingleMediaElement() { }

        public MarkerSceneWithSingleMediaElement(int userId, Marker marker, MediaElement media)
            : base(userId)
        {
            _marker = marker;
            _media = media;
        }
    }
}
