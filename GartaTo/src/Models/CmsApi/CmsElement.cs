using Newtonsoft.Json;
using SQLite;


namespace GartaTo.Models.CmsApi
{
    /// <summary>
    /// Represents a base table for all Cms entries
    /// </summary>
    public class CmsElement
    {
        private int _id;
        private string _elementName;

        /// <summary>
        /// Both Id and ElementName carry [PrimaryKey], so a row is identified by the record id
        /// together with the element name.
        /// </summary>
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            internal set { _id = value; }
        }


        [PrimaryKey]
        [JsonProperty(PropertyName = "elementName")]
        public string ElementName
        {
            get { return _elementName; }
            internal set { _elementName = value; }
        }



        #region "Constructors"
        /// <summary>
        /// Arguments come name first, then record id, which is the reverse of the field order.
        /// </summary>
        public CmsElement(string elementName, int recordId)
        {
            _id = recordId;
            _elementName = elementName;
        }
        #endregion
    }
}
