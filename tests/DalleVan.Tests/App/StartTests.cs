using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.StandIn;
using DalleVan.Server;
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
            // The device and 008's DataProvider live as long as the process: a folder of this test
            // for the device's data and $HOME (008 keeps its database in $HOME/Documents, .NET's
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

        /// <summary>Finishes every activity of the device.</summary>
        static void CloseApp()
        {
            AndroidDevice.Run(() => AndroidDevice.Activities.ToList().ForEach(a => a.Finish()));
            AndroidDevice.RunUntilIdle();
        }
    }
}
