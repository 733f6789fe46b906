using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Graphics;
using Android.Hardware;
using Android.StandIn;
using Android.Widget;
using ArSdk;
using DalleVan.ModalViewLayouts;
using Xunit;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DalleVan.Tests.App
{
    /// <summary>
    /// The main shell's jobs on the launched app: toolbar skin, drawer, map of contents, credits,
    /// video overlay and the sensor-driven video angle. Each test reaches its screen through the drawer.
    /// </summary>
    [Collection("device")]
    public class MainShellTests : IClassFixture<ArApp>
    {
        readonly ArApp _app;
        public MainShellTests(ArApp app) => _app = app;

        /// <summary>Opens the drawer and taps its entry; the screen after.</summary>
        static string Go(string entry)
        {
            Assert.True(AndroidDevice.Tap("home"));
            Assert.True(AndroidDevice.Tap(entry));
            return AndroidDevice.Screen();
        }

        /// <summary>Whether the activity's toolbar wears the default skin: white, black title, the app's logo.</summary>
        static bool WearsDefaultSkin(Activity main) => AndroidDevice.Run(() =>
        {
            var bar = main.FindViewById<Toolbar>(Resource.Id.my_toolbar);
            var title = Enumerable.Range(0, bar.ChildCount).Select(bar.GetChildAt).OfType<TextView>().Single();
            return bar.BackgroundColor == Color.White && title.TextColor == Color.Black && title.Text == "" && bar.Logo != null;
        });

        GoogleMap Map() => AndroidDevice.Run(() => _app.Main.FindViewById<MapView>(Resource.Id.map_view)?.Map);

        [Fact]
        public void TheDrawerSwitchesBetweenArMapAndTutorialUnderTheDefaultSkin()
        {
            string map = Go("mapView");
            Assert.Contains("MapView #map_view", map);
            Assert.DoesNotContain("NavigationView", map);
            Assert.Contains("ViewPager #swipeViewPager", Go("stepView"));
            Assert.DoesNotContain("MapView", Go("arView"));
            Assert.True(AndroidDevice.WaitUntil(() => _app.Main.FragmentManager.Fragments.OfType<AppRecognitionFragment>().Any() && RecognitionEngine.Recognizing));
            Assert.True(WearsDefaultSkin(_app.Main));
        }

        [Fact]
        public void RefusedTheCameraTheShellStillWearsTheDefaultSkin()
        {
            // A second shell over the first, the camera refused: no recognition fragment, whose
            // transaction would restore the skin anyway.
            AndroidDevice.Run(() => AndroidDevice.GrantedPermissions.Remove(Android.Manifest.Permission.Camera));
            AndroidDevice.PermissionAnswer = p => p != Android.Manifest.Permission.Camera;
            Activity main = null;
            try
            {
                main = AndroidDevice.Start(new Intent(Application.Context, typeof(MainTransacterActivity)));
                Assert.NotSame(_app.Main, main);
                Assert.Empty(AndroidDevice.Run(() => main.FragmentManager.Fragments));
                Assert.True(WearsDefaultSkin(main));
            }
            finally
            {
                AndroidDevice.PermissionAnswer = p => true;
                AndroidDevice.Run(() => { AndroidDevice.GrantedPermissions.Add(Android.Manifest.Permission.Camera); if (main != _app.Main) main?.Finish(); });
                AndroidDevice.RunUntilIdle();
            }
        }

        [Fact]
        public void TheMapShowsTheServersGeoContentsOverTheAssetTilesAndATapOpensOne()
        {
            Go("mapView");
            Assert.True(AndroidDevice.WaitUntil(() => Map()?.Markers.Count == 2, 15000));
            var map = Map();
            var torre = map.Markers.Single(m => m.Title == "Torre");
            Assert.Equal(44.4942, torre.Position.Latitude, 4);
            Assert.Equal(11.3465, torre.Position.Longitude, 4);
            Assert.Contains(map.Markers, m => m.Title == "Colosseo");

            var tiles = map.TileOverlays.Single().Provider;
            Assert.Equal(File.ReadAllBytes(Path.Combine(AndroidDevice.AppFolder, "Assets", "tiles", "16", "34930", "23471.png")),
                tiles.GetTile(34930, 23471, 16).Data);
            Assert.Null(tiles.GetTile(1, 1, 16));

            Assert.True(AndroidDevice.Run(() => map.TapMarker(torre)));
            Assert.True(AndroidDevice.WaitUntil(() => _app.PanelShows("Torre")));
        }

        [Fact]
        public void LikeOpensTheRedirectPageOfTheShownContentOneAndNothingForAnother()
        {
            Intent[] Like()
            {
                int before = AndroidDevice.SentIntents.Count;
                AndroidDevice.Tap("thumbsUp");
                lock (AndroidDevice.SentIntents)
                    return AndroidDevice.SentIntents.Skip(before).ToArray();
            }
            Go("arView");
            Assert.True(AndroidDevice.WaitUntil(() => RecognitionEngine.Recognizing));
            Panel.Show<InfoContentLayout>(_app, "crs-1", Resource.Id.content_title, "Museo");
            var like = Like().Single();
            Assert.Equal((Intent.ActionView, "https://ar.contentportal.example/content-redirect.aspx?id=1"), (like.Action, like.Data.ToString()));

            // Torre (content 3) from the map.
            Go("mapView");
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.Screen().Contains("marker \"Torre\""), 15000));
            Assert.True(AndroidDevice.Tap("Torre"));
            Assert.True(AndroidDevice.WaitUntil(() => _app.PanelShows("Torre")));
            Assert.Empty(Like());
        }

        [Fact]
        public void AContentShownAgainAfterAnotherSendsOneIntentOfItsOwnPerTap()
        {
            Go("arView");
            Assert.True(AndroidDevice.WaitUntil(() => RecognitionEngine.Recognizing));
            Panel.Show<InfoContentLayout>(_app, "crs-1", Resource.Id.content_title, "Museo");
            Go("mapView");
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.Screen().Contains("marker \"Torre\""), 15000));
            Assert.True(AndroidDevice.Tap("Torre"));
            Assert.True(AndroidDevice.WaitUntil(() => _app.PanelShows("Torre")));
            Go("arView");
            Assert.True(AndroidDevice.WaitUntil(() => RecognitionEngine.Recognizing));
            Panel.Show<InfoContentLayout>(_app, "crs-1", Resource.Id.content_title, "Museo");

            var sent = Panel.Sent("contact_website_layout", "contact_phone_layout", "buyButton");
            Assert.Equal(new[] { "https://museo.example/", "tel:+39 051 123456", "https://shop.museo.example/biglietto" }, sent.Select(i => i.Data.ToString()));
        }

        [Fact]
        public void TheMapKeepsItsContentsWhenTheShellComesBackToTheFront()
        {
            Go("mapView");
            Assert.True(AndroidDevice.WaitUntil(() => Map()?.Markers.Count == 2, 15000));
            // The tutorial over the shell, and back.
            Assert.IsType<SwipeActivity>(AndroidDevice.Start(new Intent(Application.Context, typeof(SwipeActivity))));
            AndroidDevice.Back();
            Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.CurrentActivity == _app.Main));
            Assert.Equal(2, Map().Markers.Count);
            Assert.Single(Map().TileOverlays);
        }

        [Fact]
        public void TheCreditsPageLoadsTheBundledCredits()
        {
            Assert.Contains("WebView #info_webview url=file:///android_asset/credits/credits.html", Go("infoView"));
            Assert.True(File.Exists(Path.Combine(AndroidDevice.AppFolder, "Assets", "credits", "credits.html")));
        }

        [Fact]
        public void AContentsPlayButtonPlaysItsVideoOverTheShellUntilItEnds()
        {
            Go("mapView");
            Assert.True(AndroidDevice.WaitUntil(() => Map()?.Markers.Any(m => m.Title == "Colosseo") == true, 15000));
            AndroidDevice.Run(() => Map().TapMarker(Map().Markers.Single(m => m.Title == "Colosseo")));
            Assert.True(AndroidDevice.WaitUntil(() => _app.PanelShows("Colosseo")));

            Assert.True(AndroidDevice.Tap("play_button"));
            Assert.Contains("VideoView #video video=https://media.example/colosseo.mp4 playing", AndroidDevice.Screen());
            AndroidDevice.Run(() => _app.Main.FindViewById<VideoView>(Resource.Id.video).Complete());
            Assert.DoesNotContain("VideoView", AndroidDevice.Screen());
        }

        [Fact]
        public void TheSensorsTurnTheVideoWithThePhone()
        {
            Go("arView");
            // Upright in portrait, then upside down; the magnetic field points down and north.
            AndroidDevice.Sensor(SensorType.MagneticField, 0, 20, -40);
            AndroidDevice.Sensor(SensorType.Accelerometer, 0, 9.8f, 0);
            Assert.True(AndroidDevice.WaitUntil(() => RenderingNativeWrapperSide.ForcedVideoAngle == 90));
            AndroidDevice.Sensor(SensorType.Accelerometer, 0, -9.8f, 0);
            Assert.True(AndroidDevice.WaitUntil(() => RenderingNativeWrapperSide.ForcedVideoAngle == 270));
        }

        [Fact]
        public void AWideScreenTurnsTheVideoAQuarterBehindThePhoneAndGoesBackToLandscapeAfterIt()
        {
            // A second shell over the first, on a screen 800 dp wide.
            int width = AndroidDevice.ScreenWidth;
            float density = AndroidDevice.Density;
            MainTransacterActivity main = null;
            try
            {
                AndroidDevice.ScreenWidth = 1600;
                AndroidDevice.Density = 2;
                main = (MainTransacterActivity)AndroidDevice.Start(new Intent(Application.Context, typeof(MainTransacterActivity)));
                Assert.Equal(ScreenOrientation.SensorLandscape, main.RequestedOrientation);
                // On its side with the roll below zero, where a phone turns the video to 0.
                AndroidDevice.Sensor(SensorType.MagneticField, 0, 20, -40);
                AndroidDevice.Sensor(SensorType.Accelerometer, 9.8f, 0, 0);
                Assert.True(AndroidDevice.WaitUntil(() => RenderingNativeWrapperSide.ForcedVideoAngle == 270));

                AndroidDevice.Run(() => main.OnPlayVideoClick("https://media.example/colosseo.mp4"));
                Assert.Equal(ScreenOrientation.Portrait, main.RequestedOrientation);
                AndroidDevice.Run(() => main.FindViewById<VideoView>(Resource.Id.video).Complete());
                Assert.Equal(ScreenOrientation.SensorLandscape, main.RequestedOrientation);
            }
            finally
            {
                AndroidDevice.ScreenWidth = width;
                AndroidDevice.Density = density;
                AndroidDevice.Run(() => { if (main != _app.Main) main?.Finish(); });
                AndroidDevice.RunUntilIdle();
            }
        }
    }
}
