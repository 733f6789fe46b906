// Stand-in for Google Play services Maps (Android.Gms.Maps and .Model): the map holds its camera,
// markers, tile overlays and settings; nothing is drawn. A tap on a marker reaches the click
// listener through GoogleMap.TapMarker.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Util;
using Android.Widget;

namespace Android.Gms.Maps
{
	public static class MapsInitializer
	{
		public static int Initialize (Context context) => 0;
	}

	[Register ("com/google/android/gms/maps/OnMapReadyCallback", "", "")]
	public interface IOnMapReadyCallback : IJavaObject
	{
		void OnMapReady (GoogleMap googleMap);
	}

	/// <summary>Its map is ready (GetMapAsync's callback runs) on the UI thread after the current work.</summary>
	[Register ("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
	public class MapView : FrameLayout
	{
		GoogleMap map;
		public MapView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GoogleMap Map => map;
		public void OnCreate (Bundle savedInstanceState) { }
		public void OnResume () { }
		public void GetMapAsync (IOnMapReadyCallback callback) => AndroidDevice.Post (() => callback.OnMapReady (map ??= new GoogleMap ()));
	}

	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed class GoogleMap : Java.Lang.Object
	{
		IOnMarkerClickListener markerClick;
		internal GoogleMap () { }

		public CameraUpdate Camera { get; private set; }
		public List<Marker> Markers { get; } = new List<Marker> ();
		public List<TileOverlay> TileOverlays { get; } = new List<TileOverlay> ();
		public MapStyleOptions Style { get; private set; }
		public UiSettings UiSettings { get; } = new UiSettings ();
		public bool MyLocationEnabled { get; set; }

		public void AnimateCamera (CameraUpdate update) => Camera = update;
		public void SetOnMarkerClickListener (IOnMarkerClickListener listener) => markerClick = listener;
		public bool SetMapStyle (MapStyleOptions style) { Style = style; return style != null; }

		public Marker AddMarker (MarkerOptions options)
		{
			var m = new Marker ("m" + Markers.Count, options.Position, options.Title);
			Markers.Add (m);
			return m;
		}

		public TileOverlay AddTileOverlay (TileOverlayOptions options)
		{
			var o = new TileOverlay (options.TileProvider);
			TileOverlays.Add (o);
			return o;
		}

		public void Clear () { Markers.Clear (); TileOverlays.Clear (); }

		/// <summary>A tap on a marker (a device input): the click listener hears it.</summary>
		public bool TapMarker (Marker marker) => markerClick?.OnMarkerClick (marker) ?? false;

		[Register ("com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "", "")]
		public interface IOnMarkerClickListener : IJavaObject
		{
			bool OnMarkerClick (Marker marker);
		}
	}

	[Register ("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
	public sealed class UiSettings : Java.Lang.Object
	{
		public bool MapToolbarEnabled { get; set; }
	}

	[Register ("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate (CameraPosition position, LatLngBounds bounds) { Position = position; Bounds = bounds; }
		public CameraPosition Position { get; }
		public LatLngBounds Bounds { get; }
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewCameraPosition (CameraPosition cameraPosition) => new CameraUpdate (cameraPosition, null);
		public static CameraUpdate NewLatLngBounds (LatLngBounds bounds, int padding) => new CameraUpdate (null, bounds);
	}
}

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
		public override string ToString () => FormattableString.Invariant ($"lat/lng: ({Latitude},{Longitude})");
	}

	[Register ("com/google/android/gms/maps/model/LatLngBounds", DoNotGenerateAcw = true)]
	public sealed class LatLngBounds : Java.Lang.Object
	{
		LatLngBounds (LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
		public LatLng Southwest { get; }
		public LatLng Northeast { get; }

		[Register ("com/google/android/gms/maps/model/LatLngBounds$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			readonly List<LatLng> points = new List<LatLng> ();
			public Builder Include (LatLng point) { points.Add (point); return this; }

			public LatLngBounds Build ()
			{
				if (points.Count == 0)
					throw new Java.Lang.IllegalStateException ("no included points");
				return new LatLngBounds (new LatLng (points.Min (p => p.Latitude), points.Min (p => p.Longitude)),
					new LatLng (points.Max (p => p.Latitude), points.Max (p => p.Longitude)));
			}
		}
	}

	[Register ("com/google/android/gms/maps/model/CameraPosition", DoNotGenerateAcw = true)]
	public sealed class CameraPosition : Java.Lang.Object
	{
		CameraPosition (LatLng target, float zoom) { Target = target; Zoom = zoom; }
		public LatLng Target { get; }
		public float Zoom { get; }

		[Register ("com/google/android/gms/maps/model/CameraPosition$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			LatLng target;
			float zoom;
			public Builder Target (LatLng location) { target = location; return this; }
			public Builder Zoom (float value) { zoom = value; return this; }
			public CameraPosition Build () => new CameraPosition (target, zoom);
		}
	}

	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed class MarkerOptions : Java.Lang.Object
	{
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public MarkerOptions SetPosition (LatLng latlng) { Position = latlng; return this; }
		public MarkerOptions SetTitle (string title) { Title = title; return this; }
	}

	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed class Marker : Java.Lang.Object
	{
		internal Marker (string id, LatLng position, string title) { Id = id; Position = position; Title = title; }
		public string Id { get; }
		public LatLng Position { get; }
		public string Title { get; }
	}

	[Register ("com/google/android/gms/maps/model/MapStyleOptions", DoNotGenerateAcw = true)]
	public sealed class MapStyleOptions : Java.Lang.Object
	{
		MapStyleOptions (string json) { Json = json; }
		public string Json { get; }

		/// <summary>Reads the raw resource (Resources.NotFoundException when it is missing).</summary>
		public static MapStyleOptions LoadRawResourceStyle (Context context, int resourceId)
		{
			using var reader = new System.IO.StreamReader (context.Resources.OpenRawResource (resourceId));
			return new MapStyleOptions (reader.ReadToEnd ());
		}
	}

	[Register ("com/google/android/gms/maps/model/TileProvider", "", "")]
	public interface ITileProvider : IJavaObject
	{
		Tile GetTile (int x, int y, int zoom);
	}

	[Register ("com/google/android/gms/maps/model/Tile", DoNotGenerateAcw = true)]
	public sealed class Tile : Java.Lang.Object
	{
		public Tile (int width, int height, byte[] data) { Width = width; Height = height; Data = data; }
		public int Width { get; }
		public int Height { get; }
		public byte[] Data { get; }
	}

	[Register ("com/google/android/gms/maps/model/TileOverlayOptions", DoNotGenerateAcw = true)]
	public sealed class TileOverlayOptions : Java.Lang.Object
	{
		public ITileProvider TileProvider { get; private set; }
		public TileOverlayOptions InvokeTileProvider (ITileProvider tileProvider) { TileProvider = tileProvider; return this; }
	}

	/// <summary>Tiles are asked of the provider when wanted (GetTile).</summary>
	[Register ("com/google/android/gms/maps/model/TileOverlay", DoNotGenerateAcw = true)]
	public sealed class TileOverlay : Java.Lang.Object
	{
		internal TileOverlay (ITileProvider provider) { Provider = provider; }
		public ITileProvider Provider { get; }
	}
}
