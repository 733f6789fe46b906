using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// An image marker: its brand, the content it opens and when it is published.
    /// </summary>
    public class BaseMarker
    {
        private string _name;
        private bool _arLogoEnabled;
        private int _markerBrandId;
        private int _patternBrandId;
        private int _linkedContentId;
        private double _width;
        private DateTime _publishedFrom;
        private DateTime _publishedTo;
        private DateTime _updateDate;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty(PropertyName = "arLogoEnabled")]
        public bool ArLogoEnabled
        {
            get { return _arLogoEnabled; }
            set { _arLogoEnabled = value; }
        }

        [JsonProperty(PropertyName = "markerBrandId")]
        public int MarkerBrandId
        {
            get { return _markerBrandId; }
            set { _markerBrandId = value; }
        }

        [JsonProperty(PropertyName = "patternBrandId")]
        public int PatternBrandId
        {
            get { return _patternBrandId; }
            set { _patternBrandId = value; }
        }

        [JsonProperty(PropertyName = "linkedContentId")]
        public int LinkedContentId
        {
            get { return _linkedContentId; }
            set { _linkedContentId = value; }
        }

        [JsonProperty(PropertyName = "width")]
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        [JsonProperty(PropertyName = "publishedFrom")]
        public DateTime PublishedFrom
        {
            get { return _publishedFrom; }
            set { _publishedFrom = value; }
        }

        [JsonProperty(PropertyName = "publishedTo")]
        public DateTime PublishedTo
        {
            get { return _publishedTo; }
            set { _publishedTo = value; }
        }

        [JsonProperty(PropertyName = "updateDate")]
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        public BaseMarker()
        {
        }

        public BaseMarker(string name, bool patternEnabled, int markerBrandId, int patternBrandId, int linkedContentId, double width,
            DateTime publishedFrom, DateTime publishedTo, DateTime updateDate)
        {
            Name = name;
            ArLogoEnabled = patternEnabled;
            MarkerBrandId = markerBrandId;
            PatternBrandId = patternBrandId;
            LinkedContentId = linkedContentId;
            Width = width;
            PublishedFrom = publishedFrom;
            PublishedTo = publishedTo;
            UpdateDate = updateDate;
        }
    }
}
