namespace DraneTix.WebService.Models
{
	/// <summary>
	/// Operation context type.
	/// </summary>
    public enum OperationContextType
    {
        /// <summary>
        /// Numbering starts at 1, so a default (0) value matches no named member.
        /// </summary>
        UnKnown = 1,
        WebApplication = 2,
        AndroidApp = 3,
        iOSApp = 4,
        WindowsPhoneApp = 5
    }
}
