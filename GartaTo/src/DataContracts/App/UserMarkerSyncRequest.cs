using Newtonsoft.Json;


namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Data Contract class for a marker sync request of a user
    /// </summary>
    public class UserMarkerSyncRequest : IUserRequest
    {

        #region "Constructors"
        /// <summary>
        /// Initializes an instance of UserMarkerSyncRequest
        /// </summary>
        public UserMarkerSyncRequest() : base()
        { }

        /// <summary>
        /// Initializes an instance of UserMarkerSyncRequest with userId
        /// </summary>
        public UserMarkerSyncRequest(int userId) : base(userId)
        { }
        #endregion


    }

        

    
}
