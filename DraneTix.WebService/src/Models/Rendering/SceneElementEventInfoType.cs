/*
 * Pairs an event description with a numeric code; both are read-only, fixed by the constructor and
 * serialized to JSON as description and code.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneElementEventInfoType
    {
        string _description;
        int _code;

        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            get { return this._description; }
        }

        [JsonProperty(PropertyName = "code")]
        public int Code
        {
            get { return this._code; }
        }

        public SceneElementEventInfoType(string description, int code)
        {
            this._description = description;
            this._code = code;
        }
    }
}
