using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DraneTix.WebService;
using DraneTix.WebService.Models.Recognition;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Newtonsoft.Json;
using Xunit;
using static GartaTo.Commons.Logic.DataProvider;

namespace DalleVan.Tests.Server
{
    /// <summary>
    /// DataProvider's calls that reach the cloud, against the server stand-in.
    /// </summary>
    public class DataProviderOnlineTests
    {
        static readonly SearchDataOptions FirstOnline = new SearchDataOptions(DataSearchMode.FirstOnline);

        /// <summary>
        /// Downloads each marker the way the AR SDK stand-in does (its MarkerSqlite from the server)
        /// and hands back the MarkerData kept as the marker's custom data.
        /// </summary>
        class SyncManager : IMarkerSyncManager
        {
            readonly string _baseUri;
            public readonly List<string> Downloaded = new List<string>(), Deleted = new List<string>();
            public SyncManager(string baseUri) { _baseUri = baseUri; }

            public async Task<MarkerData> DownloadMarker(string crsMarkerId)
            {
                Downloaded.Add(crsMarkerId);
                Response response = await Request.SendServerRequestAsync(_baseUri + "/api/recognition/markers/" + crsMarkerId, null, "GET");
                return MarkerData.LoadFromJson(JsonConvert.DeserializeObject<MarkerSqlite>(response.Data.ToString()).MarkerCustomData);
            }

            public void DeleteMarker(string crsMarkerId) { Deleted.Add(crsMarkerId); }
        }

        [Fact]
        public async Task CloudMarkerSyncDownloadsNewAndStaleMarkersAndDeletesRemovedOnes()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var db = server.Device.GetConnection("gartato.db");
                db.Insert(new Marker { Id = 1, CrsId = "crs-1", UpdateDate = new DateTime(2020, 1, 1) });
                db.Insert(new Marker { Id = 9, CrsId = "crs-9", UpdateDate = new DateTime(2020, 1, 1) });
                var manager = new SyncManager(server.BaseUri);
                var progress = new ProgressRecorder();

                await provider.SyncCloudMarkers(manager, progress);

                Assert.Equal(new[] { "crs-1", "crs-2" }, manager.Downloaded);
                Assert.Equal(new[] { "crs-9" }, manager.Deleted);
                Assert.Equal(new[] { 0, 0.5, 1, 1 }, progress.Values);
                Assert.Equal(new[] { 1, 2 }, db.Table<Marker>().ToList().Select(m => m.Id).OrderBy(i => i));

