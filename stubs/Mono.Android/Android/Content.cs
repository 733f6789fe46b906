// Stand-in for the Android platform (android.content): Context, intents, broadcast receivers,
// shared preferences (a JSON file per name in the app's data folder), dialogs' interfaces, and the
// app's resources and assets read from its folder (Resources/values/*.xml, Assets/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Android.StandIn;
using Android.Util;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity", ConnectivityService = "connectivity", LocationService = "location",
			SensorService = "sensor", WindowService = "window", LayoutInflaterService = "layout_inflater";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual AssetManager Assets => AssetManager.Instance;
		public virtual Resources Resources => Resources.Instance;
		public virtual string PackageName => AndroidDevice.PackageName;
		public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;
		public virtual Context ApplicationContext => Application.Context;
		public virtual Resources.Theme Theme => Resources.Theme.Default;

		public virtual Java.Lang.Object GetSystemService (string name) => name switch {
			ActivityService => new ActivityManager (),
			ConnectivityService => new Net.ConnectivityManager (),
			LocationService => Locations.LocationManager.Instance,
			SensorService => Hardware.SensorManager.Instance,
			WindowService => new Views.WindowManager (),
			LayoutInflaterService => Views.LayoutInflater.From (this),
			_ => null,
		};

		public virtual void StartActivity (Intent intent) => AndroidDevice.StartActivity (this as Activity, intent);
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
		public string GetString (int resId) => Resources.GetString (resId);

		public TypedArray ObtainStyledAttributes (IAttributeSet set, int[] attrs) => new TypedArray (set as Views.XmlAttributes, attrs);

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		static readonly HashSet<BroadcastReceiver> receivers = new HashSet<BroadcastReceiver> ();

		/// <summary>The connectivity broadcast is sticky: a receiver registered for it hears the current state at once.</summary>
		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			receivers.Add (receiver);
			if (!filter.HasAction (Net.ConnectivityManager.ConnectivityAction))
				return null;
			var sticky = new Intent (Net.ConnectivityManager.ConnectivityAction);
			AndroidDevice.Post (() => {
				if (receivers.Contains (receiver))
					receiver.OnReceive (this, sticky);
			});
			return sticky;
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			if (!receivers.Remove (receiver))
				throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
		}
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		readonly string action;
		public IntentFilter (string action) { this.action = action; }
		public bool HasAction (string action) => this.action == action;
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Context BaseContext => Application.Context;
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, NoHistory = 0x40000000, ClearTop = 0x04000000, NoAnimation = 0x00010000 }

	public enum FileCreationMode { Private = 0 }

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND", ActionView = "android.intent.action.VIEW", ActionDial = "android.intent.action.DIAL",
			ExtraText = "android.intent.extra.TEXT", ExtraEmail = "android.intent.extra.EMAIL", ExtraTitle = "android.intent.extra.TITLE";

		public Intent () { }
		public Intent (Context context, Type type) { ActivityType = type; }
		public Intent (string action) { Action = action; }
		public Intent (string action, Net.Uri uri) { Action = action; Data = uri; }

		/// <summary>The app's activity the intent names (null for an intent that leaves the app).</summary>
		public Type ActivityType { get; }
		public string Action { get; set; }
		public Net.Uri Data { get; set; }
		public string Type { get; set; }
		public string Package { get; set; }
		public ActivityFlags Flags { get; set; }
		public Dictionary<string, object> Extras { get; } = new Dictionary<string, object> ();

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetPackage (string package) { Package = package; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent PutExtra (string name, string value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, bool value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, string[] value) { Extras [name] = value; return this; }
		public string GetStringExtra (string name) => Extras.TryGetValue (name, out var v) ? v as string : null;
		public int GetIntExtra (string name, int defaultValue) => Extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue;

		public override string ToString () => $"Intent {{ act={Action} dat={Data} typ={Type} pkg={Package} cmp={ActivityType?.Name} extras={string.Join (", ", Extras.Select (e => e.Key + "=" + (e.Value is string[] a ? string.Join ("|", a) : e.Value)))} }}";
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		bool Commit ();
	}

	/// <summary>Preferences kept in DataFolder/data/PACKAGE/shared_prefs/NAME.json.</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		Dictionary<string, JsonElement> values;

		SharedPreferences (string path) { this.path = path; }

		internal static SharedPreferences Open (string name)
			=> new SharedPreferences (Path.Combine (Directory.CreateDirectory (Path.Combine (AndroidDevice.AppDataFolder, "shared_prefs")).FullName, name + ".json"));

		Dictionary<string, JsonElement> Values => values ??= File.Exists (path)
			? JsonSerializer.Deserialize<Dictionary<string, JsonElement>> (File.ReadAllText (path)) : new Dictionary<string, JsonElement> ();

		public bool GetBoolean (string key, bool defValue) => Values.TryGetValue (key, out var v) && (v.ValueKind == JsonValueKind.True || v.ValueKind == JsonValueKind.False) ? v.GetBoolean () : defValue;
		public ISharedPreferencesEditor Edit () => this;
		public ISharedPreferencesEditor PutBoolean (string key, bool value) { Values [key] = JsonSerializer.SerializeToElement (value); return this; }

		public bool Commit ()
		{
			File.WriteAllText (path, JsonSerializer.Serialize (Values));
			return true;
		}
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public interface IDialogInterfaceOnKeyListener : IJavaObject
	{
		bool OnKey (IDialogInterface dialog, Views.Keycode keyCode, Views.KeyEvent e);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, Nosensor = 5, SensorLandscape = 6 }

	public enum Permission { Denied = -1, Granted = 0 }

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();
		/// <summary>Only the app itself is installed on the stand-in device.</summary>
		public Intent GetLaunchIntentForPackage (string packageName) => null;
	}
}

