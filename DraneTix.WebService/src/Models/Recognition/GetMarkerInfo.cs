namespace DraneTix.WebService.Models.Recognition
{
    /// <summary>
    /// A marker as the service returns it once stored.
    /// </summary>
    public class GetMarkerInfo : MarkerInfo
    {
    }
}
