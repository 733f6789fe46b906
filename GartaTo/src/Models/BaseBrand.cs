using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class BaseBrand
    {
        private string _name;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public BaseBrand()
        {
        }

        public BaseBrand(string name)
        {
            Name = name;
        }
    }
}
