/*
 * Describes a media element: its name, type code, file location and hash, sharing flag and
 * resize/rotation locks, plus a free-form settings dictionary, all exposed for JSON. Every new
 * instance starts with the green-screen setting present and false, because the parameterized
 * constructor chains through the parameterless one that seeds it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class MediaElementInfo : IDataModel
    {
        #region settings keys

        /// <summary>
        /// Settings key under which the constructor seeds the value false.
        /// </summary>
        public const string SETTINGS_VIDEO_GREENSCREEN = "video_greenScreen";

        #endregion

        #region inner properties

        string _name;
        int _typeCode;
        bool _shared;
        string _fileUrl;
        string _fileHash;
        /// <summary>
        /// Keys compare case-insensitively under the current culture, so video_greenscreen and
        /// VIDEO_GREENSCREEN address the same entry, and adding both throws.
        /// </summary>
        Dictionary<string, object> _mediaTypeSettings = new Dictionary<string, object>(System.StringComparer.CurrentCultureIgnoreCase);
        bool _lockResize;
        bool _lockRotation;

        #endregion

        #region public API

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [JsonProperty(PropertyName = "typeCode")]
        public int TypeCode
        {
            get { return this._typeCode; }
            set { this._typeCode = value; }
        }

        [JsonProperty(PropertyName = "shared")]
        public bool Shared
        {
            get { return this._shared; }
            set { this._shared = value; }
        }

        [JsonProperty(PropertyName = "fileUrl")]
        public string FileUrl
        {
            get { return this._fileUrl; }
            set { this._fileUrl = value; }
        }

        [JsonProperty(PropertyName = "fileHash")]
        public string FileHash
        {
            get { return this._fileHash; }
            set { this._fileHash = value; }
        }

        [JsonProperty(PropertyName = "settings")]
        public Dictionary<string, object> MediaTypeSettings
        {
            get { return this._mediaTypeSettings; }
            // Replacing the dictionary drops the seeded green-screen entry and the
            // case-insensitive comparer unless the new dictionary carries them; null is stored as
            // given.
            set { this._mediaTypeSettings = value; }
        }

        [JsonProperty(PropertyName = "lockResize")]
        public bool LockResize
        {
            get { return this._lockResize; }
            set { this._lockResize = value; }
        }

        [JsonProperty(PropertyName = "lockRotation")]
        public bool LockRotation
        {
            get { return this._lockRotation; }
            set { this._lockRotation = value; }
        }

        #endregion

        #region constructors

        public MediaElementInfo()
        {
            // Add throws if the key already exists, which cannot happen here because the
            // dictionary was just created.
            this._mediaTypeSettings.Add(SETTINGS_VIDEO_GREENSCREEN, false);
        }

        public MediaElementInfo(string uniqueId, string name, int typeCode, string fileUrl, string fileHash, bool shared) : this()
        {
            this.UniqueId = uniqueId;
            this.Name = name;
            this.TypeCode = typeCode;
            this.Shared = shared;
            this.FileUrl = fileUrl;
            this.FileHash = fileHash;
        }

        #endregion
    }
}
