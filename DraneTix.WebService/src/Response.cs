using Newtonsoft.Json;

namespace DraneTix.WebService
{
    /// <summary>
    /// The service's envelope: the operation result and its data, a JSON value read back with
    /// Data.ToString().
    /// </summary>
    public class Response
    {
        private OperationResult _result;
        private object _data;

        [JsonProperty(PropertyName = "result")]
        public OperationResult Result
        {
            get { return _result; }
            internal set { _result = value; }
        }

        [JsonProperty(PropertyName = "data")]
        public object Data
        {
            get { return _data; }
            internal set { _data = value; }
        }
    }
}