                // Up to date now; only the logged user's markers: crs-2 belongs to another user.
                db.Insert(new User { Id = 7 });
                await provider.SyncCloudMarkers(manager, progress, true);
                Assert.Equal(2, manager.Downloaded.Count);
                Assert.Equal(new[] { "crs-9", "crs-2" }, manager.Deleted);
            }
        }

        [Fact]
        public async Task MarkerDataComesWithThePatternsContent()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var data = await provider.GetMarkerData("crs-1", 2, FirstOnline);
                Assert.Equal(2, data.PatternInfo.PatternCode);
                Assert.Equal("Torre", Assert.IsType<InfoContent>(data.MarkerContent).Title);
                Assert.Equal("Museo", data.MarkerBrand.Name);
                Assert.Equal(1, (await provider.GetMarkerData("crs-1", 0, FirstOnline)).MarkerContent.Id);
                Assert.Null(await provider.GetMarkerData("crs-404", 0, FirstOnline));
            }
        }

        [Fact]
        public async Task ContentsAreFilteredOnlineAndReadLocallyWhenTheServerIsDown()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var byView = new InfoContentsDataFilters(3, 0, false, DataSearchMode.FirstOnline);
                Assert.Equal(new[] { 3, 4 }, (await provider.GetInfoContentsData(byView)).Select(d => d.Content.Id));
                var byAuthor = new InfoContentsDataFilters(3, 5, false, DataSearchMode.FirstOnline);
                Assert.Equal(4, Assert.Single(await provider.GetInfoContentsData(byAuthor)).Content.Id);
                server.Device.GetConnection("gartato.db").Insert(new User { Id = 7 });
                var mine = new InfoContentsDataFilters(0, 0, true, DataSearchMode.FirstOnline);
                Assert.Equal(new[] { 1, 2, 4 }, (await server.Device.NewDataProvider().GetInfoContentsData(mine)).Select(d => d.Content.Id));

                server.Device.BaseUri = "http://127.0.0.1:" + TestDevice.ClosedPort();
                Assert.Equal(new[] { 3, 4 }, (await provider.GetInfoContentsData(byView)).Select(d => d.Content.Id).OrderBy(i => i));
            }
        }

        [Fact]
        public async Task OneContentComesWithItsSkinAndGroup()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var data = await provider.GetInfoContentData(1, FirstOnline);
                Assert.Equal(new[] { "Art", "History" }, data.Content.Genres);
                Assert.Equal("#F5F5F5", data.Skin.ModalViewBackgroundColor);
                Assert.Equal(1, data.ContentGroup.Id);
                Assert.Null(await provider.GetInfoContentData(99, FirstOnline));
            }
        }

        [Fact]
        public async Task NearContentsAreThoseWithinTheRadius()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var here = new GeoLocation(44.494f, 11.343f, 0);
                Assert.Equal(new[] { 1, 3 }, (await provider.GetNearGeoContents(here, false, 1000, 0)).Select(c => c.Id));
                Assert.Equal(3, Assert.Single(await provider.GetNearGeoContents(here, false, 1000, 3)).Id);
                Assert.Equal(new[] { 3, 4 }, (await provider.GetNearGeoContents(here, false, 500000, 3)).Select(c => c.Id));
            }
        }

        [Fact]
        public async Task ReviewsOfAContent()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                Assert.Equal(new[] { 1, 2 }, (await provider.GetContentReviews(1, FirstOnline)).Select(r => r.Id));
                Assert.Equal(2, (await provider.GetContentReview(1, 2)).Id);
                Assert.Null(await provider.GetContentReview(1, 3));
            }
        }

        [Fact]
        public async Task AuthenticationKnowsTheAccountsItHolds()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                Assert.Equal(AuthenticationResult.UserUnknown,
                    await provider.AuthenticateUser(new User.Account { Id = "bruno@example.com" }, new User { Username = "bruno" }));
                Assert.Null(provider.GetLoggedUser());

                Assert.Equal(AuthenticationResult.Success,
                    await provider.AuthenticateUser(new User.Account { Id = "anna@example.com" }, new User { Username = "anna" }));
                Assert.Equal(7, provider.GetLoggedUser().Id);

                // A second account of the same user is kept beside the first.
                await provider.AuthenticateUser(new User.Account { Id = "anna@work.example" }, new User { Username = "anna" });
                Assert.Equal(new[] { "anna@example.com", "anna@work.example" }, provider.GetLoggedUserAccounts().Select(a => a.Id).OrderBy(id => id));
            }
        }

        static async Task<DataProvider> LoggedIn(TestServer server)
        {
            var provider = server.Device.NewDataProvider();
            await provider.AuthenticateUser(new User.Account { Id = "anna@example.com" }, new User { Username = "anna" });
            return provider;
        }

        static FavoriteContent Favourite(int id) { return new FavoriteContent(id, "F" + id, 1, 3, "d", null, 0, 0, 0, 0, 1.0); }

        [Fact]
        public async Task FavouritesAndLikesOfTheLoggedUserAreSavedAndRemovedOnTheServer()
        {
            using (var server = new TestServer())
            {
                var provider = await LoggedIn(server);
                var anna = server.Data.User(7);
                await provider.SaveFavoriteContent(Favourite(1), null);
                await provider.SaveLikedContent(new LikedContent(3, "L", 1, 3, "d", null, 0, 0, 0, 0));
                Assert.Equal(1, Assert.Single(anna.Favorites).Id);
                Assert.Equal(3, Assert.Single(anna.Likes).Id);

                await provider.RemoveFavoriteContent(provider.GetFavoriteContent(1));
                await provider.RemoveLikedContent(provider.GetLikedContents()[0]);
                Assert.Empty(anna.Favorites);
                Assert.Empty(anna.Likes);
            }
        }

        [Fact]
        public async Task UserDataSyncSendsWhatChangedWhileTheServerWasDownOrTheDeviceOffline()
        {
            using (var server = new TestServer())
            {
                var provider = await LoggedIn(server);
                await provider.SaveFavoriteContent(Favourite(3), null);
                await provider.SaveLikedContent(new LikedContent(5, "L", 1, 3, "d", null, 0, 0, 0, 0));

                server.Device.BaseUri = "http://127.0.0.1:" + TestDevice.ClosedPort();
                await provider.SaveFavoriteContent(Favourite(1), null);
                await provider.RemoveFavoriteContent(provider.GetFavoriteContent(3));
                Assert.Equal(3, Assert.Single(server.Data.User(7).Favorites).Id);

                server.Device.Online = false;
                await provider.SaveLikedContent(new LikedContent(3, "L", 1, 3, "d", null, 0, 0, 0, 0));
                await provider.RemoveLikedContent(provider.GetLikedContents().Single(l => l.Id == 5));

                server.Device.BaseUri = server.BaseUri;
                server.Device.Online = true;
                await provider.SyncUserData();
                Assert.Equal(1, Assert.Single(server.Data.User(7).Favorites).Id);
                Assert.Equal(1, Assert.Single(provider.GetFavoriteContents()).Id);
                Assert.Equal(3, Assert.Single(server.Data.User(7).Likes).Id);
            }
        }

        [Fact]
        public async Task PushRegistrationIsKeptOnlyOnceTheServerTookIt()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                var db = server.Device.GetConnection("gartato.db");
                await provider.CheckDeviceRegistrationToPushNotifications(new DeviceRegistration { Username = "bruno" });
                Assert.Empty(server.Data.PushRegistrations);
                Assert.Equal(0, db.Table<DeviceRegistration>().Count());

                await provider.CheckDeviceRegistrationToPushNotifications(new DeviceRegistration { Username = "anna" });
                Assert.Equal("anna", Assert.Single(server.Data.PushRegistrations).Username);
                Assert.Equal("anna", db.Table<DeviceRegistration>().First().Username);
            }
        }

        [Fact]
        public async Task CongressIsFoundByCodeAndTakesVotes()
        {
            using (var server = new TestServer())
            {
                var provider = server.Device.NewDataProvider();
                Assert.Equal(1, (await provider.GetCongressByCode("EXPO24")).Id);
                Assert.Null(await provider.GetCongressByCode("NONE"));

                Assert.True(await provider.SaveCongressLiveQuestionVote(new CongressLiveVote(1, 4, true)));
                Assert.False(await provider.SaveCongressLiveQuestionVote(new CongressLiveVote(99, 4, true)));
                var vote = Assert.Single(server.Data.Votes);
                Assert.Equal(4, vote.Rating);
                Assert.True(vote.YesVote);
            }
        }
    }
}
