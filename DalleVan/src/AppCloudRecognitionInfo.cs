/*
 * Passes a request URL and database names unchanged to the CloudRecognitionInfo base constructor.
 */
using Com.Teltador.AR.Recognition.Data;

namespace DalleVan
{
    public class AppCloudRecognitionInfo : CloudRecognitionInfo
    {
        public AppCloudRecognitionInfo(string requestUrl, string[] databases) : base(requestUrl, databases)
        {
        }
    }
}