namespace Android.Content.Res
{
	/// <summary>The app's Assets/ folder.</summary>
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();
		AssetManager () { }
		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static string Root => Path.Combine (AndroidDevice.AppFolder, "Assets");

		public Stream Open (string fileName)
		{
			var p = Path.Combine (Root, fileName);
			if (!File.Exists (p))
				throw new Java.IO.FileNotFoundException (fileName);
			return File.OpenRead (p);
		}

		/// <summary>The names in an asset folder (files and folders).</summary>
		public string[] List (string path)
		{
			var p = Path.Combine (Root, path);
			return Directory.Exists (p) ? Directory.GetFileSystemEntries (p).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : new string [0];
		}
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object
	{
		internal Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>The app's resources: values from Resources/values/*.xml, raw files, ids through its Resource class.</summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources ();
		Resources () { }

		public DisplayMetrics DisplayMetrics => new DisplayMetrics {
			WidthPixels = AndroidDevice.ScreenWidth, Density = AndroidDevice.Density,
		};

		public string GetString (int id) => ResourceTable.Value ("string", ResourceTable.NameOf (id, "string"));

		public Stream OpenRawResource (int id)
		{
			var name = ResourceTable.NameOf (id, "raw");
			var file = ResourceTable.File ("raw", name);
			if (file == null)
				throw new NotFoundException ("raw/" + name);
			return System.IO.File.OpenRead (file);
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed class Theme : Java.Lang.Object
		{
			internal static readonly Theme Default = new Theme ();
		}
	}

	/// <summary>The attributes a styleable names, read from an inflated view's XML attributes.</summary>
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public sealed class TypedArray : Java.Lang.Object
	{
		readonly Views.XmlAttributes attrs;
		readonly int[] styleable;

		internal TypedArray (Views.XmlAttributes attrs, int[] styleable) { this.attrs = attrs; this.styleable = styleable; }

		public string GetString (int index)
		{
			if (attrs == null || styleable == null || index >= styleable.Length)
				return null;
			var v = attrs.Get (ResourceTable.NameOf (styleable [index], "attr"));
			return v != null && v.StartsWith ("@string/") ? ResourceTable.Value ("string", v.Substring (8)) : v;
		}

		public int GetInteger (int index, int defValue) => int.TryParse (GetString (index), out var i) ? i : defValue;
		public void Recycle () { }
	}

	/// <summary>
	/// The app's resource ids (its Resource class, found by reflection, and Android.Resource) and the
	/// files of Resources/ they name.
	/// </summary>
	static class ResourceTable
	{
		static readonly object gate = new object ();
		static Dictionary<(string Kind, string Name), int> ids;
		static Dictionary<int, (string Kind, string Name)> names;
		static Dictionary<(string, string), string> values;
		static int nextId = 0x7f7f0000;

		internal static void Reset () { lock (gate) { ids = null; values = null; } }

		internal static string Folder => Path.Combine (AndroidDevice.AppFolder, "Resources");

		/// <summary>XML kind names ("string", "attr", "dimen") to the nested class names of Resource.</summary>
		static string Kind (string nested) => nested switch {
			"Attribute" => "attr", "Dimension" => "dimen", "Animation" => "anim", "Boolean" => "bool", _ => nested.ToLowerInvariant (),
		};

		static void Load ()
		{
			if (ids != null)
				return;
			ids = new Dictionary<(string, string), int> ();
			names = new Dictionary<int, (string, string)> ();
			var app = AndroidDevice.AppAssembly;
			var resource = app?.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null)
				?? AppDomain.CurrentDomain.GetAssemblies ().Where (a => a != typeof (ResourceTable).Assembly)
					.SelectMany (a => { try { return a.GetTypes (); } catch { return new Type [0]; } })
					.FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null && t.GetNestedType ("Id") != null);
			foreach (var (type, prefix) in new [] { (typeof (Android.Resource), "android:"), (resource, "") }) {
				if (type == null)
					continue;
				foreach (var nested in type.GetNestedTypes ())
					foreach (var f in nested.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
						if (f.FieldType == typeof (int)) {
							var key = (Kind (nested.Name), prefix + f.Name);
							var id = (int) f.GetValue (null);
							ids [key] = id;
							if (nested.Name != "Styleable")
								names [id] = key;
						}
			}
		}

		/// <summary>The id of a resource name, made up (and kept) for an @+id the Resource class lacks.</summary>
		internal static int Id (string kind, string name)
		{
			lock (gate) {
				Load ();
				if (!ids.TryGetValue ((kind, name), out var id)) {
					ids [(kind, name)] = id = ++nextId;
					names [id] = (kind, name);
				}
				return id;
			}
		}

		internal static string NameOf (int id, string kind = null)
		{
			lock (gate) {
				Load ();
				if (names.TryGetValue (id, out var n) && (kind == null || n.Kind == kind))
					return n.Name;
			}
			throw new Resources.NotFoundException ($"Resource ID #0x{id:x}" + (kind == null ? "" : " (" + kind + ")"));
		}

		internal static (string Kind, string Name)? Lookup (int id)
		{
			lock (gate) {
				Load ();
				return names.TryGetValue (id, out var n) ? n : ((string, string)?) null;
			}
		}

		/// <summary>Resolves "@kind/name" (and "@+id/name") to its id.</summary>
		internal static int Reference (string value)
		{
			var v = value.TrimStart ('@').Replace ("+", "");
			int slash = v.IndexOf ('/');
			return Id (v.Substring (0, slash), v.Substring (slash + 1));
		}

		/// <summary>A file of Resources/KIND/ (or KIND-qualifier/) whose name without extension is NAME, case-insensitively.</summary>
		internal static string File (string kind, string name)
		{
			if (!Directory.Exists (Folder))
				return null;
			foreach (var dir in Directory.GetDirectories (Folder).Where (d => Path.GetFileName (d) == kind).Concat (Directory.GetDirectories (Folder, kind + "-*")))
				foreach (var f in Directory.GetFiles (dir))
					if (string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase))
						return f;
			return null;
		}

