namespace DraneTix.WebService.Models.Recognition
{
    /// <summary>
    /// Marker status enum.
    /// </summary>
    public enum MarkerStatus
    {
		/// <summary>
		/// The status is not set.
		/// </summary>
        NotSet = 0,
        /// <summary>
        /// The marker is waiting to be processed.
        /// </summary>
        ToProcess = 1,
        /// <summary>
        /// The marker is being processed.
        /// </summary>
        Processing = 2,
        /// <summary>
        /// The marker is enabled to be used in the recognition.
        /// </summary>
        Enable = 3,
        /// <summary>
        /// The marker processing has failed.
        /// </summary>
        Failed = 4
    }
}
