using System.Linq;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using GartaTo.Models;
using SQLite;
using Xunit;

namespace DalleVan.Tests.Logic
{
    public class DataProviderOfflineTests
    {
        static InfoContent NewInfoContent(int id, int contentView, int authorId)
        {
            return new InfoContent(id, "Title " + id, "Description", "http://img/" + id, 7, 9, 3, 4, contentView,
                new[] { "a.jpg", "b.jpg" }, "Via Roma 1", null, null, "info@example.com", "123", 44.5f, 11.3f, 0f,
                "http://attachment", "Guide", "The guide", 12.5, null, null, null, 2, 4.5, authorId, "Author",
                new[] { "Rock", "Jazz" }, 0, null, null);
        }

        [Fact]
        public void CreatesTheDatabaseAtVersion8()
        {
            using (var device = new TestDevice())
            {
                device.NewDataProvider();
                var db = device.GetConnection("gartato.db");
                Assert.Equal(8, db.Get<ILocalStorage.DbInfo>("gartato.db").Version);
                Assert.Null(device.NewDataProvider().GetLoggedUser());
            }
        }

        [Fact]
        public void UpgradesAVersion7DatabaseWithTheUsername()
        {
            using (var device = new TestDevice())
            {
                var db = device.GetConnection("gartato.db");
                db.CreateTable<ILocalStorage.DbInfo>();
                db.Insert(new ILocalStorage.DbInfo("gartato.db", 7));
                db.Execute("CREATE TABLE User (Id integer primary key not null)");
                db.Execute("INSERT INTO User (Id) VALUES (5)");

                var provider = device.NewDataProvider();

                Assert.Equal(8, db.Get<ILocalStorage.DbInfo>("gartato.db").Version);
                db.Execute("UPDATE User SET Username = ?", "anna");
                Assert.Equal("anna", provider.GetLoggedUser().Username);
            }
        }

        [Fact]
        public void UpgradesADatabaseWithoutVersion()
        {
            using (var device = new TestDevice())
            {
                var db = device.GetConnection("gartato.db");
                db.Execute("CREATE TABLE User (Id integer primary key not null)");

                device.NewDataProvider();

                Assert.Equal(8, db.Get<ILocalStorage.DbInfo>("gartato.db").Version);
            }
        }

        [Fact]
        public async Task FavouritesAreSavedReadAndRemoved()
        {
            using (var device = new TestDevice())
            {
                var provider = device.NewDataProvider();
                var favourite = NewInfoContent(21, 5, 0).CopyToFavoriteContent();
                await provider.SaveFavoriteContent(favourite, new AppSkin(3, 0, 0, 0, "#000000", true, "#FFFFFF", "T", null, "#111111", false, "#222222"));

                var stored = provider.GetFavoriteContent(21);
                Assert.Equal(12.5, stored.Price);
                Assert.Equal("Title 21", stored.Title);
                Assert.Equal("#111111", provider.GetContentSkin(stored).ModalViewBackgroundColor);

                await provider.RemoveFavoriteContent(stored);
                Assert.Null(provider.GetFavoriteContent(21));
                Assert.Empty(provider.GetFavoriteContents());
            }
        }

        [Fact]
        public async Task LikesAreSavedReadAndRemoved()
        {
            using (var device = new TestDevice())
            {
                var provider = device.NewDataProvider();
                await provider.SaveLikedContent(new LikedContent(8, "Liked", 1, 1, "d", null, 0, 0, 0, 0));
                Assert.True(provider.IsLikedContent(8));
                Assert.Single(provider.GetLikedContents());

                await provider.RemoveLikedContent(provider.GetLikedContents()[0]);
                Assert.False(provider.IsLikedContent(8));
            }
        }

        [Fact]
        public async Task ContentsAreReadBackOfflineWithTheirFilters()
        {
            using (var device = new TestDevice())
            {
                var provider = device.NewDataProvider();
                provider.SaveMarkerContent(NewInfoContent(1, 3, 10));
                provider.SaveMarkerContent(NewInfoContent(2, 3, 11));
                provider.SaveMarkerContent(NewInfoContent(3, 1, 10));

                var byView = await provider.GetInfoContentsData(new DataProvider.InfoContentsDataFilters(3, 0, false, DataProvider.DataSearchMode.Offline));
                Assert.Equal(new[] { 1, 2 }, byView.Select(d => d.Content.Id).OrderBy(i => i));
                var byAuthor = await provider.GetInfoContentsData(new DataProvider.InfoContentsDataFilters(3, 10, false, DataProvider.DataSearchMode.Offline));
                Assert.Equal(1, Assert.Single(byAuthor).Content.Id);

                var one = (await provider.GetInfoContentData(2, new DataProvider.SearchDataOptions(DataProvider.DataSearchMode.Offline))).Content;
                Assert.Equal(11, one.AuthorId);
                Assert.Equal("http://attachment", one.AttachmentUrl);
                Assert.Equal(4.5, one.ReviewsRating);
                Assert.Equal(new[] { "Rock", "Jazz" }, one.Genres);
                Assert.Equal(new[] { "a.jpg", "b.jpg" }, one.SlideShowImages);
            }
        }

        [Fact]
        public async Task OnlyTheLoggedUsersContentsNeedAUser()
        {
            using (var device = new TestDevice())
            {
                var provider = device.NewDataProvider();
                provider.SaveMarkerContent(NewInfoContent(1, 3, 10));
                var mine = new DataProvider.InfoContentsDataFilters(0, 0, true, DataProvider.DataSearchMode.Offline);
                Assert.Empty(await provider.GetInfoContentsData(mine));

                device.GetConnection("gartato.db").Insert(new User { Id = 7 });
                Assert.Equal(1, Assert.Single(await device.NewDataProvider().GetInfoContentsData(mine)).Content.Id);
            }
        }

        [Fact]
        public async Task SyncingUserDataDoesNotBringDeletedFavouritesOrLikesBack()
        {
            using (var device = new TestDevice())
            using (TestDevice.AcceptingService(out string serviceUri))
            {
                var provider = device.NewDataProvider();
                device.GetConnection("gartato.db").Insert(new User { Id = 9 });
                await provider.SaveFavoriteContent(new FavoriteContent(4, "F", 1, 1, "d", null, 0, 0, 0, 0, 1.0), null);
                await provider.SaveLikedContent(new LikedContent(5, "L", 1, 1, "d", null, 0, 0, 0, 0));

                // Online but the service cannot be reached: the removals wait for the next sync.
                device.Online = true;
                await provider.RemoveFavoriteContent(provider.GetFavoriteContent(4));
                await provider.RemoveLikedContent(provider.GetLikedContents()[0]);
                Assert.True(provider.GetFavoriteContent(4).ToDelete);
                Assert.Empty(provider.GetFavoriteContents());

                device.BaseUri = serviceUri;
                await provider.SyncUserData();

                Assert.Null(provider.GetFavoriteContent(4));
                Assert.Empty(provider.GetFavoriteContents());
                Assert.False(provider.IsLikedContent(5));
                Assert.Empty(provider.GetLikedContents());
            }
        }
    }
}
