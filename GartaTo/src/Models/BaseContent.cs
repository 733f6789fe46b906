using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The identity of a content: enough to name it in the user's favourites and likes.
    /// </summary>
    public class BaseContent
    {
        private int _id;
        private int _contentType;
        private int _contentView;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "contentType")]
        public int ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

        [JsonProperty(PropertyName = "contentView")]
        public int ContentView
        {
            get { return _contentView; }
            set { _contentView = value; }
        }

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
