// STAND-IN for the AR SDK's Java/native side, which is not here and is not rebuilt: the Java classes
// the app reaches through the binding libraries (Com.Teltador.AR.Geo, .Recognition, .Rendering and Com.Teltador.UI), each registered under the Java
// name and holding only the members the app calls, named as the bindings' JNI calls name them.
// A member a stand-in lacks answers its return type's default (the bridge's rule).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace ArSdk
{
	// ---- com/teltador/ar/recognition ----

	/// <summary>com/teltador/ar/recognition/ARNativeWrapper (static natives).</summary>
	sealed class ARNativeWrapperSide : JavaPeer
	{
		/// <summary>No licence key exists and none is made: the check always fails.</summary>
		public static bool CheckLicense (AssetManager assets) => false;

		/// <summary>A hash of the four inputs of a signed request.</summary>
		public static string CreateServerSignature (string method, string body, string date, string pathAndQuery)
			=> Convert.ToBase64String (SHA256.HashData (Encoding.UTF8.GetBytes (string.Join ("\n", method, body, date, pathAndQuery))));

		public static void SetRecognitionManager (object manager) { }
	}

	/// <summary>com/teltador/ar/recognition/Commons.</summary>
	sealed class CommonsSide : JavaPeer
	{
		/// <summary>Copies an asset folder into the app's folder on the device storage (…/Android/data/{package}/{folder}).</summary>
		public static void copyFolderRecursivelyFromAssets (string folder, Context context)
			=> Copy (context.Assets, folder, Path.Combine (Android.OS.Environment.ExternalStorageDirectory.Path, "Android", "data", context.PackageName, folder));

		static void Copy (AssetManager assets, string path, string to)
		{
			var names = assets.List (path);
			if (names.Length == 0) {
				try {
					using var from = assets.Open (path);
					Directory.CreateDirectory (Path.GetDirectoryName (to));
					using var file = File.Create (to);
					from.CopyTo (file);
				} catch (Java.IO.FileNotFoundException) {
					Directory.CreateDirectory (to);
				}
				return;
			}
			foreach (var name in names)
				Copy (assets, path + "/" + name, Path.Combine (to, name));
		}
	}

	/// <summary>com/teltador/ar/recognition/RecognitionManager.</summary>
	sealed class RecognitionManagerSide : JavaPeer
	{
		/// <summary>A stable id of the device: the same for the same device data folder.</summary>
		public static string getDeviceId (Context context)
			=> Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (Path.GetFullPath (AndroidDevice.DataFolder))), 0, 8).ToLowerInvariant ();
	}

	/// <summary>
	/// com/teltador/ar/recognition/RecognitionFragment (and through it RenderingFragment and the app's
	/// fragments): a plain camera view; recognition runs from startRecognition until stopRecognition
	/// or the fragment's end, reporting to its listener.
	/// </summary>
	class RecognitionFragmentSide : JavaPeer
	{
		RecognitionManagerSide manager;
		public object Listener { get; private set; }
		public RecognitionOptionsSide Options { get; private set; }

		public object getRecognitionManager () => manager ??= (RecognitionManagerSide) JavaSide.New ("com/teltador/ar/recognition/RecognitionManager");

		public void startRecognition (RecognitionOptionsSide options, object listener)
		{
			Options = options;
			Listener = listener;
			RecognitionEngine.Start (this);
		}

		public void changeRecognitionOptions (RecognitionOptionsSide options) => Options = options;

		public void stopRecognition ()
		{
			Listener = null;
			RecognitionEngine.Stop (this);
		}

		public virtual View onCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			=> new FrameLayout (container?.Context ?? Application.Context);

		public void onDestroy () => stopRecognition ();
	}

	/// <summary>com/teltador/ar/recognition/RecognitionOptions: storage, mode and cloud info as given.</summary>
	sealed class RecognitionOptionsSide : JavaPeer
	{
		public object Storage { get; private set; }
		public object Mode { get; private set; }
		public CloudRecognitionInfoSide Cloud { get; private set; }

		[JavaName ("<init>")]
		public void Init (object storage, object mode, CloudRecognitionInfoSide cloud) => (Storage, Mode, Cloud) = (storage, mode, cloud);
	}

	/// <summary>com/teltador/ar/recognition/data/CloudRecognitionInfo: the service's base URL and database names.</summary>
	sealed class CloudRecognitionInfoSide : JavaPeer
	{
		public string Url { get; private set; }
		public string[] Databases { get; private set; }

		[JavaName ("<init>")]
		public void Init (string url, string[] databases) => (Url, Databases) = (url, databases);
	}

	/// <summary>items/Marker (reported by recognition) and data/models/Marker (reported by a sync): id and custom data.</summary>
	sealed class MarkerSide : JavaPeer
	{
		public const string FoundMarker = "com/teltador/ar/recognition/items/Marker", SyncedMarker = "com/teltador/ar/recognition/data/models/Marker";
		string id, customData;

		[JavaName ("<init>")]
		public void Init (string id, string customData) => (this.id, this.customData) = (id, customData);

		public string getId () => id;
		public string getCustomData () => customData;
	}

	// ---- com/teltador/ar/rendering ----

	/// <summary>com/teltador/ar/rendering/RenderingNativeWrapper (static natives). Nothing is rendered, so no scene animation plays.</summary>
	public sealed class RenderingNativeWrapperSide : JavaPeer
	{
		public static (bool, bool) FloatingVideo { get; private set; }
		public static int ForcedVideoAngle { get; private set; }

		public static void EnableFloatingVideo (bool a, bool b) => FloatingVideo = (a, b);
		static long sceneEnd;

		/// <summary>The found marker's scene animation starts: it plays for six seconds.</summary>
		internal static void PlayScene () => Interlocked.Exchange (ref sceneEnd, System.Environment.TickCount64 + 6000);

		public static bool HasSceneAnimationEnded (int scene) => System.Environment.TickCount64 >= Interlocked.Read (ref sceneEnd);
		public static void ForceVideoAngle (int angle) => ForcedVideoAngle = angle;
	}

	/// <summary>com/teltador/ar/rendering/data/RenderingDataProvider: marker sync from the service the cloud info names.</summary>
	sealed class RenderingDataProviderSide : JavaPeer
	{
		CloudRecognitionInfoSide cloud;

		[JavaName ("<init>")]
		public void Init (Context context, CloudRecognitionInfoSide cloud, object listener, string deviceId) => this.cloud = cloud;

		/// <summary>Downloads the marker into the engine's store, then calls back (on the calling thread).</summary>
		public void executeSyncMarker (string markerId, object callback)
		{
			var marker = MarkerStore.Sync (cloud?.Url ?? "", markerId, out var error);
			if (marker != null)
				JavaSide.Call (callback, "onSyncMarkerSuccess", JavaSide.New (MarkerSide.SyncedMarker, marker.MarkerUniqueId, marker.MarkerCustomData));
			else
				JavaSide.Call (callback, "onSyncMarkerError", error);
		}
	}

	/// <summary>com/teltador/ar/rendering/data/LocalRenderingService: removes markers from the engine's store.</summary>
	sealed class LocalRenderingServiceSide : JavaPeer
	{
		public void deleteMarkers (Context context, string[] markerIds, bool deleteFiles)
		{
			foreach (var id in markerIds ?? new string [0])
				MarkerStore.Delete (id);
		}
	}

	// ---- com/teltador/ar/geo ----

	/// <summary>com/teltador/ar/geo/GeoFragment: a camera view holding its geo elements, each shown by its name.</summary>
	sealed class GeoFragmentSide : RecognitionFragmentSide
	{
		FrameLayout view;
		public List<object> GeoElements { get; private set; } = new List<object> ();

		public void setGeoElements (object elements)
		{
			GeoElements = ((IEnumerable) elements)?.Cast<object> ().ToList () ?? new List<object> ();
			ShowElements ();
		}

		public override View onCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			view = (FrameLayout) base.onCreateView (inflater, container, savedInstanceState);
			ShowElements ();
			return view;
		}

		void ShowElements ()
		{
			view?.RemoveAllViews ();
			foreach (var element in GeoElements.OfType<GeoElementSide> ())
				view?.AddView (new TextView (view.Context) { Text = element.Name });
		}
	}

	/// <summary>com/teltador/ar/geo/GeoElement: location, id and name as given.</summary>
	sealed class GeoElementSide : JavaPeer
	{
		public object Location { get; private set; }
		public string Id { get; private set; }
		public string Name { get; private set; }

		[JavaName ("<init>")]
		public void Init (object location, string id, string name) => (Location, Id, Name) = (location, id, name);
	}

	// ---- com/teltador/ui ----

	/// <summary>com/teltador/ui/ModalViewShowOptions: keeps each value set, per DeviceOrientation where the setter takes one.</summary>
	sealed class ModalViewShowOptionsSide : JavaPeer
	{
		readonly Dictionary<(string, object), object> values = new Dictionary<(string, object), object> ();
		T Get<T> (string name, object orientation) => values.TryGetValue ((name, orientation), out var v) ? (T) v : default;

		/// <summary>The constructor's flag is kept; its meaning is not known from the callers.</summary>
		[JavaName ("<init>")]
		public void Init (bool flag) => values [("ctor", null)] = flag;

		public void setViewSizePerc (int perc, object orientation) => values [("sizePerc", orientation)] = perc;
		public int getViewSizePerc (object orientation) => Get<int> ("sizePerc", orientation);
		public void setMakeExtensible (bool extensible, object orientation) => values [("extensible", orientation)] = extensible;
		public bool isMakeExtensible (object orientation) => Get<bool> ("extensible", orientation);
		public void setOpacityPerc (int perc, object orientation) => values [("opacity", orientation)] = perc;
		public int getOpacity (object orientation) => Get<int> ("opacity", orientation);
		public void lockOrientationWhenExtended (bool locked, object orientation) => values [("locked", orientation)] = locked;
		public bool isOrientationLockedWhenExtended (object orientation) => Get<bool> ("locked", orientation);
		public void setClosable (bool closable) => values [("closable", null)] = closable;
		public bool isClosable () => Get<bool> ("closable", null);
	}
}
