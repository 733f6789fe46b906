using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class ContentGroup
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }
    }
}
