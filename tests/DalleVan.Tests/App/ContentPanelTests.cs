using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.StandIn;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using ArSdk;
using DalleVan.ModalViewLayouts;
using Xunit;

namespace DalleVan.Tests.App
{
    /// <summary>The content panel of the launched app, reached through the AR path.</summary>
    static class Panel
    {
        /// <summary>The layout the open panel shows, or null when it is closed.</summary>
        public static View Shown(ArApp app) => AndroidDevice.Run(() =>
        {
            var panel = app.Main.FindViewById<RelativeLayout>(Resource.Id.scrollableScroll);
            return panel.IsShown && panel.ChildCount > 0 ? panel.GetChildAt(0) : null;
        });

        /// <summary>
        /// Back to the main shell, then, unless the panel already shows the content in the layout T,
        /// the marker shown to the camera. Recognition is restarted through the fragment's own
        /// StartRecognition first: nothing in the app restarts it once a marker was found.
        /// </summary>
        public static T Show<T>(ArApp app, string crsId, int titleId, string title) where T : View
        {
            for (int i = 0; i < 3 && AndroidDevice.CurrentActivity != app.Main; i++)
            {
                AndroidDevice.Back();
                AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity == app.Main, 2000);
            }
            bool shows() => Shown(app) is T layout && layout.FindViewById<TextView>(titleId).Text == title;
            if (!shows())
            {
                RecognitionEngine.GrantLicenceForTest();
                AndroidDevice.Run(() => app.Main.FragmentManager.Fragments.OfType<AppRecognitionFragment>().Single().StartRecognition(false));
                AndroidDevice.ShowToCamera(crsId);
                Assert.True(AndroidDevice.WaitUntil(shows, 15000), crsId + " did not open its panel");
            }
            return (T)Shown(app);
        }

