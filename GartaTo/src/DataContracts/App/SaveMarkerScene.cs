/*
 * Pairs a marker to save with its scene for the user id passed to the base class, serialized as
 * "marker" and "scene".
 */
using Newtonsoft.Json;

using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class SaveMarkerScene : IUserRequest
    {
        private SaveMarker _marker;
        private Scene _scene;

        [JsonProperty(PropertyName = "marker")]
        public SaveMarker Marker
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

        [JsonProperty(PropertyName = "scene")]
        public Scene Scene
        {
            get
            {
                return _scene;
            }
            internal set
            {
                _scene = value;
            }
        }

        /// <summary>
        /// Creates an empty instance inside this assembly only; the properties can then be filled
        /// through their internal setters.
        /// </summary>
        internal SaveMarkerScene() {}

        public SaveMarkerScene(int userId, SaveMarker marker, Scene scene) : base(userId) 
        {
            _marker = marker;
            _scene = scene;
        }
    }
}
