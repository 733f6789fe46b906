using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Xunit;

namespace DalleVan.Tests.Server
{
    /// <summary>
    /// CloudService's calls that no DataProvider call reaches, against the server stand-in.
    /// </summary>
    public class CloudServiceTests
    {
        static SaveMarker NewMarker(string imageStreamName)
        {
            DateTime now = DateTime.UtcNow;
            return new SaveMarker("Poster", false, 1, 1, 0.3, now.AddDays(-1), now.AddDays(1), imageStreamName, now);
        }

        [Fact]
        public async Task AMarkerSceneIsUploadedWithProgressAndBecomesTheUsersMarker()
        {
            using (var server = new TestServer())
            {
                var cloud = new CloudService(server.Device);
                var upload = new ProgressRecorder();
                var download = new ProgressRecorder();

                var info = await cloud.SendMarkerScene(7, NewMarker("stream0"), new MemoryStream(new byte[20000]), new Scene(5, 55),
                    upload, download, CancellationToken.None);

                Assert.Equal("Poster", info.Name);
                Assert.True(info.Published);
                Assert.Equal("Museo", MarkerData.LoadFromJson(info.CustomData).MarkerContent.Title);
                Assert.True(upload.Values.Count > 1);
                Assert.Equal(1, upload.Values.Last());
                Assert.Equal(1, download.Values.Last());
                Assert.Contains(await cloud.GetCloudMarkersList(7), m => m.CrsId == info.UniqueId);
                Assert.Contains(await cloud.GetScenesGallery(), s => s.Id == 5);
            }
        }

        [Fact]
        public async Task MediaAndSceneGalleries()
        {
            using (var server = new TestServer())
            {
                var cloud = new CloudService(server.Device);
                Assert.Equal("Intro", Assert.Single(await cloud.GetMediaElementsGallery()).Name);
                Assert.Equal(21, Assert.Single(await cloud.GetScenesGallery()).CrsId);
            }
        }

        [Fact]
        public async Task AFailedResultOrNoConnectionThrows()
        {
            using (var server = new TestServer())
            {
                var cloud = new CloudService(server.Device);
                var failed = await Assert.ThrowsAsync<HttpRequestException>(() => cloud.SendMarkerScene(7, NewMarker("other"),
                    new MemoryStream(new byte[10]), null, null, null, CancellationToken.None));
                Assert.Contains("no marker image", failed.Message);
                await Assert.ThrowsAsync<HttpRequestException>(() => cloud.GetCloudMarkersList(99));

                server.Device.BaseUri = "http://127.0.0.1:" + TestDevice.ClosedPort();
                await Assert.ThrowsAsync<HttpRequestException>(() => cloud.GetMediaElementsGallery());
            }
        }
    }
}
