using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// returns total length of bytes to download and list updated to download
    /// </summary>
    public class SyncResponseData
    {
        /// <summary>
        /// Represents generic fileds for marker and media pattern files
        /// </summary>
        public class WebResource
        {
            /// <summary>
            /// Kb is the size in kilobytes of this single resource; the totals are kept in
            /// MarkerFilesKb and MediaFilesKb.
            /// </summary>
            double _kb;

            string _url;

            /// <summary>
            /// Total KB to be downloaded 
            /// </summary>
            [JsonProperty(PropertyName = "kb")]
            public double Kb
            {
                get { return _kb; }
                internal set { _kb = value; }
            }

            /// <summary>
            /// HTTP Url to download content from the web
            /// </summary>
            [JsonProperty(PropertyName = "url")]
            public string Url
            {
                get { return _url; }
                internal set {
                    if (!String.IsNullOrEmpty(value))
                    {
                        if (!Uri.TryCreate(value, UriKind.Absolute, out _))
                            throw new InvalidCastException("uri is not in correct format: " + value);
                    }

                    _url = value;
                }
            }




        }

        /// <summary>
        /// The KB totals are passed in separately and are not recomputed from the lists, so they
        /// can disagree with the sum of the entries' Kb values.
        /// </summary>
        private List<WebResource> _markerFiles;
        private List<WebResource> _mediaFiles;
        private double _mediaFilesKb;
        private double _markerFilesKb;


        /// <summary>
        /// Marker files to be downloaded
        /// </summary>
        [JsonProperty(PropertyName = "markerFiles")]
        public List<WebResource> MarkerFiles
        {
            get { return _markerFiles; }
            internal set { _markerFiles = value; }
        }
        /// <summary>
        /// Media files to be downloaded
        /// </summary>
        [JsonProperty(PropertyName = "mediaFiles")]
        public List<WebResource> MediaFiles
        {
            get { return _mediaFiles; }
            internal set { _mediaFiles = value; }
        }

        /// <summary>
        /// Total KB of media files to be downloaded
        /// </summary>
        [JsonProperty(PropertyName = "mediaFilesKb")]
        public double MediaFilesKb
        {
            get { return _mediaFilesKb; }
            internal set { _mediaFilesKb = value; }
        }

        /// <summary>
        /// Total KB of marker files to be downloaded
        /// </summary>
        [JsonProperty(PropertyName = "markerFilesKb")]
        public double MarkerFilesKb
        {
            get { return _markerFilesKb; }
            internal set { _markerFilesKb = value; }
        }

        #region "Constructors"
        /// <summary>
        /// Initializes an instance of SyncResponseData
        /// </summary>
        public SyncResponseData(double markerFilesKb, double mediaFilesKb, List<WebResource> markerFiles, List<WebResource> mediaFiles)
        {
            _markerFiles = markerFiles;
            _mediaFiles = mediaFiles;
            _markerFilesKb = markerFilesKb;
            _mediaFilesKb = mediaFilesKb;
        }
        #endregion

    }
}
