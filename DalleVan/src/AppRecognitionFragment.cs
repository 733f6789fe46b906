/*
 * Drives marker recognition inside a rendering fragment and relays its results to the hosting
 * MainTransacterActivity. OnCreate prepares the cloud recognition info, passes the Java
 * RecognitionManager to ARNativeWrapper and creates the network receiver. OnActivityCreated
 * attaches the inflated overlay panel next to the fragment's view, builds the RecognitionWorkflow
 * and starts a continuous local scan. From then on, engine callbacks are forwarded to that
 * workflow, and results such as found markers or a finished scene render are pushed to the host
 * activity. Most callbacks use _recognitionWorkflow without a null check and cast Activity to
 * MainTransacterActivity, so they assume OnActivityCreated has already run and that this is the
 * host's type.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Items;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Rendering.Data;
using Android.Content;
using Android.Net;
using static GartaTo.Data.Provider;
using GartaTo.DataContracts.App;
using GartaTo.Commons.Logic;
using GartaTo.Models;
using Android.Graphics;
using Google.Android.Material.FloatingActionButton;
using Java.Lang;

namespace DalleVan
{
    /// <summary>
    /// This activity implements the base augmented reality work-flow: 
    /// target tracking, augmented content rendering and content enter-exit 
    /// management. Former implementations need to inherit from this class 
    /// and implement their specific data providers and app logic.  
    /// </summary>
    [Activity(Label = "@string/app_name", Icon = "@drawable/icona", ScreenOrientation = ScreenOrientation.Nosensor, Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AppRecognitionFragment : RenderingFragment, IRenderingListener, IRecognitionListener, INetworkInfoProvider, IRecognitionWorkflowListener, IConnectionListener, Android.Content.IDialogInterfaceOnKeyListener
    {
        /// <summary>
        /// The progress dialog shown when the application is busy to process 
        /// stuff which can be long for the user (first time marker 
        /// augmentations, for example).
        /// </summary>
        private ProgressDialog _progressDialog;

        /// <summary>
        /// Created in InitCameraFragment during OnActivityCreated. Every engine callback that
        /// forwards to it needs that step to have happened first.
        /// </summary>
        private RecognitionWorkflow _recognitionWorkflow;

        /// <summary>
        /// The broadcast receiver checking for internet connection availability 
        /// changes.
        /// </summary>
        private NetworkChangeReceiver _networkReceiver;

        /// <summary>
        /// The info about the online service used to recognize markers.
        /// </summary>
        private AppCloudRecognitionInfo _cloudRecognitionInfo;

        /// <summary>
        /// The options to setup the target recognition.
        /// </summary>
        private RecognitionOptions _recognitionOptions;

        /// <summary>
        /// The panel showed in the first part of the recognition process.
        /// </summary>
        private View _view;

        /// <summary>
        /// Set to null at each MarkerFound and filled once the workflow's lookup finishes. Both
        /// ShowModalView overloads read MarkerContent and MarkerInfo from it.
        /// </summary>
        private MarkerData _lastMarkerData;

        public RecognitionWorkflow RecognitionWorkflow
        {
            get
            {
                return _recognitionWorkflow;
            }
        }

        public bool StartWithOverlay
		{
            get => _startWithOverlay;
            set => _startWithOverlay = value;
		}

        /// <summary>
        /// Set to true by StartRecognition(bool) and back to false by InterruptRecognition.
        /// </summary>
        public bool IsRecognizing
		{
            get => _isRecognizing;
		}

        /// <summary>
        /// The code identifying the result of a login try.
        /// </summary>
        private const int LOGIN_RESULT = 1;


        private bool _startWithOverlay = false;

        private bool _isRecognizing = false;

        private string _markerId;

        /// <summary>
        /// Kept in a field so the OK button handler can dismiss it. It is only assigned inside the
        /// UI-thread callback in TooMuchRAM.
        /// </summary>
        private AndroidX.AppCompat.App.AlertDialog _tooMuchRamAlert;
             

        public override void OnCreate(Bundle bundle)
        {
            // The base Java onCreate runs before RecognitionManager is read and handed to
            // ARNativeWrapper.
            base.OnCreate(bundle);

            // Built from the listener's base request URI and an empty string array, and reused by
            // every RecognitionOptions instance this class creates.
            _cloudRecognitionInfo = new AppCloudRecognitionInfo(CloudListener.GetBaseRequestUri(), new string[0]);

            ARNativeWrapper.SetRecognitionManager(RecognitionManager);

            // The receiver is only created here. It is registered in OnResume and unregistered in
            // OnPause.
            InitNetworkReceiver();

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // attachToRoot is false, so the panel is not put into the container. It is kept in
            // _view and added to the parent of the fragment's own view in OnActivityCreated.
            _view = inflater.Inflate(Resource.Layout.custom_view_with_progress_bar_amdh, container, false);

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            ((ViewGroup)View.Parent).AddView(_view);

            var sharingText = "Guarda cos'ho visto con la realtà aumentata: https://ar.example/share.aspx?mid=" +
                              "\nScarica l'app e provala anche tu!";

            var shareButton = _view.FindViewById<FloatingActionButton>(Resource.Id.fab_share);
            // The button starts hidden, but its click handler is still wired below.
            shareButton.Visibility = ViewStates.Gone;
            shareButton.Click += delegate
            {
                var transacter = (MainTransacterActivity)Activity;
                // Tells the host activity that the coming pause comes from the share intent,
                // before the chooser takes over.
                transacter.IsOnPauseFromIntent = true;
                Intent sendIntent = new Intent();
                sendIntent.SetAction(Intent.ActionSend);
                sendIntent.PutExtra(Intent.ExtraText, sharingText);
                sendIntent.SetType("text/plain");
                Context.StartActivity(sendIntent);
            };
            // Must come before StartRecognition, which calls Start on the workflow this creates.
            InitCameraFragment();

            StartRecognition(true);
        }

        private void InitNetworkReceiver()
        {
            _networkReceiver = new NetworkChangeReceiver();

            _networkReceiver.InternetConnectionStateChange += NetworkReceiverInternetConnectionStateChange;
        }

        void NetworkReceiverInternetConnectionStateChange(object sender, NetworkChangeReceiverEventArgs args)
        {
            // Passes only the new online flag on to the workflow.
            _recognitionWorkflow.InternetConnectionStateChange(args.IsOnline);
        }

        private void InitImageOverlay()
        {

            StartRecognition(true);

        }

        private void InitCameraFragment()
        {
            _recognitionWorkflow = InitRecognitionWorkflow();
        }

        /// <summary>
        /// Subclasses can override this to supply another workflow. The default one gets the data
        /// provider for the application context and uses this fragment as its listener.
        /// </summary>
        protected virtual RecognitionWorkflow InitRecognitionWorkflow()
        {
            return new RecognitionWorkflow(GartaTo.Data.Provider.GetDataProvider(Activity.ApplicationContext), this);
        }

        private long GetCurrentFreeRAM()
		{
            ActivityManager.MemoryInfo mi = new ActivityManager.MemoryInfo();
            // If there is no ActivityManager, the MemoryInfo is returned unfilled and its AvailMem
            // value is whatever the new object holds.
            ActivityManager activityManager = Activity.GetSystemService(Context.ActivityService) as ActivityManager;
            if (activityManager != null)
                activityManager.GetMemoryInfo(mi);
            return mi.AvailMem;
		}

        /// <summary>
        /// Order matters: set the flag, build the options, start the Java recognition with this
        /// fragment as listener, report free memory, and only then start the workflow.
        /// firstRecognition is passed only to the workflow.
        /// </summary>
        public void StartRecognition(bool firstRecognition)
        {

            Log.Error("StartRecognition", DateTime.Now.ToString());
            _isRecognizing = true;
            // Always local storage with continuous scanning. ChangeRecognitionMode can switch this
            // later without restarting.
            _recognitionOptions = new RecognitionOptions(RecognitionOptions.RecognitionStorage.Local, RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            StartRecognition(_recognitionOptions, this);

            SetFreeRAM(GetCurrentFreeRAM());

            _recognitionWorkflow.Start(firstRecognition);
            
        }

        public void InternetConnectionNeeded()
        {
            _recognitionWorkflow.InternetConnectionNeeded();
        }

        public void SceneEngineToUpdate()
        {
            _recognitionWorkflow.SceneEngineToUpdate();
        }

        /// <summary>
        /// p0 is ignored. The workflow is told to update without the value.
        /// </summary>
        public void MarkerEngineToUpdate(int p0)
        {
            _recognitionWorkflow.MarkerEngineToUpdate();
        }

        public void ExecutingCloudSearch()
        {
            Log.Error("ExecutingCloudSearch", DateTime.Now.ToString());
        }

        public void CloudMarkerNotFound()
        {
            _recognitionWorkflow.CloudMarkerNotFound();

            Log.Error("CloudMarkerNotFound", DateTime.Now.ToString());
        }

        public void MarkerTrackingLost(string p0)
        {
            _recognitionWorkflow.MarkerTrackingLost(p0);
        }

        /// <summary>
        /// The modal view is hidden and _lastMarkerData cleared before the lookup starts. Until the
        /// task completes, ShowModalView cannot see data from a previous marker. The continuation
        /// stores the result and notifies the host only when data was found.
        /// </summary>
        public void MarkerFound(Com.Teltador.AR.Recognition.Items.Marker p0)
        {
            HideModalView();
            _markerId = p0.Id;
            _lastMarkerData = null;
            // The marker id and its custom data go to the workflow, with 0 as the third argument.
            var dataTask = _recognitionWorkflow.MarkerFound(p0.Id, p0.CustomData, 0);
            dataTask.GetAwaiter().OnCompleted(() =>
            {
                _lastMarkerData = dataTask.Result;
                if (_lastMarkerData != null)
                {
                    ((MainTransacterActivity)Activity).MarkerFound(_lastMarkerData);
                }
                
            });
        }

        public void MarkerNotFound()
        {
            Log.Error("MarkerNotFound", DateTime.Now.ToString());

            // The workflow is stopped as unsuccessful before the host is told, so the host reacts
            // to a stopped workflow.
            _recognitionWorkflow.Stop(false);
            ((MainTransacterActivity)Activity).MarkerNotFound();

        }

        public void SceneInfoLoaded(SceneInfo scene)
        {
            _recognitionWorkflow.SceneInfoLoaded(scene.SceneId);
        }

        public void SceneRenderReady()
        {
            Log.Error("SceneRenderReady", DateTime.Now.ToString());

            // Each ready render also raises the host's SceneRenderReady counter by one.
            _recognitionWorkflow.SceneRenderReady();
            ((MainTransacterActivity)Activity).SceneRenderReady++;
        }

        public void SimilarMarkersFound(string[] markersIds)
        {
            Log.Error("SimilarMarkersFound", DateTime.Now.ToString());
        }

        private int _logoPattern = -1;


        /// <summary>
        /// Reset to true by HideModalView and cleared by VideosPlaying once the scene animation is
        /// seen still running.
        /// </summary>
        private bool _neverStarted = true;

        /// <summary>
        /// The parameters are not used. Content and id both come from _lastMarkerData, so a
        /// completed MarkerFound with non-null data must come first.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, ContentGroup docGroup, string markerId, int patternCode)
        {
            await ((MainTransacterActivity)Activity).ShowModalView(_lastMarkerData.MarkerContent, true, _lastMarkerData.MarkerInfo.CrsId);
            return;
        }

        public void HideModalView()
        {
            // Resets the VideosPlaying state, so the next modal view gets a fresh three-call grace
            // period.
            _neverStarted = true;
            _videosPlayingCheckAttempt = 0;
            // The Activity check lets this run after the fragment is detached, for example from
            // MarkerFound.
            if (Activity != null)
            {
                ((MainTransacterActivity)Activity).HideModalView();
            }
        }

        public void HideProgressBar()
        {
        }

        public void ShowProgressBar(string title, string message)
        {


        }

        /// <summary>
        /// Only a failed stop interrupts recognition. On success, IsRecognizing stays true.
        /// </summary>
        void IRecognitionWorkflowListener.StopRecognition(bool success)
        {
            if (!success)
            {
                InterruptRecognition();
            }
        }

        

        public void StopWorkflow(bool success)
        {
            // Does nothing if OnActivityCreated has not yet created the workflow.
            _recognitionWorkflow?.Stop(success);
        }

        public void InterruptRecognition()
        {
            _isRecognizing = false;
            // HideProgressBar has an empty body in this class, so only the flag changes here.
            HideProgressBar();
        }

        public void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl)
        {
            var alert = new AndroidX.AppCompat.App.AlertDialog.Builder(Activity);
            // Both button handlers capture dialog while it is still null. They can only run after
            // Show, by which time Create has assigned it.
            AndroidX.AppCompat.App.AlertDialog dialog = null;
            alert.SetPositiveButton(positiveButtonText, (s, args) =>
            {
                Activity.RunOnUiThread(() =>
                {
                    dialog.Hide();
                    dialog.Cancel();
                });
                if (!string.IsNullOrEmpty(upgradeUrl))
                {
                    var browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(upgradeUrl));
                    // NewTask is needed because the browser is started from the application
                    // context, which is not an activity.
                    browserIntent.AddFlags(ActivityFlags.NewTask);
                    Android.App.Application.Context.StartActivity(browserIntent);
                }
            });

            alert.SetNegativeButton(negativeButtonText, (s, args) =>
            {
                Activity.RunOnUiThread(() =>
                {
                    dialog.Hide();
                    dialog.Cancel();
                });
            });
            dialog = alert.Create();
            // An empty or null title or message is not set, so the dialog keeps whatever the
            // builder had.
            if (!string.IsNullOrEmpty(title))
            {
                dialog.SetTitle(title);
            }
            if (!string.IsNullOrEmpty(message))
            {
                dialog.SetMessage(message);
            }
            dialog.Show();
        }

        public void ChangeRecognitionMode(bool online)
        {
            // Online selects Global storage with TapToScan, and offline selects Local with
            // ContinuousScan. The new options replace the stored ones and are pushed to the
            // running recognition.
            _recognitionOptions = new RecognitionOptions(online ? RecognitionOptions.RecognitionStorage.Global : RecognitionOptions.RecognitionStorage.Local, online ? RecognitionOptions.RecognitionMode.TapToScan : RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            ChangeRecognitionOptions(_recognitionOptions);
        }

        public void SetRecognitionMenuItemVisible(bool visible)
        {
        }

        public override void OnPause()
        {
            base.OnPause();
            // Pairs with the RegisterReceiver call in OnResume, so connection changes are not
            // delivered while paused.
            Activity.UnregisterReceiver(_networkReceiver);

            if (_view.Parent != null)
            {
                ((ViewGroup)View.Parent).RemoveView(_view);
            }

            
        }

        public override void OnResume()
        {
            base.OnResume();
            // The receiver listens for connectivity broadcasts only between resume and pause. On
            // the first resume the panel already has a parent from OnActivityCreated, so it is not
            // added twice.
            Activity.RegisterReceiver(_networkReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
            if (_view.Parent == null)
            {
                ((ViewGroup)View.Parent).AddView(_view);
            }
        }

        /// <summary>
        /// The explicit Java interface members map to the inherited Handle, and Dispose does
        /// nothing here.
        /// </summary>
        IntPtr Android.Runtime.IJavaObject.Handle => Handle;

        void IDisposable.Dispose()
        {

        }

        public bool IsConnectionAvailable(Context p0)
        {
            // The context argument is ignored. The answer comes from ContentProvider, the same as
            // IsInternetConnectionAvailable.
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public void OnSuccess(Java.Lang.Object p0)
        {
        }

        public void TooMuchRAM(string p0)
        {
            // The builder is set up on the calling thread, but the dialog is created and shown
            // inside RunOnUiThread. The OK handler dismisses the instance stored there.
            AndroidX.AppCompat.App.AlertDialog.Builder alert = new AndroidX.AppCompat.App.AlertDialog.Builder(Activity);
            alert.SetTitle(Resources.GetString(Resource.String.low_ram_title));
            alert.SetMessage(Resources.GetString(Resource.String.low_ram_message));
            alert.SetPositiveButton("ok", (c, e) => { _tooMuchRamAlert.Dismiss(); });
            
            Activity.RunOnUiThread(() =>
            {
                _tooMuchRamAlert = alert.Create();
                _tooMuchRamAlert.Show();
            });
        }

        public Task ChangeAppSkin(AppSkin skin)
        {
            return ((MainTransacterActivity)Activity).ChangeAppSkin(skin);
        }
        public bool IsModalViewVisible()
        {
            return ((MainTransacterActivity)Activity).IsModalViewVisible();
        }
        public Task RestoreDefaultAppSkin()
        {
            return ((MainTransacterActivity)Activity).RestoreDefaultAppSkin();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public bool IsInternetConnectionAvailable()
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public void PmarkFound(int p0, int p1, int p2, float p3, float p4)
        {

        }

        public void ArEventHandler(string p0, RenderingManager.ArEventType p1, string p2)
        {
            Log.Error("IRenderingDataProviderListener", "ArEventHandler");
        }

        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Only an uncanceled Back key is handled. Returning true consumes it after the host's
            // OnBackPressed has run, and false leaves other keys to the dialog.
            if ((keyCode == Keycode.Back) && !(e.IsCanceled))
            {
                
                HideProgressBar();

                ((MainTransacterActivity)Activity).OnBackPressed();
                return true;
            }
            return false;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

        }

        private int _videosPlayingCheckAttempt = 0;

        /// <summary>
        /// For the first three calls after a reset this returns true and counts up. Then, while
        /// _neverStarted holds, an ended animation keeps returning true. A running one clears the
        /// flag. After that it returns whether the animation is still running. Example: calls 1–3
        /// return true; call 4 sees it running and returns true; a later call after it ends returns
        /// false.
        /// </summary>
        public bool VideosPlaying()
        {
            if(_videosPlayingCheckAttempt > 2)
			{
                if (_neverStarted)
                {
                    if (RenderingNativeWrapper.HasSceneAnimationEnded(0))
                    {
                        return true;
                    }
					else
					{
                        _neverStarted = false;
                        // HasSceneAnimationEnded is queried again here rather than reusing the
                        // result from the line above.
                        return !RenderingNativeWrapper.HasSceneAnimationEnded(0);
					}
                }
                else
                    return !RenderingNativeWrapper.HasSceneAnimationEnded(0);
            }
			else
			{
                _videosPlayingCheckAttempt++;
                return true;
			}
            
        }

        public void ARLogoFound(string p0, int p1)
        {
            // Only the pattern code is kept. Both ARLogoFound overloads write the same field.
            _logoPattern = p1;
        }


        public MarkerData DownloadMarker(string crsMarkerId)
        {
            return null;
        }
        public void DeleteMarker(string crsMarkerId)
        {
        }
        public void DynamicTextActorCreated(string p0, string p1, int p2)
        {
        }
        public void SceneInfoLoaded(string p0, SceneInfo p1)
        {
        }
        public void MarkerEngineToUpdate(string p0)
        {
        }
        public async Task ShowModalView(Content contentToShow, Content docGroup, string markerId, int patternCode)
        {
            // The result is ignored, but the call still counts as one of VideosPlaying's check
            // attempts.
            VideosPlaying();
            await ((MainTransacterActivity)Activity).ShowModalView(_lastMarkerData.MarkerContent, true, _lastMarkerData.MarkerInfo.CrsId);
            return;
        }
        public void ARLogoFound(string p0, int p1, byte[] p2)
        {
            _logoPattern = p1;
        }


        public void SaveMarkerContent(Content content)
        {
            // Only InfoContent is saved. Other content types are ignored.
            if(content is InfoContent)
            {
                var dataProvider = GartaTo.Data.Provider.GetDataProvider(Activity);
                dataProvider.SaveMarkerContent(content);
            }
            
        }

        public void SaveMarkerContentGroup(ContentGroup contentGroup)
        {
            // A null group is ignored. Otherwise it goes to the data provider for the current
            // activity.
            if (contentGroup != null)
            {
                var dataProvider = GartaTo.Data.Provider.GetDataProvider(Activity);
                dataProvider.SaveMarkerContentGroup(contentGroup);
            }
        }
    }
}
