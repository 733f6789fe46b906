using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.StandIn;
using ArSdk;
using DalleVan.Server;
using DalleVan.Tests.Server;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace DalleVan.Tests.App
{
    /// <summary>
    /// The start job on the device stand-in, read and driven through its screen and taps: splash with
    /// its progress, the tutorial, the skip box, the main shell; the skip holds for the next time.
    /// </summary>
    [Collection("device")]
    public class StartTests
    {
        [Fact]
        public async Task SplashLeadsToTheTutorialWhoseTickedSkipOpensMainAndIsKeptForNextTime()
        {
            // The device and DalleVan's DataProvider live as long as the process: a folder of this test
            // for the device's data and $HOME (DalleVan keeps its database in $HOME/Documents, .NET's
            // Personal folder), the app closed first.
            string folder = Path.Combine(Path.GetTempPath(), "dallevan-start-" + Guid.NewGuid().ToString("N"));
            string home = Environment.GetEnvironmentVariable("HOME"), service = Environment.GetEnvironmentVariable("DALLEVAN_SERVICE_URL");
            Environment.SetEnvironmentVariable("HOME", Path.Combine(folder, "home"));
            Directory.CreateDirectory(Path.Combine(folder, "home", "Documents"));
            AndroidDevice.DataFolder = folder;
            CloseApp();

            // The server stand-in holds its answers until the splash has been seen.
            var answer = new ManualResetEventSlim();
            string url = "http://127.0.0.1:" + TestDevice.ClosedPort();
            var server = ServerProgram.Build(new[] { "--urls", url, "--data", Path.Combine(AppContext.BaseDirectory, "Server", "data.json"),
                "--Logging:LogLevel:Default=Warning" });
            server.Use(async (ctx, next) => { await Task.Run(() => answer.Wait(30000)); await next(); });
            await server.StartAsync();
            Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", url);
            try
            {
                AndroidDevice.Launch(typeof(SplashScreen).Assembly);
                Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.Screen().Contains("SplashPageXmForm label \"Loading\" progress 0.1")), AndroidDevice.Screen());
                Assert.StartsWith("SplashScreen", AndroidDevice.Screen());

                answer.Set();
                Assert.True(AndroidDevice.WaitUntil(() => AndroidDevice.Screen().StartsWith("SwipeActivity"), 30000), AndroidDevice.Screen());
                string tutorial = AndroidDevice.Screen();
                Assert.Contains("ImageView #ball1 image=@drawable/ball_selected", tutorial);
                // The dots follow the pages swiped through, there and back.
                foreach (var (toNext, ball) in new[] { (true, 2), (true, 3), (false, 2), (false, 1) })
                {
                    Assert.True(AndroidDevice.Swipe("swipeViewPager", toNext));
                    string page = AndroidDevice.Screen();
                    Assert.Contains($"ImageView #ball{ball} image=@drawable/ball_selected", page);
                    Assert.Equal(2, page.Split("image=@drawable/ball_press").Length - 1);
                }
                Assert.Contains("ImageView #checkImg image=@drawable/check_select", tutorial);
                Assert.Contains("Button #btn_skip \"Skip\"", tutorial);

                Assert.True(AndroidDevice.Tap("checkImg"));
                Assert.Contains("ImageView #checkImg image=@drawable/roundcheckfinish", AndroidDevice.Screen());
                Assert.True(AndroidDevice.Tap("btn_skip"));
                string main = AndroidDevice.Screen();
                Assert.StartsWith("MainTransacterActivity", main);
                Assert.Contains("Toolbar #my_toolbar", main);
                Assert.DoesNotContain(AndroidDevice.Activities.ToList(), a => a is SwipeActivity);

                // Next time the tutorial goes straight to the main shell.
                CloseApp();
                AndroidDevice.Start(new Intent(Application.Context, typeof(SwipeActivity)));
                Assert.StartsWith("MainTransacterActivity", AndroidDevice.Screen());
                Assert.DoesNotContain(AndroidDevice.Activities.ToList(), a => a is SwipeActivity);
            }
            finally
            {
                CloseApp();
                answer.Set();
                await server.DisposeAsync();
                Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", service);
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }

        [Fact]
        public void TheSplashClosesOnGraphicsBelowGlEs3AndOnARefusedPermissionWithoutSyncing()
        {
            AndroidDevice.DataFolder = Path.Combine(Path.GetTempPath(), "dallevan-refused-" + Guid.NewGuid().ToString("N"));
            string service = Environment.GetEnvironmentVariable("DALLEVAN_SERVICE_URL");
            using var server = new TestServer();
            Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", server.BaseUri);
            ArSdkStandIn.Install();
            CloseApp();
            try
            {
                AndroidDevice.GlEsVersion = "2.0";
                AndroidDevice.Launch(typeof(SplashScreen).Assembly);
                Assert.Equal("(no activity)\ntoast \"Device non supportato per la realtà aumentata\"\n", AndroidDevice.Screen().ReplaceLineEndings("\n"));
                AndroidDevice.Run(() => AndroidDevice.Toasts.Clear());

                AndroidDevice.GlEsVersion = "3.0";
                AndroidDevice.Run(() => AndroidDevice.GrantedPermissions.Remove(Android.Manifest.Permission.Camera));
                AndroidDevice.PermissionAnswer = p => p != Android.Manifest.Permission.Camera;
                AndroidDevice.Launch(typeof(SplashScreen).Assembly);
                Thread.Sleep(1000);
                Assert.Equal("(no activity)\n", AndroidDevice.Screen().ReplaceLineEndings("\n"));
                Assert.Null(MarkerStore.Find("crs-1"));
                Assert.False(Directory.Exists(Path.Combine(AndroidDevice.DataFolder, "sdcard", "Android")));
            }
            finally
            {
                AndroidDevice.GlEsVersion = "3.0";
                AndroidDevice.PermissionAnswer = p => true;
                AndroidDevice.Run(() => AndroidDevice.GrantedPermissions.Add(Android.Manifest.Permission.Camera));
                Environment.SetEnvironmentVariable("DALLEVAN_SERVICE_URL", service);
            }
        }

        /// <summary>Finishes every activity of the device.</summary>
        static void CloseApp()
        {
            AndroidDevice.Run(() => AndroidDevice.Activities.ToList().ForEach(a => a.Finish()));
            AndroidDevice.RunUntilIdle();
        }
    }
}
