/*
 * Holds process-wide shared instances that wire the data layer together. A cloud listener supplies
 * the service base URI and request signatures. A connection listener defers to the content
 * provider for connectivity. SQLite and DataProvider instances are created lazily. Callers pass a
 * Context only so the first call can build the lazy instance, and contexts passed on later calls
 * are ignored.
 */
using Java.Lang;
using Com.Teltador.AR.Recognition;
using GartaTo;
using Android.Content;
using GartaTo.Commons.Logic;
using GartaTo.Commons.Data;
using System.Runtime.CompilerServices;

namespace GartaTo.Data
{
    public class Provider
    {
        public class CloudServiceListener : ICloudServiceListener, DraneTix.WebService.IRequestListener
        {
            public string GetBaseRequestUri()
            {
                // DALLEVAN_SERVICE_URL points the app at another service, such as the loopback stand-in.
                return System.Environment.GetEnvironmentVariable("DALLEVAN_SERVICE_URL") ?? "https://recognition-service.example";
            }

            public string CreateSignature(string method, string body, string date, string pathAndQuery)
            {
                // Signing is left to native code, and the method, body, date and path-and-query
                // are passed through unchanged.
                return ARNativeWrapper.CreateServerSignature(method, body, date, pathAndQuery);
            }
        }

        public class ConnectionListener : IConnectionListener
        {
            public bool IsInternetConnectionAvailable()
            {
                return DalleVan.ContentProvider.IsInternetConnectionAvailable();
            }
        }

        private static CloudServiceListener _cloudListener = new CloudServiceListener();
        public static CloudServiceListener CloudListener { get { return _cloudListener; } }

        private static SQLite _sqlite;
        public static SQLite GetSqlite(Context context)
        {
            // Built on the first call and reused for every later call.
            if (_sqlite == null)
            {
                _sqlite = new SQLite(context);
            }
            return _sqlite;
        }

        private static ConnectionListener _internetConnectionListener = new ConnectionListener();
        public static ConnectionListener InternetConnectionListener {  get { return _internetConnectionListener; } }

        static DataProvider _dataProvider;

        public static DataProvider GetDataProvider(Context context)
        {
            if (_dataProvider == null)
            {
                // The DataProvider receives a fresh SQLite instance, separate from the one
                // GetSqlite caches, along with the shared cloud and connection listeners.
                _dataProvider = new DataProvider(new SQLite(context), CloudListener, _internetConnectionListener);
            }
            return _dataProvider;
        }
    }
}
