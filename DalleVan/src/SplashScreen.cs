/*
 * Launch activity that closes on devices below OpenGL ES 3.0 and otherwise picks an orientation
 * from screen width, checks the AR license and shows a Xamarin.Forms splash page as a native
 * fragment. Startup work is wrapped in one unstarted Task: copy the "media" asset folder, enable
 * floating video, then sync cloud markers while reporting progress to the splash page.
 * StartPermissionsRequest starts that task when camera and storage permissions are already
 * settled, and OnRequestPermissionsResult starts it or closes the activity after a request. The
 * splash page moves on by calling ChangePage with the tutorial page code. The recognition and
 * rendering callbacks do nothing, and IsConnectionAvailable always returns false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Org.Json;
using System.Threading.Tasks;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Rendering.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Android.Content;
using GartaTo.Data;
using GartaTo.Xamarin;
using ExampleForm;
using Xamarin.Forms.Platform.Android;
using Com.Teltador.AR.Rendering.Data.Models;
using Xamarin.Forms;
using Android.Runtime;

namespace DalleVan
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/icona", MainLauncher = true,
        Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Landscape)]
    public class SplashScreen : Activity, IRenderingDataProviderListener, IRecognitionDataProviderListener,
            INetworkInfoProvider, IEmbeddedContentListener
    {
        ImageView _splashLogo;
        ImageView _splashEgg;
        Android.Graphics.Drawables.AnimationDrawable _anim;
        /// <summary>
        /// StartMainActivity opens SwipeActivity only when both this flag and _copyFinished are
        /// true.
        /// </summary>
        bool _animationFinished = false;
        bool _copyFinished = false;
        /// <summary>
        /// Built unstarted in OnCreate and started either by StartPermissionsRequest or by
        /// OnRequestPermissionsResult; Task.Start throws if the task has already been started.
        /// </summary>
        Task _startupTask;
        bool _isFirstTime = true;

        /// <summary>
        /// OnRequestPermissionsResult acts only on this request code and ignores any other.
        /// </summary>
        const int REQUEST_PERMISSION_ID = 0;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // GlEsVersion is a string such as "3.2"; invariant culture keeps the dot parsing as a
            // decimal point on any device locale, so "2.0" gives 2.0 < 3.0 and the activity shows
            // a message and finishes.
            if (float.Parse(((ActivityManager)GetSystemService(ActivityService)).DeviceConfigurationInfo.GlEsVersion, CultureInfo.InvariantCulture) < 3.0f)
            {
                Toast.MakeText(this, "Device non supportato per la realtà aumentata", ToastLength.Long).Show();
                Finish();
                // Returning here skips Forms initialisation, the layout and the startup task.
                return;
            }

            // Forms must be initialised before SplashPageXmForm is created and turned into a
            // native fragment below.
            Forms.Init(this, bundle);

            // Width in dp is pixels divided by density: 1920 px at density 3.0 gives 640 dp and
            // sensor landscape, while 1080 px at 2.625 gives about 411 dp and portrait, overriding
            // the Landscape value in the attribute.
            float widthDp = Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density;
            if (widthDp >= 600)
            {
                // For 7" and 10" tablets, landscape perspective
                RequestedOrientation = ScreenOrientation.SensorLandscape;
            }
            else
            {
                // For phones and 7" tablets, portrait perspective
                RequestedOrientation = ScreenOrientation.Portrait;
            }

            //needed to check the pikkart license
            ARNativeWrapper.CheckLicense(Assets);

            // The layout must contain the splash_fragment container that the transaction at the
            // end of OnCreate fills.
            SetContentView(Resource.Layout.activity_xs1_splash);

            var splashPage = new SplashPageXmForm();

            // Registers this activity so the Forms page can call back into ChangePage.
            splashPage.SetEmbeddedContentListener(this);

            var fragment = splashPage.CreateFragment(this);

            // The delegate runs only when Start is called, and then on a thread-pool thread rather
            // than the UI thread.
            _startupTask = new Task(() =>
            {
                // Media assets are copied before floating video is enabled and before markers are
                // synced.
                CopyFoldersFromAssets().Wait();
                RenderingNativeWrapper.EnableFloatingVideo(true, true);
                splashPage.updateProgress(0.1);
                try
                {
                    // Sync progress is shifted up by the 0.1 already shown, so a reported 0.5
                    // appears as 0.6; any exception from the sync is caught here, so the task does
                    // not fault.
                    Provider.GetDataProvider(this).SyncCloudMarkers(new MarkerSyncManager(this), new Progress<double>(progress =>
                    {
                        splashPage.updateProgress(progress + 0.1);
                    }));
                }
                catch (Exception ex)
                {

                }

            });
            // Must run after _startupTask is assigned, since it may start the task immediately.
            StartPermissionsRequest();

            // Commit schedules the fade-in replacement of the splash_fragment container with the
            // Forms page fragment.
            FragmentManager.BeginTransaction().Replace(Resource.Id.splash_fragment, fragment).
                SetTransition((int)Android.App.FragmentTransit.FragmentFade).Commit();
        }

        /// <summary>
        /// NoHistory keeps SwipeActivity off the back stack once the user leaves it, and ClearTop
        /// clears activities above an existing instance.
        /// </summary>
        protected virtual void StartMainActivity()
        {
            if (_copyFinished && _animationFinished)
            {
                Intent mainActivityIntent = new Intent(this, typeof(SwipeActivity));
                mainActivityIntent.
                    AddFlags(ActivityFlags.NoAnimation | ActivityFlags.NoHistory | ActivityFlags.ClearTop);
                StartActivity(mainActivityIntent);
            }
        }

        /// <summary>
        /// No await occurs, so the recursive copy runs synchronously on the caller's thread and the
        /// returned Task is already complete, which makes the Wait in the startup task return at
        /// once.
        /// </summary>
        async Task CopyFoldersFromAssets()
        {
            Commons.CopyFolderRecursivelyFromAssets("media", this);
        }

        public void DownloadMediaElementFileError(MediaElement p0, string p1)
        {
        }

        public void FindMarkerCallback(Com.Teltador.AR.Recognition.Data.Models.Marker p0)
        {
        }

        public void FindSimilarMarkerCallback(string[] p0)
        {
        }

        public void GetMarkerCallback(Com.Teltador.AR.Recognition.Data.Models.Marker p0)
        {
        }

        public void GetMediaElementCallback(MediaElement p0)
        {
        }

        public void GetSceneInfoCallback(JSONObject p0)
        {
        }

        public void MediaElementFileReady(MediaElement p0, string p1)
        {
        }

        /// <summary>
        /// Always reports no connection, whatever context is passed.
        /// </summary>
        public bool IsConnectionAvailable(Context p0)
        {
            return false;
        }

        /// <summary>
        /// Only the tutorial page code opens SwipeActivity, with the same flags as
        /// StartMainActivity but without checking its two flags; any other code is ignored.
        /// </summary>
        public void ChangePage(int pageCode, object parameters)
        {
            if (pageCode == Pages.TutorialPage)
            {
                Intent mainActivityIntent = new Intent(this, typeof(SwipeActivity));
                mainActivityIntent.
                    AddFlags(ActivityFlags.NoAnimation | ActivityFlags.NoHistory | ActivityFlags.ClearTop);
                StartActivity(mainActivityIntent);
            }
        }

        /// <summary>
        /// The first block lists only the permissions still missing; for example, if only the
        /// camera is granted, the request asks for the two storage permissions. When runtime
        /// permissions are not required, the task starts without any request.
        /// </summary>
        private void StartPermissionsRequest()
        {
            var permissionsNeeded = new List<string>();
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.Camera))
                {
                    permissionsNeeded.Add(Android.Manifest.Permission.Camera);
                }

                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.ReadExternalStorage))
                {
                    permissionsNeeded.Add(Android.Manifest.Permission.ReadExternalStorage);
                }

                if (!PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.WriteExternalStorage))
                {
                    permissionsNeeded.Add(Android.Manifest.Permission.WriteExternalStorage);
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.Camera) &&
                    PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.ReadExternalStorage) &&
                    PermissionsHelper.IsPermissionGranted(this, Android.Manifest.Permission.WriteExternalStorage))
                {
                    _startupTask.Start();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this, permissionsNeeded, REQUEST_PERMISSION_ID);
                }
            }
            else
            {
                _startupTask.Start();
            }
        }

        /// <summary>
        /// One Denied entry is enough to finish the activity. An empty grantResults array, as when
        /// the request is interrupted, contains no denial, so the startup task starts.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions,
                [GeneratedEnum] Permission[] grantResults)
        {
            switch (requestCode)
            {
                case REQUEST_PERMISSION_ID:
                    var shouldFailToStart = false;
                    foreach (var result in grantResults)
                    {
                        if (result == Permission.Denied)
                        {
                            shouldFailToStart = true;
                        }
                    }
                    if (shouldFailToStart)
                    {
                        Finish();
                    }
                    else
                    {
                        _startupTask.Start();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// These overloads, like the other listener callbacks here, take no action during the
        /// splash.
        /// </summary>
        public void GetCameraParamCallback(double[] p0)
        {
        }

        public void GetSceneInfoCallback(string p0, int p1, MarkerScene p2, JSONObject p3)
        {
        }

        public void GetCameraParamCallback(double[] p0, int p1)
        {
        }

        public void GetSceneInfoCallback(MarkerScene p0, JSONObject p1)
        {
        }
    }
}
