/*
 * Adapts the recognition and rendering library to the app's marker sync interface, creating cloud
 * info, cloud service, data provider and local service lazily from the stored context.
 * DownloadMarker runs the marker sync on a worker thread with this object as callback.
 * OnSyncMarkerSuccess parses the marker's custom data into the shared _markerData field, which
 * DownloadMarker then returns. Deletion goes to the local service, and connectivity checks go to
 * ContentProvider.
 */
using System;
using System.Threading.Tasks;

using Com.Teltador.AR.Recognition.Data;
using Java.Lang;

using Com.Teltador.AR.Recognition.Data.Models;
using Com.Teltador.AR.Rendering.Data;
using Com.Teltador.AR.Rendering.Data.Models;
using GartaTo.Models;
using GartaTo.DataContracts.App;

namespace DalleVan
{
	public class MarkerSyncManager : Java.Lang.Object, GartaTo.Commons.Logic.IMarkerSyncManager, IRenderingDataProviderListener, IRecognitionDataProviderListener, Com.Teltador.AR.Recognition.INetworkInfoProvider, ISyncMarkerCallback
	{
		Android.Content.Context _context;

		AppCloudRecognitionInfo _cloudRecoInfo;
		public AppCloudRecognitionInfo CloudRecoInfo
		{
			get
			{
				if (_cloudRecoInfo == null) {
					// Built from the base request URI and an empty string array; the cloud service
					// and data provider share this instance.
					_cloudRecoInfo = new AppCloudRecognitionInfo (GartaTo.Data.Provider.CloudListener.GetBaseRequestUri (), new string[0]);
				}
				return _cloudRecoInfo;
			}
		}
		CloudRenderingService _cloudRecoService;
		public CloudRenderingService CloudRecoService
		{
			get
			{
				if (_cloudRecoService == null) {
					_cloudRecoService = new CloudRenderingService (CloudRecoInfo, Com.Teltador.AR.Recognition.RecognitionManager.GetDeviceId (_context), _context);
				}
				return _cloudRecoService;
			}
		}

		RenderingDataProvider _recoDataProvider;
		public RenderingDataProvider RecoDataProvider
		{
			get
			{
				if (_recoDataProvider == null) {
					// Created with a null listener; DownloadMarker reuses whichever provider
					// exists, so if this property runs first the provider has no listener.
					_recoDataProvider = new RenderingDataProvider (_context, CloudRecoInfo, null, Com.Teltador.AR.Recognition.RecognitionManager.GetDeviceId (_context));
				}
				return _recoDataProvider;
			}
		}

		LocalRenderingService _localRecoService;
		public LocalRenderingService LocalRecoService
		{
			get
			{
				if (_localRecoService == null) {
					_localRecoService = new LocalRenderingService (_context);
				}
				return _localRecoService;
			}
		}

		public MarkerSyncManager (Android.Content.Context context)
		{
			_context = context;
		}

		public void DeleteMarker (string crsMarkerId)
		{
			// Wraps the single id in an array for the batch delete call.
			LocalRecoService.DeleteMarkers (_context, new string[] { crsMarkerId }, false);
		}

		MarkerData _markerData;
		public async Task<MarkerData> DownloadMarker (string crsMarkerId)
		{
			// Reset before each sync, so an error or a missing callback yields null instead of an
			// earlier marker's data; concurrent calls share this field.
			_markerData = null;

			await Task.Run (() => 
			{
				// A provider created here gets this object as its listener.
				if (_recoDataProvider == null) {
					_recoDataProvider = new RenderingDataProvider (_context, CloudRecoInfo, this, Com.Teltador.AR.Recognition.RecognitionManager.GetDeviceId (_context));
				}
				_recoDataProvider.ExecuteSyncMarker (crsMarkerId, this);
			});

			// OnSyncMarkerSuccess receives the synced marker and keeps its data.
			return _markerData;
		}


		#region implemented abstract members of RecognitionDataProvider

		public void DownloadMediaElementFileError (Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{

		}

		public void GetMediaElementCallback (Com.Teltador.AR.Rendering.Data.Models.MediaElement p0)
		{

		}

		public void GetSceneInfoCallback (string p0, int p1, MarkerScene p2, Org.Json.JSONObject p3)
		{

		}

		public void MediaElementFileReady (Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{

		}
		#endregion

		#region implemented abstract members of RecognitionDataProvider

		public void FindMarkerCallback (Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{

		}

		public void FindSimilarMarkerCallback (string[] p0)
		{

		}

		public void GetCameraParamCallback (double[] p0)
		{

		}

		public void GetMarkerCallback (Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{

		}

		public void OnSyncMarkerSuccess(Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			_markerData = MarkerData.LoadFromJson (p0.CustomData);
		}


		/// <summary>
		/// Leaves _markerData null, so DownloadMarker returns null after an error.
		/// </summary>
		public void OnSyncMarkerError(string p0)
		{
		}

		public bool IsConnectionAvailable (Android.Content.Context p0)
		{
			// The context argument is ignored; ContentProvider checks through the application
			// context.
			return ContentProvider.IsInternetConnectionAvailable ();
		}

		#endregion

		public void Dispose ()
		{
		}

		#region ISyncMarkerCallback implementation

		public void GetCameraParamCallback (double[] p0, int p1)
		{

		}

		public void GetSceneInfoCallback (MarkerScene p0, Org.Json.JSONObject p1)
		{

		}

		#endregion
	}
}
