/*
 * Carries a user's profile and account together, serialized by Json.NET under the names "userInfo"
 * and "userAccount". Both values come in through the constructor, and the setters are internal, so
 * code outside this assembly can only read them.
 */
using Newtonsoft.Json;

using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class AuthenticationRequest
    {
        private User _userInfo;
        private User.Account _userAccount;

        [JsonProperty(PropertyName = "userInfo")]
        public User UserInfo
        {
            get
            {
                return _userInfo;
            }
            internal set
            {
                _userInfo = value;
            }
        }

        [JsonProperty(PropertyName = "userAccount")]
        public User.Account UserAccount
        {
            get
            {
                return _userAccount;
            }
            internal set
            {
                _userAccount = value;
            }
        }

        /// <summary>
        /// Takes the account first and the profile second.
        /// </summary>
        public AuthenticationRequest(User.Account userAccount, User userInfo)
        {
            _userInfo = userInfo;
            _userAccount = userAccount;
        }
    }
}
