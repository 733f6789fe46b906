using DraneTix.WebService;

namespace GartaTo.Commons.Data
{
	// Extension of RequestListener with methods related to communication of the service with the UI
    public interface ICloudServiceListener : IRequestListener
    {
        /// <summary>
        /// Callers build request addresses from this value, so it must be set before any request
        /// runs.
        /// </summary>
        string GetBaseRequestUri();
    }
}
