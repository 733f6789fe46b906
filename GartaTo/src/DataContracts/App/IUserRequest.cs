using Newtonsoft.Json;


namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Base class defining User ID requirement by a request
    /// </summary>
    public abstract class IUserRequest
    {
        private int _userId;

        /// <summary>
        /// User ID that can be issued by various sources
        /// </summary>
       [JsonProperty(PropertyName = "userId")]
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        #region "Constructors"
        /// <summary>
        /// The internal parameterless constructor lets derived requests start with UserId 0 and set
        /// it later through the public setter.
        /// </summary>
        internal IUserRequest()
        {
        }

        public IUserRequest(int userId)
        {
            _userId = userId;
        }
        #endregion
    }
}
