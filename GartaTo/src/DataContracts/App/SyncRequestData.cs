using Newtonsoft.Json;
using System.Collections.Generic;


namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// returns the resuest to get new updated markers knowing cached filenames
    /// each filename is a combination of ID_updateDate
    /// </summary>
    public class SyncRequestData
    {

        /// <summary>
        /// Each entry is a cached file name built as ID_updateDate, which lets the service tell
        /// which files are already current. The lists are held by reference, so changes the caller
        /// makes after construction show up in the request.
        /// </summary>
        private List<string> _markerFiles;
        private List<string> _mediaFiles;

        /// <summary>
        /// Filenames of cached markers
        /// </summary>
        [JsonProperty(PropertyName = "markerFiles")]
        public List<string> MarkerFiles
        {
            get {return _markerFiles;}
            internal set { _markerFiles = value; }
        }

        /// <summary>
        /// Filenames of cached media elements
        /// </summary>
        [JsonProperty(PropertyName = "mediaFiles")]
        public List<string> MediaFiles
        {
            get { return _mediaFiles; }
            internal set { _mediaFiles = value; }
        }

        #region "Constructors"
        /// <summary>
        /// Initializes an instance of SyncRequestData
        /// </summary>
        public SyncRequestData(List<string> markerFiles, List<string> mediaFiles)
        {
            _markerFiles = markerFiles;
            _mediaFiles = mediaFiles;
        }
        #endregion

    }
}
