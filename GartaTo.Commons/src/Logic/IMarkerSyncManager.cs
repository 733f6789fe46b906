/*
 * Downloads marker data asynchronously by identifier; deletion by identifier is synchronous.
 */
using System.Threading.Tasks;
using GartaTo.DataContracts.App;

namespace GartaTo.Commons.Logic
{
    public interface IMarkerSyncManager
    {
		Task<MarkerData> DownloadMarker(string crsMarkerId);
		void DeleteMarker (string crsMarkerId);
    }
}
