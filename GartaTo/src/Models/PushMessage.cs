using System;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    public class PushMessage
    {
        private int _id;
        private DateTime _date;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "date")]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
    }
}
