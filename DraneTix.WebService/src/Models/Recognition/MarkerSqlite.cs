/*
 * Carries one marker record: its id, descriptor, custom data, owning database, last update time,
 * optional publish window and two flags, each exposed as a JSON property with its own wire name.
 * The id, descriptor, database and update date have internal setters. Custom data, the publish
 * window and the two flags have public setters. With no parameterless constructor, every instance
 * is built through the nine-argument constructor, which MarkerScenesSqlite also forwards to.
 */
namespace DraneTix.WebService.Models.Recognition
{
    using System;
    using Models.Rendering;
    using Newtonsoft.Json;

    public class MarkerSqlite
    {

        #region ATTRIBUTES

        private string _markerUniqueId;

        private string _markerDescriptor;

        private string _markerCustomData;

        private MarkerDatabaseSqlite _database;

        private DateTime _updateDate;

        /// <summary>
        /// Nullable, unlike _updateDate, so either end of the publish window may be absent; nothing
        /// here checks that the start comes before the end.
        /// </summary>
        private DateTime? _publishedFrom;

        private DateTime? _publishedTo;

        private bool _deviceCacheEnabled;

        private bool _patternEnabled;

        #endregion

        #region GETTERS & SETTERS

        /// <summary>
        /// Serialized as markerId, the same wire name MarkerSceneInfo and MarkerPatternPair use for
        /// their marker id.
        /// </summary>
        [JsonProperty(PropertyName = "markerId")]
        public string MarkerUniqueId
        {
            get
            {
                return _markerUniqueId;
            }
            internal set
            {
                _markerUniqueId = value;
            }
        }

        [JsonProperty(PropertyName = "markerDescriptor")]
        public string MarkerDescriptor
        {
            get
            {
                return _markerDescriptor;
            }
            internal set
            {
                _markerDescriptor = value;
            }
        }

        /// <summary>
        /// Public setter, unlike the id and descriptor above, so callers outside the assembly may
        /// replace this value after construction.
        /// </summary>
        [JsonProperty(PropertyName = "markerCustomData")]
        public string MarkerCustomData
        {
            get
            {
                return _markerCustomData;
            }
            set
            {
                _markerCustomData = value;
            }
        }

        [JsonProperty(PropertyName = "markerDatabase")]
        public MarkerDatabaseSqlite Database
        {
            get
            {
                return _database;
            }
            internal set
            {
                _database = value;
            }
        }

        [JsonProperty(PropertyName = "markerUpdateDate")]
        public DateTime UpdateDate
        {
            get
            {
                return _updateDate;
            }
            internal set
            {
                _updateDate = value;
            }
        }

        [JsonProperty(PropertyName = "publishedFrom")]
        public DateTime? PublishedFrom
        {
            get
            {
                return _publishedFrom;
            }
            set
            {
                _publishedFrom = value;
            }
        }

        [JsonProperty(PropertyName = "publishedTo")]
        public DateTime? PublishedTo
        {
            get
            {
                return _publishedTo;
            }
            set
            {
                _publishedTo = value;
            }
        }

        /// <summary>
        /// Serialized as cacheEnabled, the same wire name MarkerSceneInfo uses for its own cache
        /// flag.
        /// </summary>
        [JsonProperty(PropertyName = "cacheEnabled")]
        public bool DeviceCacheEnabled
        {
            get
            {
                return _deviceCacheEnabled;
            }
            set
            {
                _deviceCacheEnabled = value;
            }
        }
        /// <summary>
        /// The wire name arLogoEnabled differs from the property name, so JSON consumers must read
        /// and write arLogoEnabled.
        /// </summary>
        [JsonProperty(PropertyName = "arLogoEnabled")]
        public bool PatternEnabled
        {
            get
            {
                return _patternEnabled;
            }
            set
            {
                _patternEnabled = value;
            }
        }

        #endregion

        /// <summary>
        /// Parameter order differs from field order: patternEnabled comes third, and db and
        /// updateDate come last. Neighbouring parameters share types, so swapping publishedFrom and
        /// publishedTo, or the two strings, still compiles.
        /// </summary>
        public MarkerSqlite(string markerUniqueId,
                                                string markerDescriptor,
                                                bool patternEnabled,
                                                string markerCustomData,
                                                DateTime? publishedFrom,
                                                DateTime? publishedTo,
                                                bool deviceCacheEnabled,
                                                MarkerDatabaseSqlite db,
                                                DateTime updateDate)
        {
            _markerUniqueId = markerUniqueId;
            _markerDescriptor = markerDescriptor;
            _publishedFrom = publishedFrom;
            _publishedTo = publishedTo;
            _deviceCacheEnabled = deviceCacheEnabled;
            _markerCustomData = markerCustomData;
            _database = db;
            _updateDate = updateDate;
            _patternEnabled = patternEnabled;
        }
    }
}
