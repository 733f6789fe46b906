/*
 * Describes a media element type as an id, a name and a numeric code, all read-only and fixed by
 * the constructor, serialized to JSON under lower-case keys.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class MediaElementDbType
    {
        int _id;
        string _name;
        int _code;

        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return this._id; }
        }

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return this._name; }
        }

        [JsonProperty(PropertyName = "code")]
        public int Code
        {
            get { return this._code; }
        }

        /// <summary>
        /// Nothing is validated: any int and a null name are stored as given.
        /// </summary>
        public MediaElementDbType(int id, string name, int code)
        {
            this._id = id;
            this._name = name;
            this._code = code;
        }
    }
}
