using Newtonsoft.Json;

namespace GartaTo.Models
{
    /// <summary>
    /// This device's registration to push notifications, made for one user.
    /// </summary>
    public class DeviceRegistration
    {
        private string _username;

        [JsonProperty(PropertyName = "username")]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
    }
}
