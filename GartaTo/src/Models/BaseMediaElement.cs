using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class BaseMediaElement
    {
        private string _name;
        private int _typeCode;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty(PropertyName = "typeCode")]
        public int TypeCode
        {
            get { return _typeCode; }
            set { _typeCode = value; }
        }

        public BaseMediaElement(string name, int typeCode)
        {
            Name = name;
            TypeCode = typeCode;
        }
    }
}
