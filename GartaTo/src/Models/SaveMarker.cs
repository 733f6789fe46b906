using Newtonsoft.Json;
using SQLite;
using System;


namespace GartaTo.Models
{
    /// <summary>
    /// Data Contract class for markers returned by CmsAppApi "marker/near"
    /// </summary>
    public class SaveMarker : BaseMarker
    {
        /// <summary>
        /// [Ignore] keeps this name out of the SQLite table, so it travels in JSON but is never
        /// stored locally.
        /// </summary>
        private string _imageStreamName;

        /// <summary>
        /// Adobe marker full cloud_target.* name (with extension)
        /// </summary>
        [Ignore]
        [JsonProperty(PropertyName = "imageStreamName")]
        public string ImageStreamName
        {
            get { return _imageStreamName; }
            internal set { _imageStreamName = value; }
        }

        #region "Constructors"

        /// <summary>
        /// imageStreamName is the only value kept here; every other argument is handed to the
        /// BaseMarker constructor.
        /// </summary>
        public SaveMarker(string name, bool patternEnabled, int markerBrandId, int linkedContentId, double width, 
            DateTime publishedFrom, DateTime publishedTo, string imageStreamName, DateTime updateDate)
            : base (name, patternEnabled, markerBrandId, markerBrandId, linkedContentId, width, publishedFrom, publishedTo, updateDate)
        {
            _imageStreamName = imageStreamName;
        }
        #endregion
    }
}
