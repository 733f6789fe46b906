// Stand-in for the Android device, the host's part: starts the app (DalleVan) on the Android stand-in
// (Android.StandIn.AndroidDevice) with the AR SDK's Java side (stubs/ArSdk), prints the screen as
// text after each step and reads the inputs from standard input, one command a line, until quit or
// the end of input:
//   tap <id or map marker title>   swipe <pager id> left|right   end (the playing videos)   back
//   marker <id>   sensor <accel|magnetic> x y z   deny|grant <permission>   screen   wait <ms>   quit
// Before launch: ANDROID_DENY, permissions refused from the start (e.g. camera,read_external_storage);
// ANDROID_GLES_VERSION, the OpenGL ES version the device reports (3.0 by default).
// The AR licence is not granted here: the licence check stays in force.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Hardware;
using Android.StandIn;

// The device's data folder (ANDROID_DATA_DIR, else one under the temp folder). DalleVan keeps its SQLite
// database in Environment.SpecialFolder.Personal, which .NET takes as $HOME/Documents (and as ""
// when that folder is missing): HOME is set, for this process only, to a folder in the data folder.
var data = Environment.GetEnvironmentVariable ("ANDROID_DATA_DIR") ?? Path.Combine (Path.GetTempPath (), "dallevan-device");
AndroidDevice.DataFolder = data;
Environment.SetEnvironmentVariable ("HOME", Path.Combine (data, "home"));
Directory.CreateDirectory (Path.Combine (data, "home", "Documents"));

static string Permission (string name) => name.Contains ('.') ? name : "android.permission." + name.ToUpperInvariant ();
var denied = new HashSet<string> ((Environment.GetEnvironmentVariable ("ANDROID_DENY") ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries).Select (Permission));
AndroidDevice.PermissionAnswer = p => !denied.Contains (p);

ArSdk.ArSdkStandIn.Install ();
AndroidDevice.Launch (typeof (DalleVan.SplashScreen).Assembly);
Console.Write (AndroidDevice.Screen ());

for (string line; (line = Console.ReadLine ()) != null;) {
	var w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (w.Length == 0)
		continue;
	string arg = w.Length > 1 ? w [1] : "";
	string permission = Permission (arg);
	switch (w [0]) {
	case "quit": return;
	case "screen": break;
	case "tap": // the rest of the line: a marker's title may hold spaces
		arg = line.Trim ().Substring (3).Trim ();
		if (!AndroidDevice.Tap (arg)) Console.WriteLine ("(nothing to tap: " + arg + ")");
		break;
	case "swipe" when w.Length == 3 && (w [2] == "left" || w [2] == "right"):
		if (!AndroidDevice.Swipe (arg, w [2] == "left")) Console.WriteLine ("(no page that way: " + arg + ")");
		break;
	case "end": if (!AndroidDevice.EndVideos ()) Console.WriteLine ("(no video playing)"); break;
	case "back": AndroidDevice.Back (); break;
	case "marker": AndroidDevice.ShowToCamera (arg); break;
	case "wait": Thread.Sleep (int.Parse (arg)); break;
	case "sensor" when w.Length == 5:
		AndroidDevice.Sensor (arg == "magnetic" ? SensorType.MagneticField : SensorType.Accelerometer,
			w.Skip (2).Select (v => float.Parse (v, CultureInfo.InvariantCulture)).ToArray ());
		break;
	case "grant": denied.Remove (permission); break;
	case "deny": // also revoked, so the app is asked again
		denied.Add (permission);
		lock (AndroidDevice.GrantedPermissions)
			AndroidDevice.GrantedPermissions.Remove (permission);
		break;
	default:
		Console.WriteLine ("commands: tap <id or marker title> | swipe <id> left|right | end | back | marker <id> | sensor <accel|magnetic> x y z | deny|grant <permission> | screen | wait <ms> | quit");
		continue;
	}
	AndroidDevice.RunUntilIdle ();
	Console.WriteLine ("---");
	Console.Write (AndroidDevice.Screen ());
}
