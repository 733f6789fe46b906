/*
 * Describes a scene: its name, a custom data string, linked content, a device caching flag and its
 * list of element descriptions, all serialized to JSON. The public constructor sets everything
 * except the elements. Those start as an empty list and are filled afterwards through Elements or,
 * within the assembly, through the internal field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneInfo : IDataModel
    {
        #region inner properties

        string _name;
        string _customData;
        LinkedContentInfo _linkedContent;
        bool _deviceCacheEnabled;

        #endregion


        #region public API

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [JsonProperty(PropertyName = "customData")]
        public string CustomData
        {
            get { return this._customData; }
            set { this._customData = value; }
        }

        [JsonProperty(PropertyName = "linkedContent")]
        public LinkedContentInfo LinkedContent
        {
            get { return this._linkedContent; }
            set { this._linkedContent = value; }
        }

        /// <summary>
        /// Serialized as cacheEnabled rather than deviceCacheEnabled.
        /// </summary>
        [JsonProperty(PropertyName = "cacheEnabled")]
        public bool DeviceCacheEnabled
        {
            get { return this._deviceCacheEnabled; }
            set { this._deviceCacheEnabled = value; }
        }

        [JsonProperty(PropertyName = "elements")]
        public List<SceneElementInfo> Elements
        {
            get { return this._elements; }
            // Assigning replaces the list outright; a null value is kept, and Elements then
            // returns null.
            set { this._elements = value; }
        }

        #endregion


        #region immutable properties

        /// <summary>
        /// The initializer runs for both constructors, so a new scene never starts with a null
        /// list.
        /// </summary>
        internal List<SceneElementInfo> _elements = new List<SceneElementInfo>();

        #endregion


        #region constructors

        internal SceneInfo()
        {
        }

        public SceneInfo(string uniqueId, string name, string customData, LinkedContentInfo linkedContent, bool deviceCacheEnabled) : this()
        {
            this.UniqueId = uniqueId;
            this._name = name;
            this._customData = customData;
            this._linkedContent = linkedContent;
            this._deviceCacheEnabled = deviceCacheEnabled;
        }

        #endregion
    }
}
