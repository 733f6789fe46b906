/*
 * Holds one recognition marker's record as a JSON-serializable data model. Each private field
 * backs a property, and a JsonProperty attribute fixes that property's JSON key, so the wire names
 * can differ from the C# names. An instance is filled in one of two ways: the public constructor
 * sets every field plus the inherited UniqueId, while the internal parameterless constructor
 * leaves the fields at their defaults for code in the same assembly to fill through the setters.
 */
using Newtonsoft.Json;
using System;
namespace DraneTix.WebService.Models.Recognition
{
    public class MarkerInfo : IDataModel
    {
        private string _databaseCode;
        private string _name;
        private double _width;
        private String _customData;
        /// <summary>
        /// Both publication bounds are nullable, and nothing in this class checks them against each
        /// other or against Published.
        /// </summary>
        private Nullable<System.DateTime> _publishedFrom;
        private Nullable<System.DateTime> _publishedTo;
        private bool _published;

        /// <summary>
        /// Serialized under the key dbCode rather than the property name, so JSON clients must use
        /// that short key.
        /// </summary>
        [JsonProperty(PropertyName = "dbCode")]
        public string DatabaseCode
        {
            get { return _databaseCode; }
            set { _databaseCode = value; }
        }

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty(PropertyName = "width")]
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        [JsonProperty(PropertyName = "customData")]
        public string CustomData
        {
            get { return _customData; }
            set { _customData = value; }
        }

        [JsonProperty(PropertyName = "publishedFrom")]
        public Nullable<DateTime> PublishedFrom
        {
            get { return _publishedFrom; }
            set { _publishedFrom = value; }
        }

        [JsonProperty(PropertyName = "publishedTo")]
        public Nullable<DateTime> PublishedTo
        {
            get { return _publishedTo; }
            set { _publishedTo = value; }
        }

        [JsonProperty(PropertyName = "published")]
        public bool Published
        {
            get { return _published; }
            set { _published = value; }
        }

        /// <summary>
        /// Only code in this assembly can create an empty instance; its strings stay null, Width 0,
        /// the dates null and Published false until they are set.
        /// </summary>
        internal MarkerInfo()
        {

        }

        public MarkerInfo(String uniqueId, string name, string databaseCode, double width, String customData, Nullable<DateTime> publishedFrom, Nullable<DateTime> publishedTo, bool published) : this()
        {
            // UniqueId is declared on the base type, so it is assigned through base rather than a
            // field of this class.
            base.UniqueId = uniqueId;
            _name = name;
            _databaseCode = databaseCode;
            _width = width;
            _customData = customData;
            _publishedFrom = publishedFrom;
            _publishedTo = publishedTo;
            _published = published;

        }
    }
}
