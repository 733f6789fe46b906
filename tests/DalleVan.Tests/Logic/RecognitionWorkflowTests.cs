using System.Collections.Generic;
using System.Threading.Tasks;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Newtonsoft.Json;
using Xunit;

namespace DalleVan.Tests.Logic
{
    public class RecognitionWorkflowTests
    {
        /// <summary>
        /// Records each call as the fragment receives it, and saves shown content as the app does.
        /// </summary>
        class Listener : IRecognitionWorkflowListener
        {
            public readonly List<string> Calls = new List<string>();
            public DataProvider Provider;
            public bool ModalViewVisible;
            public int VideoChecks;
            public readonly TaskCompletionSource<Content> Shown = new TaskCompletionSource<Content>();

            public bool IsInternetConnectionAvailable() { return false; }
            public void HideProgressBar() { Calls.Add("HideProgressBar"); }
            public void ShowProgressBar(string title, string message) { Calls.Add("ShowProgressBar " + message); }
            public Task ShowModalView(Content content, ContentGroup group, string markerId, int patternCode)
            {
                Calls.Add("ShowModalView " + content.Id + " " + markerId);
                ModalViewVisible = true;
                Shown.TrySetResult(content);
                return Task.CompletedTask;
            }
            public void HideModalView() { Calls.Add("HideModalView"); ModalViewVisible = false; }
            public Task ChangeAppSkin(AppSkin skin) { Calls.Add("ChangeAppSkin " + skin.Id); return Task.CompletedTask; }
            public Task RestoreDefaultAppSkin() { Calls.Add("RestoreDefaultAppSkin"); return Task.CompletedTask; }
            public void StopRecognition(bool success) { Calls.Add("StopRecognition " + success); }
            public bool IsModalViewVisible() { return ModalViewVisible; }
            public void ShowUpgradeAlertDialog(string title, string message, string ok, string cancel, string url) { Calls.Add("Upgrade " + ok + " " + url); }
            public void ChangeRecognitionMode(bool online) { Calls.Add("ChangeRecognitionMode " + online); }
            public void SetRecognitionMenuItemVisible(bool visible) { }
            public void SaveMarkerContent(Content content) { Provider.SaveMarkerContent(content); }
            public bool VideosPlaying() { return VideoChecks++ < 1; }
        }

        const string FIRST_RUN = "ShowProgressBar This is the first time you run this app. After receiving content data, it will be saved locally to improve performance.\nPlease make sure you have a working internet connection and wait";
        const string NO_CONNECTION = "ShowProgressBar This app requires an Internet connection to run, but you are currently not connected.";

        static string MarkerJson()
        {
            var content = new InfoContent(30, "Museum", "d", null, 0, 0, 6, 0, 1, null, null, null, null, null, null,
                0f, 0f, 0f, null, null, null, 0, null, null, null, 0, 0, 0, null, null, 0, null, null);
            var marker = JsonConvert.DeserializeObject<Marker>("{\"id\":12,\"crsId\":\"crs-12\",\"linkedContentId\":30}");
            var skin = new AppSkin(6, 0, 0, 0, "#000000", true, "#FFFFFF", "Museum", null, "#111111", false, "#222222");
            return new MarkerData(marker, null, null, content, skin, null).ToString();
        }

        [Fact]
        public async Task AFoundMarkerStopsRecognitionThenShowsItsSkinAndContent()
        {
            using (var device = new TestDevice())
            {
                var listener = new Listener { Provider = device.NewDataProvider() };
                var workflow = new RecognitionWorkflow(listener.Provider, listener);
                workflow.Start(true);
                var data = await workflow.MarkerFound("crs-12", MarkerJson(), 0);
                Assert.IsType<InfoContent>(data.MarkerContent);

                Assert.Equal(30, (await listener.Shown.Task.WaitAsync(System.TimeSpan.FromSeconds(10))).Id);
                Assert.Equal(new[] { FIRST_RUN, "HideProgressBar", "ChangeRecognitionMode False", "HideProgressBar",
                    "StopRecognition True", "ChangeAppSkin 6", "ShowModalView 30 crs-12" }, listener.Calls);

                var offline = await listener.Provider.GetMarkerData("crs-12", 0, new DataProvider.SearchDataOptions(DataProvider.DataSearchMode.Offline));
                Assert.Equal("Museum", offline.MarkerContent.Title);
                Assert.Equal(6, offline.MarkerSkin.Id);
            }
        }

        [Fact]
        public void StoppingTwiceStopsRecognitionOnce()
        {
            var listener = new Listener();
            var workflow = new RecognitionWorkflow(null, listener);
            workflow.Stop(false);
            workflow.Start(false);
            workflow.Stop(false);
            workflow.Stop(false);
            Assert.Equal(new[] { "HideProgressBar", "StopRecognition False" }, listener.Calls);
        }

        [Fact]
        public void ConnectionChangesAreShownOnlyWhileRecognizing()
        {
            var listener = new Listener();
            var workflow = new RecognitionWorkflow(null, listener);
            workflow.InternetConnectionStateChange(false);
            workflow.Start(false);
            workflow.InternetConnectionStateChange(false);
            workflow.InternetConnectionStateChange(true);
            workflow.InternetConnectionNeeded();
            workflow.InternetConnectionNeeded();
            Assert.Equal(new[] { NO_CONNECTION, FIRST_RUN, NO_CONNECTION }, listener.Calls);
        }

        [Fact]
        public void AnEngineUpgradeIsOffered()
        {
            var listener = new Listener();
            new RecognitionWorkflow(null, listener).MarkerEngineToUpdate();
            Assert.Equal(new[] { "HideProgressBar", "Upgrade Upgrade http://www.vendor.example/apk/beta.apk" }, listener.Calls);
        }
    }
}
