using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using SQLite;

namespace DalleVan.Tests
{
    /// <summary>
    /// What the app hands to DataProvider: a database folder of its own, a connection state and the
    /// service address, each settable by the test.
    /// </summary>
    public class TestDevice : ISQLite, ICloudServiceListener, IConnectionListener, IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dallevan-" + Guid.NewGuid().ToString("N"));
        public bool Online;
        public string BaseUri = "http://127.0.0.1:" + ClosedPort();

        public TestDevice()
        {
            Directory.CreateDirectory(Folder);
        }

        public DataProvider NewDataProvider()
        {
            return new DataProvider(this, this, this);
        }

        public SQLiteConnection GetConnection(string dbName) { return new SQLiteConnection(GetDatabasePath(dbName), true); }
        public string GetDatabasePath(string dbName) { return Path.Combine(Folder, dbName); }
        public bool DatabaseExists(string dbName) { return File.Exists(GetDatabasePath(dbName)); }
        public bool CopyPrecompiledDatabase(string dbName) { return false; }
        public bool IsInternetConnectionAvailable() { return Online; }
        public string GetBaseRequestUri() { return BaseUri; }
        public string CreateSignature(string method, string body, string date, string pathAndQuery) { return method + " " + pathAndQuery; }

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        public static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Answers every request on loopback with a successful empty envelope until disposed.
        /// </summary>
        public static IDisposable AcceptingService(out string baseUri)
        {
            int port = ClosedPort();
            var http = new HttpListener();
            http.Prefixes.Add(baseUri = "http://127.0.0.1:" + port + "/");
            http.Start();
            Task.Run(async () =>
            {
                while (http.IsListening)
                {
                    var context = await http.GetContextAsync();
                    byte[] body = Encoding.UTF8.GetBytes("{\"result\":{\"success\":true,\"code\":200,\"message\":\"\"},\"data\":null}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            baseUri = baseUri.TrimEnd('/');
            return http;
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
