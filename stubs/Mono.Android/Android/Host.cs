// Stand-in for the Android device: the one UI thread and its queue, the activity stack, the app
// folder (Resources/, Assets/, Properties/AndroidManifest.xml) and the data folder, and what the
// app sends outside itself (intents, toasts, dialogs); the screen as text and the inputs (taps, back,
// sensors, camera, permission answers). Tests and the start program (stubs/Device) drive it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace Android.StandIn
{
	public static class AndroidDevice
	{
		static readonly object gate = new object ();
		static readonly List<(long Due, long Seq, Action Work)> queue = new List<(long, long, Action)> ();
		static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();
		static Thread uiThread;
		static long seq;
		static int running;
		static string appFolder, dataFolder;

		/// <summary>The folder holding the app's Resources/, Assets/ and Properties/ (env ANDROID_APP_DIR, else the program's folder).</summary>
		public static string AppFolder {
			get => appFolder ??= System.Environment.GetEnvironmentVariable ("ANDROID_APP_DIR") ?? AppContext.BaseDirectory;
			set { appFolder = value; packageName = null; Content.Res.ResourceTable.Reset (); }
		}

		/// <summary>The device's data folder: app data, shared preferences, external storage (env ANDROID_DATA_DIR, else a folder under the temp folder).</summary>
		public static string DataFolder {
			get => dataFolder ??= System.Environment.GetEnvironmentVariable ("ANDROID_DATA_DIR") ?? Path.Combine (Path.GetTempPath (), "android-standin");
			set => dataFolder = value;
		}

		/// <summary>The app's assembly (the one with its Resource class and activities); found among the loaded ones when not set.</summary>
		public static Assembly AppAssembly { get; set; }

		/// <summary>Screen in pixels and density (a phone in portrait by default).</summary>
		public static int ScreenWidth { get; set; } = 1080;
		public static int ScreenHeight { get; set; } = 1920;
		public static float Density { get; set; } = 2.75f;

		/// <summary>The answer to a runtime permission request (granted unless set otherwise).</summary>
		public static Func<string, bool> PermissionAnswer { get; set; } = p => true;
		public static HashSet<string> GrantedPermissions { get; } = new HashSet<string> ();

		/// <summary>The OpenGL ES version the device reports (env ANDROID_GLES_VERSION, else "3.0").</summary>
		public static string GlEsVersion { get; set; } = System.Environment.GetEnvironmentVariable ("ANDROID_GLES_VERSION") ?? "3.0";

		/// <summary>Activities, bottom first; the last one is in front.</summary>
		public static List<Activity> Activities { get; } = new List<Activity> ();
		public static Activity CurrentActivity { get { lock (gate) return Activities.LastOrDefault (); } }
		/// <summary>Intents that name no activity of the app: they leave the app (browser, dialer, share...).</summary>
		public static List<Intent> SentIntents { get; } = new List<Intent> ();
		public static List<string> Toasts { get; } = new List<string> ();
		public static List<Dialog> Dialogs { get; } = new List<Dialog> ();
		/// <summary>Exceptions thrown out of UI work (on a device these crash the app).</summary>
		public static List<Exception> Crashes { get; } = new List<Exception> ();

		public static bool IsUiThread => Thread.CurrentThread == uiThread;

		// ---- the UI thread ----
		/// <summary>Queues work onto the UI thread, after delayMillis.</summary>
		public static void Post (Action work, long delayMillis = 0)
		{
			lock (gate) {
				EnsureThread ();
				var item = (clock.ElapsedMilliseconds + Math.Max (0, delayMillis), ++seq, work);
				int i = queue.FindIndex (q => q.Due > item.Item1);
				queue.Insert (i < 0 ? queue.Count : i, item);
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Runs work on the UI thread and waits for it (at once when already there).</summary>
		public static T Run<T> (Func<T> work)
		{
			if (IsUiThread)
				return work ();
			T result = default;
			Exception error = null;
			using var done = new ManualResetEventSlim ();
			Post (() => { try { result = work (); } catch (Exception e) { error = e; } finally { done.Set (); } });
			done.Wait ();
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		public static void Run (Action work) => Run<object> (() => { work (); return null; });

		/// <summary>Waits until no UI work is due or running (delayed work not yet due does not count); false on timeout.</summary>
		public static bool RunUntilIdle (int timeoutMillis = 10000)
		{
			var end = clock.ElapsedMilliseconds + timeoutMillis;
			lock (gate) {
				while (running > 0 || queue.Count > 0 && queue [0].Due <= clock.ElapsedMilliseconds) {
					var left = end - clock.ElapsedMilliseconds;
					if (left <= 0)
						return false;
					Monitor.Wait (gate, (int) Math.Min (left, 50));
				}
				return true;
			}
		}

		/// <summary>Waits until the condition (checked on the UI thread) holds; false on timeout.</summary>
		public static bool WaitUntil (Func<bool> condition, int timeoutMillis = 10000)
		{
			var end = clock.ElapsedMilliseconds + timeoutMillis;
			while (!Run (condition)) {
				if (clock.ElapsedMilliseconds > end)
					return false;
				Thread.Sleep (20);
			}
			return true;
		}

		static void EnsureThread ()
		{
			if (uiThread != null)
				return;
			uiThread = new Thread (Loop) { IsBackground = true, Name = "main" };
			uiThread.Start ();
		}

		static void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new UiContext ());
			while (true) {
				Action work;
				lock (gate) {
					while (queue.Count == 0 || queue [0].Due > clock.ElapsedMilliseconds)
						Monitor.Wait (gate, queue.Count == 0 ? 1000 : (int) Math.Max (1, queue [0].Due - clock.ElapsedMilliseconds));
					work = queue [0].Work;
					queue.RemoveAt (0);
					running++;
				}
				try {
					work ();
				} catch (Exception e) {
					lock (Crashes)
						Crashes.Add (e);
					Console.Error.WriteLine ("[android stand-in] uncaught on the UI thread: " + e);
				} finally {
					lock (gate) {
						running--;
						Monitor.PulseAll (gate);
					}
				}
			}
		}

		sealed class UiContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => AndroidDevice.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state) => Run (() => d (state));
			public override SynchronizationContext CreateCopy () => this;
		}

		// ---- the app ----
		/// <summary>Starts the app's MainLauncher activity (an Activity with [Activity(MainLauncher = true)]) and waits until the UI is idle.</summary>
		public static Activity Launch (Assembly app)
		{
			AppAssembly = app;
			var main = app.GetTypes ().First (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			return Start (new Intent (Application.Context, main));
		}

		/// <summary>Starts the activity an intent names and waits until the UI is idle; returns the activity in front.</summary>
		public static Activity Start (Intent intent)
		{
			StartActivity (null, intent);
			RunUntilIdle ();
			return CurrentActivity;
		}

		/// <summary>Values of a sensor (accelerometer or magnetic field), heard by its listeners on the UI thread.</summary>
		public static void Sensor (Hardware.SensorType type, params float[] values) => Hardware.SensorManager.Instance.Report (type, values);

		/// <summary>The back key.</summary>
		public static void Back () => Post (() => CurrentActivity?.OnBackPressed ());

		/// <summary>What the camera sees: the id of the marker held in front of it. The recognition engine listens.</summary>
		public static event Action<string> CameraShown;

		/// <summary>Holds a marker in front of the camera.</summary>
		public static void ShowToCamera (string markerId) => CameraShown?.Invoke (markerId);

		// ---- the screen as text, and taps ----
		/// <summary>The front activity's visible views (type, #id name, text, image, URL; Forms labels and progress),
		/// its menu items, then open dialogs, toasts and the intents sent outside the app.</summary>
		public static string Screen () => Run (() => {
			var s = new System.Text.StringBuilder ();
			var front = CurrentActivity;
			s.AppendLine (front == null ? "(no activity)" : front.GetType ().Name);
			if (front != null) {
				foreach (var v in Visible (front.Window.DecorView).Skip (1)) {
					s.Append (' ', 2 * v.Depth).AppendLine (Describe (v.View));
					foreach (var m in MapMarkers (v.View))
						s.Append (' ', 2 * v.Depth + 2).AppendLine ($"marker \"{m.Title}\" {m.Position}");
				}
				foreach (var i in MenuItems (front))
					s.AppendLine ($"  menu #{IdName (i.ItemId)} \"{i.Title}\"");
			}
			foreach (var d in Snapshot (Dialogs))
				s.AppendLine ($"dialog \"{d.Title}\" \"{d.Message}\"" + (d is AndroidX.AppCompat.App.AlertDialog a
					? (a.PositiveButtonText != null ? $" [button1 \"{a.PositiveButtonText}\"]" : "") + (a.NegativeButtonText != null ? $" [button2 \"{a.NegativeButtonText}\"]" : "") : ""));
			foreach (var t in Snapshot (Toasts))
				s.AppendLine ($"toast \"{t}\"");
			foreach (var i in Snapshot (SentIntents))
				s.AppendLine ($"intent {i.Action} data={i.Data} type={i.Type} package={i.Package}"
					+ string.Concat (i.Extras.Select (e => $" {e.Key}={(e.Value is string[] a ? string.Join ("|", a) : e.Value)}")));
			return s.ToString ();
		});

		/// <summary>Taps what has that id name: a button of the open dialog (button1, button2), the toolbar's navigation
		/// button (home), a visible view of the front activity, a menu item, or a shown map's marker of that title
		/// (its click listener hears it). False when there is none, it does nothing or it throws.</summary>
		public static bool Tap (string idName)
		{
			bool done = Run (() => {
				try {
					if (Snapshot (Dialogs).LastOrDefault () is AndroidX.AppCompat.App.AlertDialog d && (idName == "button1" || idName == "button2")) {
						d.Tap (idName == "button1" ? -1 : -2);
						return true;
					}
					var front = CurrentActivity;
					if (front == null)
						return false;
					var views = Shown (front).ToList ();
					if (idName == "home" && views.OfType<AndroidX.AppCompat.Widget.Toolbar> ().FirstOrDefault (t => t.NavigationClick != null) is var bar && bar != null) {
						bar.NavigationClick.OnClick (bar);
						return true;
					}
					if (views.FirstOrDefault (v => IdName (v.Id) == idName) is Views.View view)
						return view.PerformClick ();
					if (MenuItems (front).FirstOrDefault (i => IdName (i.ItemId) == idName) is Views.MenuItem item)
						return front.OnOptionsItemSelected (item);
					foreach (var map in views.OfType<Gms.Maps.MapView> ().Select (v => v.Map).Where (m => m != null))
						if (map.Markers.FirstOrDefault (m => m.Title == idName) is Gms.Maps.Model.Marker marker)
							return map.TapMarker (marker);
					return false;
				} catch (Exception e) {
					lock (Crashes)
						Crashes.Add (e);
					Console.Error.WriteLine ("[android stand-in] uncaught on the UI thread: " + e);
					return false;
				}
			});
			RunUntilIdle ();
			return done;
		}

		/// <summary>Swipes the shown pager of that id name to its next page (towards the left) or the previous one; its listeners hear it.</summary>
		public static bool Swipe (string idName, bool toNext) => Run (() => {
			if (Shown (CurrentActivity).OfType<AndroidX.ViewPager.Widget.ViewPager> ().FirstOrDefault (p => IdName (p.Id) == idName) is not { } pager)
				return false;
			int page = pager.CurrentItem;
			pager.CurrentItem = page + (toNext ? 1 : -1);
			return pager.CurrentItem != page;
		});

		/// <summary>Plays the shown videos that are playing to their end; false when none plays.</summary>
		public static bool EndVideos () => Run (() => {
			var playing = Shown (CurrentActivity).OfType<Widget.VideoView> ().Where (v => v.IsPlaying).ToList ();
			playing.ForEach (v => v.Complete ());
			return playing.Count > 0;
		});

		/// <summary>The activity's visible views (none without an activity).</summary>
		static IEnumerable<Views.View> Shown (Activity a) => a == null ? Enumerable.Empty<Views.View> () : Visible (a.Window.DecorView).Select (v => v.View);

		static IEnumerable<Gms.Maps.Model.Marker> MapMarkers (Views.View v)
			=> (v as Gms.Maps.MapView)?.Map?.Markers.ToList () ?? Enumerable.Empty<Gms.Maps.Model.Marker> ();

		static List<T> Snapshot<T> (List<T> list) { lock (list) return list.ToList (); }

		static string IdName (int id) => id != -1 && Content.Res.ResourceTable.Lookup (id) is var (kind, name) && kind == "id" ? name : null;

		static IEnumerable<Views.MenuItem> MenuItems (Activity a)
			=> (a.OptionsMenu as Views.Menu)?.Items.Where (i => i.Visible) ?? Enumerable.Empty<Views.MenuItem> ();

		/// <summary>The shown views, depth first: a pager shows its current page, a drawer layout its drawers only while open.</summary>
		static IEnumerable<(Views.View View, int Depth)> Visible (Views.View v, int depth = 0)
		{
			if (v.Visibility != Views.ViewStates.Visible)
				yield break;
			yield return (v, depth);
			if (v is not Views.ViewGroup g)
				yield break;
			for (int i = 0; i < g.ChildCount; i++) {
				if (g is AndroidX.ViewPager.Widget.ViewPager pager && i != pager.CurrentItem
					|| g is AndroidX.DrawerLayout.Widget.DrawerLayout drawer && i > 0 && !drawer.IsDrawerVisible (AndroidX.Core.View.GravityCompat.Start))
					continue;
				foreach (var c in Visible (g.GetChildAt (i), depth + 1))
					yield return c;
			}
		}

		static string Describe (Views.View v)
		{
			var s = v.GetType ().Name + (IdName (v.Id) is string id ? " #" + id : "");
			switch (v) {
			case Widget.TextView t: s += $" \"{t.Text}\""; break;
			case Widget.ImageView i when i.ImageSource != null: s += " image=" + i.ImageSource; break;
			case Webkit.WebView w: s += " url=" + w.Url; break;
			case Widget.VideoView vv: s += " video=" + vv.VideoUri + (vv.IsPlaying ? " playing" : ""); break;
			case AndroidX.AppCompat.Widget.Toolbar bar: s += $" \"{bar.Title}\"" + (bar.NavigationClick != null ? " [home]" : ""); break;
			case Xamarin.Forms.Platform.Android.FormsPageView f: s += " " + f.Page.GetType ().Name + FormsText (f.Page); break;
			}
			return s;
		}

		/// <summary>A Forms page's visible labels, buttons and progress bars, in order.</summary>
		static string FormsText (Xamarin.Forms.Element e)
		{
			if (e is Xamarin.Forms.VisualElement ve && !ve.IsVisible)
				return "";
			var s = e switch {
				Xamarin.Forms.Label l => $" label \"{l.Text}\"",
				Xamarin.Forms.Button b => $" button \"{b.Text}\"",
				Xamarin.Forms.ProgressBar p => $" progress {p.Progress.ToString ("0.##", System.Globalization.CultureInfo.InvariantCulture)}",
				_ => "",
			};
			return s + string.Concat (((Xamarin.Forms.IElementController) e).LogicalChildren.Select (FormsText));
		}

		internal static void StartActivity (Activity from, Intent intent)
		{
			if (intent.ActivityType == null) {
				lock (SentIntents)
					SentIntents.Add (intent);
				return;
			}
			Post (() => LaunchNow (from, intent));
		}

		static void LaunchNow (Activity from, Intent intent)
		{
			var top = CurrentActivity;
			if ((intent.Flags & ActivityFlags.ClearTop) != 0) {
				int i;
				lock (gate)
					i = Activities.FindIndex (a => a.GetType () == intent.ActivityType);
				if (i >= 0)
					foreach (var a in Activities.Skip (i).Reverse ().ToList ())
						a.Destroy ();
			}
			top = CurrentActivity;
			top?.PerformPause ();
			var activity = (Activity) Activator.CreateInstance (intent.ActivityType);
			activity.Intent = intent;
			lock (gate)
				Activities.Add (activity);
			activity.PerformCreate ();
			if (top != null && top.Intent != null && (top.Intent.Flags & ActivityFlags.NoHistory) != 0 && !top.IsFinishing)
				top.Destroy ();
		}

		/// <summary>Takes a finished activity off the stack and resumes the one now in front.</summary>
		internal static void Remove (Activity activity)
		{
			bool wasTop;
			lock (gate) {
				wasTop = Activities.LastOrDefault () == activity;
				Activities.Remove (activity);
			}
			if (wasTop)
				CurrentActivity?.PerformResume ();
		}

		internal static void RequestPermissions (Activity activity, string[] permissions, int requestCode)
		{
			Post (() => {
				var results = permissions.Select (p => PermissionAnswer (p)).ToArray ();
				lock (GrantedPermissions)
					for (int i = 0; i < permissions.Length; i++)
						if (results [i])
							GrantedPermissions.Add (permissions [i]);
				activity.OnRequestPermissionsResult (requestCode, permissions,
					results.Select (r => r ? Content.PM.Permission.Granted : Content.PM.Permission.Denied).ToArray ());
			});
		}

		internal static bool IsGranted (string permission) { lock (GrantedPermissions) return GrantedPermissions.Contains (permission); }

		static string packageName;
		/// <summary>The package named by the app's Properties/AndroidManifest.xml.</summary>
		internal static string PackageName {
			get {
				if (packageName != null)
					return packageName;
				var manifest = Path.Combine (AppFolder, "Properties", "AndroidManifest.xml");
				return packageName = File.Exists (manifest) ? (string) XDocument.Load (manifest).Root.Attribute ("package") ?? "app" : "app";
			}
		}

		/// <summary>The app's private data folder (shared_prefs, files).</summary>
		internal static string AppDataFolder => Directory.CreateDirectory (Path.Combine (DataFolder, "data", PackageName)).FullName;
		internal static string ExternalStorage => Directory.CreateDirectory (Path.Combine (DataFolder, "sdcard")).FullName;
	}
}
