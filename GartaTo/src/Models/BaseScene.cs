using Newtonsoft.Json;


namespace GartaTo.Models
{
    /// <summary>
    /// Data Contract class for a scene
    /// </summary>
    public class BaseScene
    {
        /// <summary>
        /// Id is the local database key and CrsId the key assigned by the CMS. Both can be set only
        /// through the constructor or from inside this assembly.
        /// </summary>
        private int _id;
        private int _crsId;

        /// <summary>
        /// Id of the content inside local database
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            internal set { _id = value; }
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


        #region "Constructors"
        public BaseScene(int id, int crsId)
        {
            _id = id;
            _crsId = crsId;
        }
        #endregion


    }
}
