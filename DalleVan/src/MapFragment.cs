/*
 * Shows a map that, once ready, centres on a fixed point and applies a raw JSON style. It then
 * loads info content entries off the UI thread and places one clickable marker per entry, and
 * finally overlays tiles read from app assets. Marker ids are mapped to their content entries, so
 * the click listener can open a modal view for the tapped marker. Location display is enabled only
 * when both fine and coarse location permissions are granted. This is checked at view creation and
 * again in OnMapReady, because the map may not exist yet when permissions are first examined.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Gms.Maps.Model;
using Java.IO;
using Java.Lang;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using GartaTo.Data;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using System.Collections.Generic;

namespace DalleVan
{
    /// <summary>
    /// Resolves a tapped marker to its content entry through the dictionary filled in OnMapReady,
    /// and opens the activity's modal view with that entry and the marker id.
    /// </summary>
    class MarkerClickListener : Java.Lang.Object, GoogleMap.IOnMarkerClickListener
    {
        private Dictionary<string, InfoContentData> _markersContent;
        private MainTransacterActivity _act;

        public MarkerClickListener(Dictionary<string, InfoContentData> markersContent, MainTransacterActivity act)
        {
            _markersContent = markersContent;
            _act = act;
        }

        public bool OnMarkerClick(Android.Gms.Maps.Model.Marker marker)
        {
           // The indexer throws for an id that is not in the dictionary; only markers added in
           // OnMapReady are registered.
           var content = _markersContent[marker.Id];
            _act.ShowModalView(content.Content, false, marker.Id);
            // Returning true consumes the click, so the map's default behaviour of moving the
            // camera and showing the info window does not run.
            return true;
        }
    }

    [Activity(Label = "@string/app_name", Icon = "@drawable/icona")]
	public class MapFragment : Fragment, IOnMapReadyCallback
	{
        private const int REQUEST_GEO_PERMISSION_ID = DalleVan.Utils.Constants.Permission_Map_Location;

        /// <summary>
        /// Shared by reference with the MarkerClickListener, so clearing and refilling it in
        /// OnMapReady is seen by that listener.
        /// </summary>
        private Dictionary<string, InfoContentData> markersContent=new Dictionary<string, InfoContentData>();
        MapView mMapView;
        MainTransacterActivity act;
        TileOverlay overlay;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
              Android.OS.Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(2131427417, container, false);
            // The host must be a MainTransacterActivity; any other activity makes this cast throw.
            act = (MainTransacterActivity)Activity;

            mMapView = (MapView)rootView.FindViewById(2131231007);
            mMapView.OnCreate(savedInstanceState);

            // MapView needs the host lifecycle forwarded to it, and it is resumed right after
            // creation so it starts rendering.
            mMapView.OnResume();

            try
            {
                // Initialization failures are swallowed, and the map is still requested below.
                MapsInitializer.Initialize(Activity.ApplicationContext);
            }
            catch (Java.Lang.Exception)
            {
            }
            // OnMapReady runs later, so AskGeoPermissions usually finds _googleMap still null.
            mMapView.GetMapAsync(this);
            AskGeoPermissions();
            return mMapView;
        }

        List<InfoContentData> _infoContentDataList;
        GoogleMap _googleMap;

        public async void OnMapReady(GoogleMap googleMap)
        {
            _googleMap = googleMap;

            // Repeats the permission check because an earlier ShowGoogleMapLocation call did
            // nothing while _googleMap was null.
            if(PermissionsHelper.IsPermissionGranted(Context, Android.Manifest.Permission.AccessFineLocation)
                && PermissionsHelper.IsPermissionGranted(Context, Android.Manifest.Permission.AccessCoarseLocation))
            {
                ShowGoogleMapLocation();
            }

            // The initial camera target at zoom 16 is replaced by the markers' bounds once content
            // loads.
            LatLng teltadorLocation = new LatLng(45.400000, 11.880000);
            //per ALLARGARE la mappa verso l'alto, bisogna AUMENTARE latitudine
            CameraPosition cameraPosition=new CameraPosition.Builder().Target(teltadorLocation).Zoom(16).Build();
            googleMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));

            googleMap.SetOnMarkerClickListener(new MarkerClickListener(markersContent, act));

            try
            {
                // SetMapStyle returns false when the style JSON cannot be parsed, while a missing
                // resource throws instead, so both paths log.
                var success = googleMap.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(Activity.ApplicationContext, Resource.Raw.style_json));

                if (!success)
                {
                    Log.Error("ParseGoogleMap", "Style parsing failed.");
                }
            }
            catch (Resources.NotFoundException e)
            {
                Log.Error("ParseGoogleMap", "Can't find style. Error: ", e);
            }

            // Content loads on a thread-pool thread, and the await resumes on the caller's context
            // before markers are added.
            _infoContentDataList = await Task.Run(() => GetInfoContentDataListAsync());

            // Clearing first keeps Add below from throwing on an id left from an earlier call.
            markersContent.Clear();

            try
            {
                if (_infoContentDataList != null && googleMap != null)
                {
                    var builder = new LatLngBounds.Builder();
                    foreach (InfoContentData infoContentData in _infoContentDataList)
                    {
                        MarkerOptions options = new MarkerOptions();
                        options.SetPosition(new LatLng(infoContentData.Content.Latitude, infoContentData.Content.Longitude));
                        options.SetTitle(infoContentData.Content.Title);
                        var marker = googleMap.AddMarker(options);
                        // Keyed by the id the map assigned, which is the same id the click
                        // listener receives.
                        markersContent.Add(marker.Id, infoContentData);
                        builder.Include(options.Position);
                    }

                    // With an empty list no point was included, so Build throws and the catch
                    // leaves the camera on the initial target.
                    LatLngBounds bounds = builder.Build();
                    int padding = 100;// offset from edges of the map in pixels
                    CameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(bounds, padding);
                    googleMap.AnimateCamera(cu);
                }
            }
            catch (Java.Lang.Exception)
            {
            }

            // Create an instance of CustomMapTileProvider
            CustomMapTileProvider tileProvider = new CustomMapTileProvider(act.Assets);

            // Add the tile overlay to the map, and cache the tile overlay
            TileOverlayOptions tileOverlayOptions = new TileOverlayOptions();
            // The provider is asked for each visible tile, and assets that cannot be read give no
            // tile.
            tileOverlayOptions.InvokeTileProvider(tileProvider);

            overlay= googleMap.AddTileOverlay(tileOverlayOptions);

            googleMap.UiSettings.MapToolbarEnabled = true;
        }


        /// <summary>
        /// Returns the loaded list or null, and also stores the list in _infoContentDataList, which
        /// OnMapReady then assigns again from the result.
        /// </summary>
        async Task<List<InfoContentData>> GetInfoContentDataListAsync()
        {
            try
            {
                // Asks for remote data first, else the local copy; a null result or a Java exception both yield null.
                _infoContentDataList = await Provider.GetDataProvider(Activity.ApplicationContext).GetInfoContentsData(new DataProvider.InfoContentsDataFilters(DalleVan.ModalViewLayouts.Constants.CONTENT_VIEW_INFO_CONTENT_WITH_BACKGROUND_IMAGE, 0, false, DataProvider.DataSearchMode.FirstOnline));
                if (_infoContentDataList != null)
                {
                    return _infoContentDataList;
                }
            }
            catch (Java.Lang.Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// Concatenates the resource's lines with their line breaks removed, so lines "a" and "b"
        /// give "ab"; an IOException returns null.
        /// </summary>
        public string ReadRawTextFile(Context ctx, int resId)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                BufferedReader br = new BufferedReader(new InputStreamReader(ctx.Resources.OpenRawResource(resId)));
                string line;
                while ((line = br.ReadLine()) != null)
                {
                    sb.Append(line);
                }
            }
            catch (Java.IO.IOException)
            {
                return null;
            }

            return sb.ToString();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Collects whichever location permissions are missing and requests them under
        /// REQUEST_GEO_PERMISSION_ID. Location is enabled directly instead when both are already
        /// granted, or when PermissionsHelper reports that no explicit permissions are required.
        /// </summary>
        private void AskGeoPermissions()
        {
            List<string> required_permissions = new List<string>();
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this.Context, Android.Manifest.Permission.AccessFineLocation))
                    required_permissions.Add(Android.Manifest.Permission.AccessFineLocation);

                if (!PermissionsHelper.IsPermissionGranted(this.Context, Android.Manifest.Permission.AccessCoarseLocation))
                    required_permissions.Add(Android.Manifest.Permission.AccessCoarseLocation);
            }
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if(PermissionsHelper.IsPermissionGranted(this.Context, Android.Manifest.Permission.AccessFineLocation)
                && PermissionsHelper.IsPermissionGranted(this.Context, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    ShowGoogleMapLocation();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this.Context, required_permissions, REQUEST_GEO_PERMISSION_ID);
                }
            }
            else
            {
                ShowGoogleMapLocation();
            }
        }

        /// <summary>
        /// Enables location only if no entry is Denied. An empty result array counts as granted,
        /// and requestCode is not checked.
        /// </summary>
        public void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            bool anyDenied = false;
            foreach (var grantResult in grantResults)
            {
                if (grantResult == Permission.Denied)
                    anyDenied = true;
            }

            if (anyDenied)
            {
                return;
            }
            else
            {
                ShowGoogleMapLocation();
                return;
            }
        }

        /// <summary>
        /// Does nothing until OnMapReady has stored the map, so calls made before that have no
        /// lasting effect.
        /// </summary>
        private void ShowGoogleMapLocation()
        {
            if (_googleMap != null)
            {
                _googleMap.MyLocationEnabled = true;
            }
        }
    }
}
