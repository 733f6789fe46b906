using Newtonsoft.Json;


namespace GartaTo.Models
{
    /// <summary>
    /// Data Contract class for registration of a media element
    /// </summary>
    public class SaveMediaElement : BaseMediaElement
    {

        /// <summary>
        /// Stream names are file names with extensions, not URLs. Unlike MediaElement, both setters
        /// here are public.
        /// </summary>
        private string _fileStreamName;
        
        private string _previewImageStreamName;

        /// <summary>
        /// the full name of the media file, with extension
        /// </summary>
        [JsonProperty(PropertyName = "fileStreamName")]
        public string FileStreamName
        {
            get { return _fileStreamName; }
            set { _fileStreamName = value; }
        }

        /// <summary>
        /// the full name of the preview image file, with extension
        /// </summary>
        [JsonProperty(PropertyName = "previewImageStreamName")]
        public string PreviewImageStreamName
        {
            get { return _previewImageStreamName; }
            set { _previewImageStreamName = value; }
        }

        #region "Constructors"
        /// <summary>
        /// name and typeCode go to BaseMediaElement; both stream names are stored as given, null
        /// included.
        /// </summary>
        public SaveMediaElement(string name, int typeCode, string fileStreamName, string previewImageStreamName)
            :base (name, typeCode)
        {
            _fileStreamName = fileStreamName;
            _previewImageStreamName = previewImageStreamName;
        }
        #endregion

    }
}
