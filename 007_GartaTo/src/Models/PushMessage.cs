using System;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class PushMessage
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "date")]
        public DateTime Date { get; set; }
    }
}
