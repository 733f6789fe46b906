using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class Brand : BaseBrand
    {
        private int _id;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