		/// <summary>A value of Resources/values/*.xml (string, color, dimen, integer, bool), references followed.</summary>
		internal static string Value (string kind, string name)
		{
			lock (gate) {
				if (values == null) {
					values = new Dictionary<(string, string), string> ();
					var dir = Path.Combine (Folder, "values");
					if (Directory.Exists (dir))
						foreach (var f in Directory.GetFiles (dir, "*.xml"))
							foreach (var e in System.Xml.Linq.XDocument.Load (f).Root.Elements ())
								if ((string) e.Attribute ("name") is string n)
									values [(e.Name.LocalName == "item" ? (string) e.Attribute ("type") : e.Name.LocalName, n)] = Unescape (e.Value);
				}
				if (!values.TryGetValue ((kind, name), out var v))
					throw new Resources.NotFoundException (kind + "/" + name);
				return v.StartsWith ("@") && v.Contains ('/') ? Value (v.Substring (1, v.IndexOf ('/') - 1), v.Substring (v.IndexOf ('/') + 1)) : v;
			}
		}

		static string Unescape (string s) => s.Trim ().Trim ('"').Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");
	}
}

namespace Android
{
	/// <summary>The platform's own resources the app names.</summary>
	public static class Resource
	{
		public static class Id { public const int Content = 0x01020002, Home = 0x0102002c; }
		public static class Drawable { public const int IcMenuShare = 0x0108005a; }
	}

	public static class Manifest
	{
		public static class Permission
		{
			public const string Camera = "android.permission.CAMERA", ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE",
				WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE", AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION",
				AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
		}
	}
}
