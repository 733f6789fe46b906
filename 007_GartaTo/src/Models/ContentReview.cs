using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class ContentReview
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "contentId")]
        public int ContentId { get; set; }
    }
}
