using Newtonsoft.Json;


namespace GartaTo.Models
{
    /// <summary>
    /// Data Contract class for response of MediaNear 
    /// </summary>
    public class MediaElement : BaseMediaElement
    {
        /// <summary>
        /// Id is the local database key and CrsId the key assigned by the CMS; the two are
        /// independent values.
        /// </summary>
        private int _id;
        private string _previewImageUrl;
        private string _fileUrl;
        private int _crsId;
        private string _fileHash;
        /// <summary>
        /// Id of the media element inside local database
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            internal set { _id = value; }
        }
        /// <summary>
        /// Url of the preview image
        /// </summary>
        [JsonProperty(PropertyName = "previewImageUrl")]
        public string PreviewImageUrl
        {
            get { return _previewImageUrl; }
            internal set { _previewImageUrl = value; }
        }
        /// <summary>
        /// Url of the media file
        /// </summary>
        [JsonProperty(PropertyName = "fileUrl")]
        public string FileUrl
        {
            // FileUrl and FileHash have public setters while the other fields are internal, so
            // only these two can be changed from outside this assembly.
            get { return _fileUrl; }
            set { _fileUrl = value; }
        }

        /// <summary>
        /// CMS Id assigned
        /// </summary>
        [JsonProperty(PropertyName = "crsId")]
        public int CrsId
        {
            get { return _crsId; }
            internal set { _crsId = value; }
        }

        /// <summary>
        /// Hash of the media file
        /// </summary>
        [JsonProperty(PropertyName = "fileHash")]
        public string FileHash
        {
            get { return _fileHash; }
            set { _fileHash = value; }
        }

        #region "Constructors"
        /// <summary>
        /// Argument order differs from field order: name and typeCode go to BaseMediaElement, and
        /// the rest are stored here as given, without checks.
        /// </summary>
        public MediaElement(int id, string previewImageUrl, string name, int typeCode, string fileUrl, string fileHash, int crsId)
            :base(name, typeCode)
        {
            _id = id;
            _previewImageUrl = previewImageUrl;
            _fileHash = fileHash;
            _fileUrl = fileUrl;
            _crsId = crsId;
        }
        #endregion
    }
}
