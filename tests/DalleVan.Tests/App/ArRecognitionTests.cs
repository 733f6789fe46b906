using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.StandIn;
using Android.Views;
using Android.Widget;
using ArSdk;
using DalleVan.Tests.Server;
using Xunit;

namespace DalleVan.Tests.App
{
    /// <summary>
    /// The app launched once on the device stand-in against the server stand-in (tests' data file):
    /// the splash syncs the markers into the AR SDK stand-in's engine, the tutorial is skipped, and
    /// the main shell runs the recognition fragment. The engine starts behind its licence check.
    /// </summary>
    public sealed class ArApp : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "dallevan-ar-" + Guid.NewGuid().ToString("N"));
        readonly string _home = Environment.GetEnvironmentVariable("HOME"), _service = Environment.GetEnvironmentVariable("DALLEVAN_SERVICE_URL");
        readonly TestServer _server;
        public readonly MainTransacterActivity Main;
        public readonly AppRecognitionFragment Fragment;
        public readonly DateTime MarkersUpdated = DateTime.UtcNow;
        /// <summary>Where content 1's attachment is served (a free loopback port; the test listens there).</summary>
        public readonly string Docs = "http://127.0.0.1:" + TestDevice.ClosedPort() + "/docs/";

        public ArApp()
        {
            // DalleVan keeps its database in SpecialFolder.Personal ($HOME/Documents on .NET, "" (the
            // working folder) when missing); the device its data under DataFolder.
            Environment.SetEnvironmentVariable("HOME", Directory.CreateDirectory(Path.Combine(_folder, "home", "Documents")).Parent.FullName);
            AndroidDevice.DataFolder = Path.Combine(_folder, "device");
            CloseApp();
            // DalleVan's DataProvider (and its database) may come from an earlier test of this process,
            // so the service's markers are made newer than any copy it holds: the splash syncs them.
            _server = new TestServer();
            _server.Data.Markers.ForEach(m => m.Info.UpdateDate = MarkersUpdated);
            _server.Data.Contents.Find(c => c.Content.Id == 1).Content.AttachmentUrl = Docs + "guida.pdf";
            _server.Data.Contents.Find(c => c.Content.Id == 4).Content.ImageUrl = "http://127.0.0.1:" + TestDevice.ClosedPort() + "/media/colosseo.jpg";
            Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", _server.BaseUri);
            ArSdkStandIn.Install();
            RecognitionEngine.RevokeLicence();

            AndroidDevice.Launch(typeof(SplashScreen).Assembly);
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity is SwipeActivity, 30000), "the splash did not open the tutorial");
            Assert.NotNull(MarkerStore.Find("crs-1"));
            AndroidDevice.Run(() => AndroidDevice.CurrentActivity.FindViewById(Resource.Id.btn_skip).PerformClick());
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity is MainTransacterActivity && RecognitionEngine.Recognizing));
            Main = (MainTransacterActivity)AndroidDevice.CurrentActivity;
            Fragment = AndroidDevice.Run(() => Main.FragmentManager.Fragments.OfType<AppRecognitionFragment>().Single());
        }

        /// <summary>Whether the modal panel is on screen with an info layout titled so.</summary>
        public bool PanelShows(string title)
        {
            var panel = Main.FindViewById<RelativeLayout>(Resource.Id.scrollableScroll);
            var layout = panel.ChildCount > 0 ? panel.GetChildAt(0) as DalleVan.ModalViewLayouts.InfoContentLayout : null;
            var text = layout?.FindViewById<TextView>(Resource.Id.content_title);
            return text != null && text.IsShown && text.Text == title;
        }

        static void CloseApp()
        {
            AndroidDevice.Run(() => AndroidDevice.Activities.ToList().ForEach(a => a.Finish()));
            AndroidDevice.RunUntilIdle();
        }

        public void Dispose()
        {
            CloseApp();
            RecognitionEngine.RevokeLicence();
            _server.Dispose();
            Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", _service);
            Environment.SetEnvironmentVariable("HOME", _home);
            try { Directory.Delete(Path.Combine(_folder, "device"), true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// AR recognition: a synced marker shown to the camera opens its content in the modal panel.
    /// Each test begins behind the licence check and grants it itself.
    /// </summary>
    [Collection("device")]
    public class ArRecognitionTests : IClassFixture<ArApp>
    {
        readonly ArApp _app;

        public ArRecognitionTests(ArApp app)
        {
            _app = app;
            RecognitionEngine.RevokeLicence();
        }

        [Fact]
        public void ASyncedMarkerShownToTheCameraOpensItsInfoContentInThePanel()
        {
            int crashes = AndroidDevice.Crashes.Count;
            RecognitionEngine.GrantLicenceForTest();
            AndroidDevice.ShowToCamera("crs-1");
            Assert.True(AndroidDevice.WaitUntil(() => _app.PanelShows("Museo"), 15000));
            Assert.Equal(crashes, AndroidDevice.Crashes.Count);
        }

        [Fact]
        public async System.Threading.Tasks.Task TheSplashCopiesTheMediaAndKeepsTheSyncedMarkersDataInTheAppsDatabase()
        {
            Assert.True(File.Exists(Path.Combine(AndroidDevice.DataFolder, "sdcard", "Android", "data", "dallevan.dallevan", "media", "placeholder.txt")));
            var offline = new GartaTo.Commons.Logic.DataProvider.SearchDataOptions(GartaTo.Commons.Logic.DataProvider.DataSearchMode.Offline);
            // crs-2 is never shown to the camera here: only this launch's sync can have stored this date.
            var data = await GartaTo.Data.Provider.GetDataProvider(_app.Main).GetMarkerData("crs-2", 0, offline);
            Assert.Equal(_app.MarkersUpdated.Ticks, data.MarkerInfo.UpdateDate.ToUniversalTime().Ticks);
        }

        [Fact]
        public void UnlicensedTheEngineReportsNothingLicensedAnUnknownIdIsNotFound()
        {
            // The workflow listens again (the app's own restart, as when the panel is folded).
            AndroidDevice.Run(() => _app.Fragment.StartRecognition(false));
            Assert.True(_app.Fragment.IsRecognizing);

            // Unlicensed: neither the synced marker nor an unknown id is reported.
            AndroidDevice.ShowToCamera("crs-1");
            AndroidDevice.ShowToCamera("no-such-marker");
            Thread.Sleep(1000);
            AndroidDevice.RunUntilIdle();
            Assert.True(_app.Fragment.IsRecognizing);

            // Licensed, the unknown id is not found and the workflow stops recognition; it could not
            // have, had the synced marker been found above (that stops the workflow with success).
            RecognitionEngine.GrantLicenceForTest();
            AndroidDevice.ShowToCamera("no-such-marker");
            Assert.True(AndroidDevice.WaitUntil(() => !_app.Fragment.IsRecognizing, 5000));
        }
    }
}
