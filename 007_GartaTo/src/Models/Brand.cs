using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class Brand : BaseBrand
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }
    }
}
