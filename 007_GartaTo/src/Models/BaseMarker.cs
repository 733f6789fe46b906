using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// An image marker: its brand, the content it opens and when it is published.
    /// </summary>
    public class BaseMarker
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "arLogoEnabled")]
        public bool ArLogoEnabled { get; set; }

        [JsonProperty(PropertyName = "markerBrandId")]
        public int MarkerBrandId { get; set; }

        [JsonProperty(PropertyName = "patternBrandId")]
        public int PatternBrandId { get; set; }

        [JsonProperty(PropertyName = "linkedContentId")]
        public int LinkedContentId { get; set; }

        [JsonProperty(PropertyName = "width")]
        public double Width { get; set; }

        [JsonProperty(PropertyName = "publishedFrom")]
        public DateTime PublishedFrom { get; set; }

        [JsonProperty(PropertyName = "publishedTo")]
        public DateTime PublishedTo { get; set; }

        [JsonProperty(PropertyName = "updateDate")]
        public DateTime UpdateDate { get; set; }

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
