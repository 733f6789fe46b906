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
        /// The record id is the table's primary key; SQLite takes one primary key column.
        /// </summary>
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }


        [JsonProperty(PropertyName = "elementName")]
        public string ElementName
        {
            get { return _elementName; }
            set { _elementName = value; }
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
