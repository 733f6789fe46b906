using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The logged user, with the accounts it signed in with.
    /// </summary>
    public class User
    {
        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }

        public class Account
        {
            [PrimaryKey]
            [JsonProperty(PropertyName = "id")]
            public string Id { get; set; }
        }
    }
}
