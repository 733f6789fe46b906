using Newtonsoft.Json;

namespace DraneTix.WebService.Models
{
    /// <summary>
    /// Base of every service model: its unique id and who changed it last, from which device and
    /// which kind of application.
    /// </summary>
    public abstract class IDataModel
    {
        private string _uniqueId;
        private string _updateUser;
        private string _operationDeviceId;
        private OperationContextType _operationContextTypeCode;

        [JsonProperty(PropertyName = "uniqueId")]
        public string UniqueId
        {
            get { return _uniqueId; }
            set { _uniqueId = value; }
        }

        [JsonProperty(PropertyName = "updateUser")]
        public string UpdateUser
        {
            get { return _updateUser; }
            set { _updateUser = value; }
        }

        [JsonProperty(PropertyName = "deviceId")]
        public string OperationDeviceId
        {
            get { return _operationDeviceId; }
            set { _operationDeviceId = value; }
        }

        [JsonProperty(PropertyName = "contextType")]
        public OperationContextType OperationContextTypeCode
        {
            get { return _operationContextTypeCode; }
            set { _operationContextTypeCode = value; }
        }
    }
}
