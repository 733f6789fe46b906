/*
 * Holds a marker database's unique id and JSON-serialized name; UniqueId is assigned here but
 * declared outside this class.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkerDatabaseInfo : IDataModel
    {
        string _name;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public MarkerDatabaseInfo(string uniqueId, string name)
        {
            this.UniqueId = uniqueId;
            this._name = name;
        }

    }
}
