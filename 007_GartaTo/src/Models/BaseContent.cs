using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The identity of a content: enough to name it in the user's favourites and likes.
    /// </summary>
    public class BaseContent
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public virtual int Id { get; set; }

        [JsonProperty(PropertyName = "contentType")]
        public int ContentType { get; set; }

        [JsonProperty(PropertyName = "contentView")]
        public int ContentView { get; set; }

        public BaseContent()
        {
        }

        public BaseContent(int id, int contentType, int contentView)
        {
            Id = id;
            ContentType = contentType;
            ContentView = contentView;
        }
    }
}
