// STAND-IN for the AR SDK's Java/native side (recognition engine and renderer), which is not here
// and is not rebuilt. Its Java classes are C# classes registered with the Java VM bridge stand-in
// (stubs/Mono.Android) under their Java names, holding only the members the app calls
// (shared/notes/bindings.md section 3). This file: installing them, the licence, the recognition
// engine watching the device's camera, and the engine's store of synced markers.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Android.StandIn;
using DraneTix.WebService.Models.Recognition;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ArSdk
{
	public static class ArSdkStandIn
	{
		static int installed;

		/// <summary>Registers the SDK's Java-side classes with the bridge and lets the engine watch the camera (once per process).</summary>
		public static void Install ()
		{
			if (Interlocked.Exchange (ref installed, 1) == 1)
				return;
			JavaSide.Register<ARNativeWrapperSide> ("com/teltador/ar/recognition/ARNativeWrapper");
			JavaSide.Register<CommonsSide> ("com/teltador/ar/recognition/Commons");
			JavaSide.Register<RecognitionManagerSide> ("com/teltador/ar/recognition/RecognitionManager");
			JavaSide.Register<RecognitionFragmentSide> ("com/teltador/ar/recognition/RecognitionFragment");
			JavaSide.Register<RecognitionOptionsSide> ("com/teltador/ar/recognition/RecognitionOptions");
			JavaSide.Register<CloudRecognitionInfoSide> ("com/teltador/ar/recognition/data/CloudRecognitionInfo");
			JavaSide.Register<MarkerSide> (MarkerSide.FoundMarker);
			JavaSide.Register<MarkerSide> (MarkerSide.SyncedMarker);
			JavaSide.Register<RenderingNativeWrapperSide> ("com/teltador/ar/rendering/RenderingNativeWrapper");
			JavaSide.Register<RenderingDataProviderSide> ("com/teltador/ar/rendering/data/RenderingDataProvider");
			JavaSide.Register<LocalRenderingServiceSide> ("com/teltador/ar/rendering/data/LocalRenderingService");
			JavaSide.Register<GeoFragmentSide> ("com/teltador/ar/geo/GeoFragment");
			JavaSide.Register<GeoElementSide> ("com/teltador/ar/geo/GeoElement");
			JavaSide.Register<ModalViewShowOptionsSide> ("com/teltador/ui/ModalViewShowOptions");
			AndroidDevice.CameraShown += RecognitionEngine.Seen;
		}
	}

	/// <summary>
	/// The recognition engine. The licence check always fails (no key exists), and while unlicensed
	/// the engine recognizes nothing; only a test's own call grants the licence.
	/// </summary>
	public static class RecognitionEngine
	{
		static volatile bool licensed;
		static RecognitionFragmentSide running;

		public static bool Licensed => licensed;

		/// <summary>For tests only: lets the engine recognize. Nothing else grants the licence.</summary>
		public static void GrantLicenceForTest () => licensed = true;

		/// <summary>Puts the engine back behind the licence check.</summary>
		public static void RevokeLicence () => licensed = false;

		/// <summary>True while a fragment's recognition runs with a listener.</summary>
		public static bool Recognizing => running?.Listener != null;

		internal static void Start (RecognitionFragmentSide fragment) => running = fragment;

		internal static void Stop (RecognitionFragmentSide fragment) => Interlocked.CompareExchange (ref running, null, fragment);

		/// <summary>The camera sees a marker id: a synced marker is reported found (its scene animation starts), any other id not found, on the UI thread.</summary>
		internal static void Seen (string markerId)
		{
			var listener = running?.Listener;
			if (!licensed || listener == null)
				return;
			var marker = MarkerStore.Find (markerId);
			AndroidDevice.Post (() => {
				if (marker == null)
					JavaSide.Call (listener, "markerNotFound");
				else {
					RenderingNativeWrapperSide.PlayScene ();
					JavaSide.Call (listener, "markerFound", JavaSide.New (MarkerSide.FoundMarker, marker.MarkerUniqueId, marker.MarkerCustomData));
				}
			});
		}
	}

	/// <summary>The engine's own store: each synced marker (a DraneTix.WebService MarkerSqlite) as a JSON file under the device's data folder.</summary>
	public static class MarkerStore
	{
		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds (30) };
		static string Folder => Path.Combine (AndroidDevice.DataFolder, "arsdk", "markers");
		static string FileOf (string id) => Path.Combine (Folder, Uri.EscapeDataString (id) + ".json");

		public static MarkerSqlite Find (string id)
			=> string.IsNullOrEmpty (id) || !File.Exists (FileOf (id)) ? null : JsonConvert.DeserializeObject<MarkerSqlite> (File.ReadAllText (FileOf (id)));

		internal static void Delete (string id)
		{
			if (!string.IsNullOrEmpty (id))
				File.Delete (FileOf (id));
		}

		/// <summary>Downloads a marker from {baseUrl}/api/recognition/markers/{id} (the service envelope) and keeps it; null and an error otherwise.</summary>
		internal static MarkerSqlite Sync (string baseUrl, string id, out string error)
		{
			try {
				using var answer = http.GetAsync (baseUrl.TrimEnd ('/') + "/api/recognition/markers/" + Uri.EscapeDataString (id)).GetAwaiter ().GetResult ();
				var envelope = JObject.Parse (answer.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ());
				var marker = (bool?) envelope ["result"]? ["success"] == true ? envelope ["data"]?.ToObject<MarkerSqlite> () : null;
				if (marker?.MarkerUniqueId == null) {
					error = (string) envelope ["result"]? ["message"] ?? "no marker " + id;
					return null;
				}
				Directory.CreateDirectory (Folder);
				File.WriteAllText (FileOf (marker.MarkerUniqueId), JsonConvert.SerializeObject (marker));
				error = null;
				return marker;
			} catch (Exception e) when (e is HttpRequestException || e is JsonException || e is TaskCanceledException || e is IOException) {
				error = e.Message;
				return null;
			}
		}
	}
}
