/*
 * Carries an operation's outcome as a success flag, an integer code and a message, serialized
 * under the keys success, code and message.
 */
using Newtonsoft.Json;
namespace DraneTix.WebService
{
    public class OperationResult
    {
        private bool _success;
        private int _code;
        private string _message;

        [JsonProperty(PropertyName = "success")]
        public bool Success
        {
            get { return _success; }
        }

        [JsonProperty(PropertyName = "code")]
        public int Code
        {
            get { return _code; }
        }

        [JsonProperty(PropertyName = "message")]
        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// The constructor is the only place these values are set, because the properties have no
        /// setters, so a result cannot change once it is built.
        /// </summary>
        public OperationResult(bool success, int code, string message)
        {
            _success = success;
            _message = message;
            _code = code;
        }
    }
}
