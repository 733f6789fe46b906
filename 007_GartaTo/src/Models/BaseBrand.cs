using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class BaseBrand
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        public BaseBrand()
        {
        }

        public BaseBrand(string name)
        {
            Name = name;
        }
    }
}
