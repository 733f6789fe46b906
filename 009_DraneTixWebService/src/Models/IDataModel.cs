using Newtonsoft.Json;

namespace DraneTix.WebService.Models
{
    /// <summary>
    /// Base of every service model: its unique id and who changed it last, from which device and
    /// which kind of application.
    /// </summary>
    public abstract class IDataModel
    {
        [JsonProperty(PropertyName = "uniqueId")]
        public string UniqueId { get; set; }

        [JsonProperty(PropertyName = "updateUser")]
        public string UpdateUser { get; set; }

        [JsonProperty(PropertyName = "deviceId")]
        public string OperationDeviceId { get; set; }

        [JsonProperty(PropertyName = "contextType")]
        public OperationContextType OperationContextTypeCode { get; set; }
    }
}
