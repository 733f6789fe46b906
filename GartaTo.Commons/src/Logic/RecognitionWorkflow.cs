/*
 * Drives the recognition screen through a small step machine. Start moves to Started. A found
 * marker loads MarkerData, from the DataProvider for pattern codes or from supplied JSON, saves it
 * and calls Stop(true), which hides the progress bar, tells the listener to stop recognition and
 * returns to Stopped. Once a marker loads, a timer starts; on a tick with no video playing it
 * applies the marker's skin, shows its content in the modal view and stops itself. The listener
 * performs every UI effect, and connectivity callbacks change the progress message only while
 * recognition runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GartaTo.DataContracts.App;
using GartaTo.Commons.Data;
using DraneTix;
using DraneTix.WebService;
using System.Threading;
using GartaTo.Commons.Properties;
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    public class RecognitionWorkflow
    {
        internal enum WorkflowStep
        {
            /** Workflow is stopped. No services are running */
            Stopped = 0,
            /** The recognition engines are started ad the used is free to point the camera at the environment */
            Started = 1,
            /** A valid QR code or image marker is found by a recognition engine */
            MarkerFound = 2,
            /** Valid marker data has been contacted from a valid source (local, in-cache or from the cloud) */
            MarkerLoaded = 3
        }

        private const int VIDEOPLAY_SECONDS_BEFORE_MODALVIEW = 20;
        /// <summary>
        /// Each StartNewVideoTimer call replaces this, so StopVideoTimer stops only the most recent
        /// instance.
        /// </summary>
        private Timer _videoTimer;
        /// <summary>
        /// Id of the content last handed to the modal view; ShowMarkerDataContent compares against
        /// it so the same content is not shown again.
        /// </summary>
        private int _modalViewContentId = 0;
        //we need to know the current workflow step to avoid being on a state where we should not be
        private WorkflowStep _step = WorkflowStep.Stopped;
        private String _currentSceneId = null;
        private IRecognitionWorkflowListener _workflowListener;
        private MarkerData _markerData;
        /// <summary>
        /// Set before the async load in MarkerPatternFound and reset to 0 by MarkerFound, so a
        /// pattern load that finishes after a newer marker event no longer matches and does not
        /// stop recognition.
        /// </summary>
        private int _currentPatternCode;
        private String _currentMarkerId;
        private DataProvider _dataProvider;
        /// <summary>
        /// Starts true, so the first InternetConnectionNeeded call shows the offline message.
        /// </summary>
        private bool _wasOnline = true;
        private String _markerTrackingLostId = null;

        protected IRecognitionWorkflowListener WorkflowListener
        {
            get
            {
                return _workflowListener;
            }
        }
        protected MarkerData MarkerData
        {
            get
            {
                return _markerData;
            }
        }
        protected int ModalViewContentId
        {
            get
            {
                return _modalViewContentId;
            }
            set
            {
                _modalViewContentId = value;
            }
        }

        public String CurrentMarkerId
        {
            get
            {
                return _currentMarkerId;
            }

        }

        

        public RecognitionWorkflow(DataProvider dataProvider, IRecognitionWorkflowListener workflowListener)
        {
            _workflowListener = workflowListener;
            _dataProvider = dataProvider;
        }

        public void Start(Boolean firstRecognition)
        {
            //single reset every recognition
            _currentSceneId = null;
            //if this is a first recognition we show progress bar while loading everything
            if (firstRecognition)
                _workflowListener.ShowProgressBar(null, Resources.progressBarFirstDescription);
            
            _step = WorkflowStep.Started;
        }

        public void Stop(Boolean success)
        {
            // The guard makes Stop idempotent: calls after the first do not notify the listener
            // again.
            if (_step != WorkflowStep.Stopped)
            {
                _workflowListener.HideProgressBar();
                _workflowListener.StopRecognition(success);
                _step = WorkflowStep.Stopped;
            }
        }

        public void SceneRenderReady()
        {
            _workflowListener.HideProgressBar();
        }

        public void MarkerTrackingLost(String markerId)
        {
            _markerTrackingLostId = markerId;
        }

        public async Task<MarkerData> MarkerPatternFound(String crsMarkerId, int patternCode, DataProvider.SearchDataOptions filters)
        {
            // A repeat sighting of the pattern already loaded returns the cached data without
            // stopping the timer, touching the modal view or contacting the provider.
            if (_markerData != null && _markerData.PatternInfo != null && _markerData.PatternInfo.PatternCode == patternCode)
                return _markerData;

            //in case we are dealing with a PM, the active recognition engine is the QR-Code nyi one but we keep track of found PM
            //just in case the marker data has already been loaded
            _currentPatternCode = patternCode;

            StopVideoTimer();

            // A visible modal view belongs to the previous marker, so it is closed before the new
            // data is fetched.
            if (_workflowListener.IsModalViewVisible())
                _workflowListener.HideModalView();

            _markerData = await _dataProvider.GetMarkerData(crsMarkerId, patternCode, filters);
            
            // Null means the provider found nothing; the step is left unchanged, the video timer
            // stays stopped, and null is returned.
            if (_markerData != null)
            {
                await _dataProvider.SaveMarkerData(_markerData);

                // Compares against _currentPatternCode rather than the patternCode argument, so
                // the result is applied only if no newer marker event changed it during the
                // awaits.
                if (_markerData.PatternInfo != null && _markerData.PatternInfo.PatternCode == _currentPatternCode)
                {
                    _step = WorkflowStep.MarkerLoaded;
                    _workflowListener.HideProgressBar();
                    _workflowListener.ChangeRecognitionMode(false);
                    Stop(true);
                    // Rearms the display timer with 10000 as its count; skin and content appear on
                    // its first tick with no video playing.
                    StartNewVideoTimer(10000);
                }
            } 

            return _markerData;
        }

        public async Task<MarkerData> MarkerFound(String markerId, String markerDataJson, int scenesCount)
        {
            // Zero marks the current marker as not a pattern, so any pattern load still in flight
            // will not match and will not stop recognition.
            _currentPatternCode = 0;

            StopVideoTimer();

            _markerData = await GetMarkerData(markerDataJson);

            System.Diagnostics.Debug.WriteLine("markerDataJson: " + markerDataJson);
            _step = WorkflowStep.MarkerLoaded;
            _workflowListener.HideProgressBar();
            _workflowListener.ChangeRecognitionMode(false);

            await _dataProvider.SaveMarkerData(_markerData);

            Stop(true);

            StartNewVideoTimer(10000);

            return _markerData;
        }

        protected virtual async Task ShowMarkerDataContent(String markerId)
        {
            //load modal view data
            if (_markerData.MarkerContent != null)
            {
                //show the modal view if not already visible or if the content is different from the previous
                if (!_workflowListener.IsModalViewVisible() || _markerData.MarkerContent.Id != _modalViewContentId)
                {
                    _workflowListener.SaveMarkerContent(_markerData.MarkerContent);
                    await _workflowListener.ShowModalView(_markerData.MarkerContent, _markerData.MarkerContentGroup, markerId, _markerData.PatternInfo != null ? _markerData.PatternInfo.PatternCode : 0);
                }
                // The id is recorded even when the view was already showing it, so a later call
                // with the same content skips ShowModalView.
                _modalViewContentId = _markerData.MarkerContent.Id;
            }
            else
            {
                if (_workflowListener.IsModalViewVisible())
                    _workflowListener.HideModalView();
            }
        }

        private async Task<MarkerData> GetMarkerData(String markerDataJson)
        {
            // Task.Run moves LoadFromJson off the caller's thread; the awaiting method resumes
            // when parsing ends.
            return await Task.Run(() =>
            {
                return MarkerData.LoadFromJson(markerDataJson);
            });
        }

        public void SceneInfoLoaded(String sceneId)
        {
            _currentSceneId = sceneId;
        }


        /** Called if a cloud marker was not found */
        public void CloudMarkerNotFound()
        {
        }

        public void InternetConnectionStateChange(bool online)
        {
            // Connectivity changes the progress message only while recognition is running: offline
            // shows the unavailable text, and back online restores the first-recognition text. The
            // new state is stored in every step.
            if (_step == WorkflowStep.Started)
            {
                if (!online)
                    _workflowListener.ShowProgressBar(null, Resources.internetConnectionUnavailable);
                else
                    _workflowListener.ShowProgressBar(null, Resources.progressBarFirstDescription);
            }
            _wasOnline = online;
        }

        public void InternetConnectionNeeded()
        {
            // Shows the offline message only on the change from online, so repeated calls while
            // offline do not show it again; InternetConnectionStateChange(true) resets this.
            if (_wasOnline)
                _workflowListener.ShowProgressBar(null, Resources.internetConnectionUnavailable);
            _wasOnline = false;
        }

        public void SceneEngineToUpdate()
        {
            _workflowListener.HideProgressBar();
            _workflowListener.ShowUpgradeAlertDialog(null, Resources.sceneEngineUpgradeMessage, Resources.sceneEngineUpgradeMessage_okButton, Resources.sceneEngineUpgradeMessage_cancelButton, "http://www.vendor.example/apk/beta.apk");
        }

        public void MarkerEngineToUpdate()
        {
            _workflowListener.HideProgressBar();
            // Does the same as SceneEngineToUpdate, but uses the marker engine resource strings.
            _workflowListener.ShowUpgradeAlertDialog(null, Resources.markerEngineUpgradeMessage, Resources.markerEngineUpgradeMessage_okButton, Resources.markerEngineUpgradeMessage_cancelButton, "http://www.vendor.example/apk/beta.apk");
        }

        private async Task DisplaySkinAndContent()
        {
            if (_markerData != null)
            {
                // Without a marker skin the default app skin is restored, so a previous marker's
                // skin does not stay applied.
                if (_markerData.MarkerSkin != null)
                    await _workflowListener.ChangeAppSkin(_markerData.MarkerSkin);
                else
                    await _workflowListener.RestoreDefaultAppSkin();
                await ShowMarkerDataContent(_markerData.MarkerInfo.CrsId);
            }
        }

        private void StartNewVideoTimer(double count)
        {
            _videoTimer = new Timer(count);
            _videoTimer.TimerProgress += new Timer.TimerProgressHandler(_videoTimer_TimerProgress);
            _videoTimer.Start();
        }

        private int _videoTimer_TimerProgress(object o, TimerProgressEventArgs e)
        {
            // While any video plays, the tick does nothing and the timer keeps running, so content
            // waits for playback to end.
            if (!_workflowListener.VideosPlaying())
            {
                //at video end expire we can display skin and modal view data
                //if no video is currently playing
                DisplaySkinAndContent();
                // Stopping here means skin and content are displayed once per loaded marker.
                _videoTimer.Stop(); //this prevents live video timer expire in a short time
            }
            return 0;
        }

        private void StopVideoTimer()
        {
            // Null before the first marker loads; a timer that is not running is left alone.
            if (_videoTimer != null && _videoTimer.IsRunning)
                _videoTimer.Stop();
        }

    }

    /// <summary>
    /// Data carried by timer progress events; both values can be set only inside this assembly.
    /// </summary>
    public class TimerProgressEventArgs
    {
        private int _secondsProgress;
        private int _secondsCount;

        public int SecondsProgress
        {
            get
            {
                return _secondsProgress;
            }
            internal set
            {
                _secondsProgress = value;
            }
        }

        public int SecondsCount
        {
            get
            {
                return _secondsCount;
            }
            internal set
            {
                _secondsCount = value;
            }
        }
    }
}
