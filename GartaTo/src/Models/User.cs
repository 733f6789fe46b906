using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The logged user, with the accounts it signed in with.
    /// </summary>
    public class User
    {
        private int _id;
        private string _username;

        [PrimaryKey]
        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "username")]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public class Account
        {
            private string _id;

            [PrimaryKey]
            [JsonProperty(PropertyName = "id")]
            public string Id
            {
                get { return _id; }
                set { _id = value; }
            }
        }
    }
}
