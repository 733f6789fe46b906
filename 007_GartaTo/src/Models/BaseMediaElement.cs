using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class BaseMediaElement
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "typeCode")]
        public int TypeCode { get; set; }

        public BaseMediaElement(string name, int typeCode)
        {
            Name = name;
            TypeCode = typeCode;
        }
    }
}
