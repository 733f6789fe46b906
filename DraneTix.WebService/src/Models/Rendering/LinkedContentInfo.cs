namespace DraneTix.WebService.Models.Rendering
{
    /// <summary>
    /// The content a scene or a scene event links to.
    /// </summary>
    public class LinkedContentInfo
    {
    }
}