        /// <summary>The first view of type T in the tree, depth first.</summary>
        public static T Find<T>(View view) where T : View
            => view as T ?? (view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).Select(i => Find<T>(g.GetChildAt(i))).FirstOrDefault(v => v != null) : null);

        /// <summary>Taps each view by id name; the intents that left the app meanwhile.</summary>
        public static Intent[] Sent(params string[] taps)
        {
            int before = AndroidDevice.SentIntents.Count;
            foreach (var id in taps)
                Assert.True(AndroidDevice.Tap(id), "nothing to tap: " + id);
            lock (AndroidDevice.SentIntents)
                return AndroidDevice.SentIntents.Skip(before).ToArray();
        }
    }

    /// <summary>Marker crs-1: content 1 (ContentView 1) in the info layout.</summary>
    [Collection("device")]
    public class ContentPanelInfoTests : IClassFixture<ArApp>
    {
        readonly ArApp _app;
        readonly InfoContentLayout _panel;

        public ContentPanelInfoTests(ArApp app)
        {
            _app = app;
            _panel = Panel.Show<InfoContentLayout>(app, "crs-1", Resource.Id.content_title, "Museo");
        }

        [Fact]
        public void TheContentShowsInTheInfoLayoutWithItsSkin()
        {
            AndroidDevice.Run(() =>
            {
                Assert.Equal(Color.ParseColor("#F5F5F5"), _panel.FindViewById(Resource.Id.content_header).BackgroundColor);
                Assert.Equal(Color.ParseColor("#5D4037"), _panel.FindViewById<TextView>(Resource.Id.content_title).TextColor);
                Assert.Equal("Il museo civico", _panel.FindViewById<TextView>(Resource.Id.description).Text);
            });
        }

        [Fact]
        public void TheContactRowsSendWebsiteEmailPhoneAndYouTubeIntents()
        {
            var sent = Panel.Sent("contact_website_layout", "contact_email_layout", "contact_phone_layout", "contact_youtube_layout");
            Assert.Equal(new[] { Intent.ActionView, Intent.ActionSend, Intent.ActionDial, Intent.ActionView }, sent.Select(i => i.Action));
            Assert.Equal("https://museo.example/", sent[0].Data.ToString());
            Assert.Equal(("message/rfc822", "info@museo.example"), (sent[1].Type, ((string[])sent[1].Extras[Intent.ExtraEmail]).Single()));
            Assert.Equal("tel:+39 051 123456", sent[2].Data.ToString());
            Assert.Equal("https://www.youtube.com/watch?v=museo", sent[3].Data.ToString());
        }

        [Fact]
        public void BuyOpensTheShopAtItsItalianPriceAndShareSendsTheMarkersLink()
        {
            Assert.Equal("1.234,5 €", AndroidDevice.Run(() => _panel.FindViewById<TextView>(Resource.Id.contentPrice).Text));
            var sent = Panel.Sent("buyButton", "share_button");
            Assert.Equal((Intent.ActionView, "https://shop.museo.example/biglietto"), (sent[0].Action, sent[0].Data.ToString()));
            Assert.Equal((Intent.ActionSend, "text/plain"), (sent[1].Action, sent[1].Type));
            Assert.Contains("share.aspx?mid=crs-1", sent[1].GetStringExtra(Intent.ExtraText));
            Assert.Equal(2, sent.Length);
        }

        [Fact]
        public async Task TheAttachmentIsDownloadedAndOpensInThePdfViewer()
        {
            // The app keeps the external storage folder of its first launch in this process (a
            // static); an earlier fixture may have deleted that device folder since.
            var storage = (string)typeof(ContentProvider).GetField("_basePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Directory.CreateDirectory(Path.Combine(storage, "files"));
            var cached = Path.Combine(storage, "files", "docs", "1", "guida.pdf");
            if (File.Exists(cached))
                File.Delete(cached);
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 guida");
            using var http = new HttpListener();
            http.Prefixes.Add(_app.Docs);
            http.Start();
            var served = Task.Run(async () =>
            {
                var context = await http.GetContextAsync();
                context.Response.OutputStream.Write(pdf, 0, pdf.Length);
                context.Response.Close();
                return context.Request.Url.AbsolutePath;
            });

            Assert.True(AndroidDevice.Tap("contact_attachment_layout"));
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity is PdfViewActivity
                && AndroidDevice.CurrentActivity.FindViewById<WebView>(Resource.Id.webview).Url?.Contains("index.html") == true, 10000));
            var viewer = (PdfViewActivity)AndroidDevice.CurrentActivity;
            AndroidDevice.Run(() =>
            {
                Assert.Equal("Guida", viewer.SupportActionBar.Title);
                Assert.Matches("^file:///android_asset/pdfviewer/index.html\\?file=.*/files/docs/1/guida$", viewer.FindViewById<WebView>(Resource.Id.webview).Url);
            });
            Assert.Equal("/docs/guida.pdf", await served);
            Assert.Equal(pdf, File.ReadAllBytes(cached));

            AndroidDevice.Back();
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity == _app.Main));
        }
    }

    /// <summary>Marker crs-2: content 2 (ContentView 5, no skin) in the house layout.</summary>
    [Collection("device")]
    public class ContentPanelHouseTests : IClassFixture<ArApp>
    {
        readonly ArApp _app;
        readonly HabitationContentLayout _panel;

        public ContentPanelHouseTests(ArApp app)
        {
            _app = app;
            _panel = Panel.Show<HabitationContentLayout>(app, "crs-2", Resource.Id.title, "Casa");
        }

        string Favourite() => AndroidDevice.Run(() => _panel.FindViewById<ImageView>(Resource.Id.favorite_social).ImageSource);

        [Fact]
        public void TheFavouriteIconSavesTheHouseAndRemovesItAgain()
        {
            var provider = GartaTo.Data.Provider.GetDataProvider(_app.Main);
            bool saved = provider.GetFavoriteContent(2) != null;
            Assert.EndsWith(saved ? "/ic_favorite_red" : "/ic_favorite_border_red", Favourite());
            for (int i = 0; i < 2; i++)
            {
                AndroidDevice.Tap("favorite_social");
                saved = !saved;
                Assert.True(AndroidDevice.WaitUntil(() => provider.GetFavoriteContent(2) != null == saved, 5000));
                Assert.EndsWith(saved ? "/ic_favorite_red" : "/ic_favorite_border_red", Favourite());
            }
        }

        [Fact]
        public void TheRoomsSwitchThePanoramaAndFullScreenShowsTheRoomShown()
        {
            string Pano() => AndroidDevice.Run(() => _panel.FindViewById<WebView>(Resource.Id.headerMainContent).Url);
            foreach (var (room, image) in new[] { ("secondRoom", "HDR5"), ("thirdRoom", "HDR6"), ("fourthRoom", "HDR"), ("firstRoom", "HDR9") })
            {
                Assert.True(AndroidDevice.Tap(room));
                Assert.Equal("file:///android_asset/vrview/index.html?image=./images/" + image + ".jpg&is_stereo=false", Pano());
            }
            AndroidDevice.Tap("thirdRoom");
            Assert.EndsWith("HDR6.jpg&is_stereo=false", Pano());
            Assert.True(AndroidDevice.Tap("full_screen"));
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity is PanoramaFullScreenActivity));
            Assert.Equal(Pano(), AndroidDevice.Run(() => Panel.Find<WebView>(AndroidDevice.CurrentActivity.Window.DecorView).Url));
            AndroidDevice.Back();
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity == _app.Main));
        }

        [Fact]
        public void HouseDetailReplacesTheHouseInThePanelUntilItsCloseButton()
        {
            Assert.True(AndroidDevice.Tap("contact_home_layout"));
            Assert.NotNull(AndroidDevice.Run(() => Panel.Shown(_app)?.FindViewById(Resource.Id.dynamicImageview)));
            Assert.True(AndroidDevice.Tap("closeButtonHouse"));
            Assert.Same(_panel, Panel.Shown(_app));
        }

        [Fact]
        public void TheAddressRowOpensTheGeoArScreen()
        {
            Assert.True(AndroidDevice.Tap("contact_address_layout"));
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity is AppGeoActivity));
            Assert.Single(AndroidDevice.Run(() => AndroidDevice.CurrentActivity.FragmentManager.Fragments.OfType<AppGeoFragment>()));
            string geo = AndroidDevice.Screen();
            foreach (var name in new[] { "Northwind Headquarters", "Parco ferrari", "Campo atletica", "Burger King" })
                Assert.Contains($"TextView \"{name}\"", geo);
            AndroidDevice.Back();
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity == _app.Main));
        }
    }
}
