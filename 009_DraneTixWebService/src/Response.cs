using Newtonsoft.Json;

namespace DraneTix.WebService
{
    /// <summary>
    /// The service's envelope: the operation result and its data, a JSON value read back with
    /// Data.ToString().
    /// </summary>
    public class Response
    {
        [JsonProperty(PropertyName = "result")]
        public OperationResult Result { get; internal set; }

        [JsonProperty(PropertyName = "data")]
        public object Data { get; internal set; }
    }
}
