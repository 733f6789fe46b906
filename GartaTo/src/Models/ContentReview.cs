using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class ContentReview
    {
        private int _id;
        private int _contentId;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "contentId")]
        public int ContentId
        {
            get { return _contentId; }
            set { _contentId = value; }
        }
    }
}
