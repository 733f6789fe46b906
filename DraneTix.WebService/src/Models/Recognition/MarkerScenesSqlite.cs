/*
 * Extends the base marker record with the list of marker-scene entries attached to that marker,
 * serialized as markerScenes. The constructor passes the nine marker fields unchanged to the base
 * constructor and then keeps the given list.
 */
namespace DraneTix.WebService.Models.Recognition
{
    using System;
    using Models.Rendering;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class MarkerScenesSqlite : MarkerSqlite
    {

        #region ATTRIBUTES

        private List<MarkerSceneInfo> _markerScenes;

        #endregion

        #region GETTERS & SETTERS

        [JsonProperty(PropertyName = "markerScenes")]
        public List<MarkerSceneInfo> MarkerScenes
        {
            get
            {
                return _markerScenes;
            }
            internal set
            {
                _markerScenes = value;
            }
        }
        #endregion

        public MarkerScenesSqlite(string markerUniqueId,
                                                string markerDescriptor,
                                                bool patternEnabled,
                                                string markerCustomData,
                                                DateTime? publishedFrom,
                                                DateTime? publishedTo,
                                                bool deviceCacheEnabled,
                                                MarkerDatabaseSqlite db,
                                                DateTime updateDate, List<MarkerSceneInfo> markerScenes)
            : base(markerUniqueId, markerDescriptor, patternEnabled, markerCustomData, publishedFrom, publishedTo, deviceCacheEnabled, db, updateDate)
        {
            // The list is kept by reference, not copied, so later changes made by the caller show
            // through this object; a null argument leaves MarkerScenes null.
            _markerScenes = markerScenes;
        }
    }
}
