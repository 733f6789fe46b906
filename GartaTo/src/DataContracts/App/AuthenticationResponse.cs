/*
 * Returns the user's numeric id as JSON "userId"; the constructor fixes it, and only this assembly
 * can change it afterwards.
 */
using Newtonsoft.Json;

namespace GartaTo.DataContracts.App
{
    public class AuthenticationResponse
    {
        private int _userId;

        [JsonProperty(PropertyName = "userId")]
        public int UserId
        {
            get
            {
                return _userId;
            }
            internal set
            {
                _userId = value;
            }
        }

        public AuthenticationResponse(int userId)
        {
            _userId = userId;
        }
    } 
}
