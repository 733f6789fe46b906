using Newtonsoft.Json;
using System;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Data Contract class that keeps track of update date of markers
    /// </summary>
    public class MarkerUpdateInfo
    {

        private int _id;
        /// <summary>
        /// CrsId is a string here, unlike the int CrsId on the media and scene contracts, so the
        /// two must be converted when compared. Id is the local marker id, and all setters are
        /// public.
        /// </summary>
        private string _crsId;
        private DateTime _updateDate;

        /// <summary>
        /// Local marker id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// CRS assigned content id
        /// </summary>
        [JsonProperty(PropertyName = "crsId")]
        public string CrsId
        {
            get { return _crsId; }
            set { _crsId = value; }
        }

        /// <summary>
        /// Date last updated
        /// </summary>
        [JsonProperty(PropertyName = "updateDate")]
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }


        #region "Constructors"
        /// <summary>
        /// Initializes an instance of MarkerUpdateInfo
        /// </summary>
        public MarkerUpdateInfo(int id, string crsId, DateTime updateDate)
        {
            _id = id;
            _crsId = crsId;
            _updateDate = updateDate;
        }
        #endregion

    }
}
