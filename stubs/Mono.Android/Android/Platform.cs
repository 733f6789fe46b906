// Stand-in for the Android platform: the remaining android.* types the bindings and the app use
// (graphics, hardware sensors, location, OS, net, media, util, text, database). Bitmaps keep their
// bytes and size; sensors report what the device is told (AndroidDevice.Sensor). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.StandIn;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public Color (byte r, byte g, byte b, byte a = 255) { argb = a << 24 | r << 16 | g << 8 | b; }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => argb;

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (-1);
		public static Color Transparent => new Color (0);

		/// <summary>#RRGGBB, #AARRGGBB or a colour name, as Android reads them; anything else is an IllegalArgumentException.</summary>
		public static Color ParseColor (string colorString)
		{
			var s = colorString?.Trim () ?? "";
			if (s.StartsWith ("#") && (s.Length == 7 || s.Length == 9) && uint.TryParse (s.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
				return new Color (unchecked ((int) (s.Length == 7 ? v | 0xff000000 : v)));
			var names = new Dictionary<string, uint> {
				["black"] = 0xff000000, ["darkgray"] = 0xff444444, ["gray"] = 0xff888888, ["lightgray"] = 0xffcccccc, ["white"] = 0xffffffff,
				["red"] = 0xffff0000, ["green"] = 0xff00ff00, ["blue"] = 0xff0000ff, ["yellow"] = 0xffffff00, ["cyan"] = 0xff00ffff,
				["magenta"] = 0xffff00ff, ["transparent"] = 0,
			};
			if (names.TryGetValue (s.ToLowerInvariant (), out v))
				return new Color (unchecked ((int) v));
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static implicit operator int (Color c) => c.argb;
		public override string ToString () => "#" + ((uint) argb).ToString ("X8");
	}

	/// <summary>A decoded image: its bytes, size (read from a PNG header, else 1x1) and where it came from.</summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Bitmap (int width, int height, string source) { Width = width; Height = height; Source = source; }

		public int Width { get; }
		public int Height { get; }
		public string Source { get; internal set; }

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap (dstWidth, dstHeight, src.Source);
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, null);

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			Config () { }
			public static Config Argb8888 { get; } = new Config ();
		}
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeResource (Resources res, int id) => new Bitmap (1, 1, "@" + ResourceTable.NameOf (id));

		/// <summary>Null for no data, as Android answers for data it cannot decode.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			if (data == null || length <= 0)
				return null;
			bool png = length >= 24 && data [offset + 1] == 'P' && data [offset + 2] == 'N' && data [offset + 3] == 'G';
			int Int (int at) => data [offset + at] << 24 | data [offset + at + 1] << 16 | data [offset + at + 2] << 8 | data [offset + at + 3];
			return png ? new Bitmap (Int (16), Int (20), null) : new Bitmap (1, 1, null);
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		public Canvas (Bitmap bitmap) { Width = bitmap.Width; Height = bitmap.Height; }
		public int Width { get; }
		public int Height { get; }
		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public Color Color { get; set; }
		public bool AntiAlias { get; set; }
		public bool FilterBitmap { get; set; }
		public bool Dither { get; set; }
		public Xfermode SetXfermode (Xfermode xfermode) => xfermode;
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object
	{
		public Rect (int left, int top, int right, int bottom) { }
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public class Xfermode : Java.Lang.Object { }

	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode (PorterDuff.Mode mode) { }
	}

	public static class PorterDuff
	{
		public enum Mode { SrcIn = 5 }
	}

	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object { }

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		Typeface (string name) { Name = name; }
		public string Name { get; }
		public static Typeface Default { get; } = new Typeface ("default");

		/// <summary>The asset must exist (Android fails to make the typeface otherwise).</summary>
		public static Typeface CreateFromAsset (AssetManager mgr, string path)
		{
			using (mgr.Open (path)) { }
			return new Typeface (path);
		}
	}

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public class SurfaceTexture : Java.Lang.Object
	{
		protected SurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics.Drawables
{
	/// <summary>A drawable: a drawable resource by id, or a subclass's content.</summary>
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		public Drawable () { }
		internal Drawable (int resId) { ResourceId = resId; }
		public int ResourceId { get; }
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual void Draw (Canvas canvas) { }
		public virtual void SetAlpha (int alpha) { }
		public virtual void SetColorFilter (ColorFilter colorFilter) { }
		public virtual int Opacity => 0;
		public override string ToString () => ResourceId == 0 ? GetType ().Name : "@" + (ResourceTable.Lookup (ResourceId) is var (k, n) ? k + "/" + n : ResourceId.ToString ());
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
		public override string ToString () => Bitmap?.Source ?? "bitmap";
	}

	[Register ("android/graphics/drawable/AnimationDrawable", DoNotGenerateAcw = true)]
	public class AnimationDrawable : Drawable { }

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public class ShapeDrawable : Drawable
	{
		public Shapes.Shape Shape { get; set; }
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract class Shape : Java.Lang.Object { }

	[Register ("android/graphics/drawable/shapes/OvalShape", DoNotGenerateAcw = true)]
	public class OvalShape : Shape { }
}

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object
	{
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/hardware/Camera$PreviewCallback", "", "Android.Hardware.Camera/IPreviewCallbackInvoker")]
		public interface IPreviewCallback : IJavaObject
		{
			[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "")]
			void OnPreviewFrame (byte[] data, Camera camera);
		}
	}

	public enum SensorType { Accelerometer = 1, MagneticField = 2 }
	public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
	public enum SensorStatus { Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }

	[Register ("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed class Sensor : Java.Lang.Object
	{
		internal Sensor (SensorType type) { Type = type; }
		public SensorType Type { get; }
	}

	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public class SensorEvent : Java.Lang.Object
	{
		internal SensorEvent (Sensor sensor, float[] values) { Sensor = sensor; Values = values; }
		public Sensor Sensor { get; }
		public IList<float> Values { get; }
	}

	[Register ("android/hardware/SensorEventListener", "", "Android.Hardware.ISensorEventListenerInvoker")]
	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	/// <summary>The device has an accelerometer and a magnetometer; their values come from AndroidDevice.Sensor.</summary>
	[Register ("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public class SensorManager : Java.Lang.Object
	{
		internal static readonly SensorManager Instance = new SensorManager ();
		readonly Dictionary<SensorType, Sensor> sensors = new Dictionary<SensorType, Sensor> {
			[SensorType.Accelerometer] = new Sensor (SensorType.Accelerometer), [SensorType.MagneticField] = new Sensor (SensorType.MagneticField),
		};
		readonly List<(ISensorEventListener Listener, Sensor Sensor)> listeners = new List<(ISensorEventListener, Sensor)> ();

		public Sensor GetDefaultSensor (SensorType type) => sensors.TryGetValue (type, out var s) ? s : null;

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate)
		{
			lock (listeners)
				if (sensor != null && !listeners.Contains ((listener, sensor)))
					listeners.Add ((listener, sensor));
			return sensor != null;
		}

		public void UnregisterListener (ISensorEventListener listener) { lock (listeners) listeners.RemoveAll (l => l.Listener == listener); }

		/// <summary>Reports values of a sensor to its listeners on the UI thread.</summary>
		internal void Report (SensorType type, float[] values)
		{
			var sensor = sensors [type];
			AndroidDevice.Post (() => {
				List<ISensorEventListener> to;
				lock (listeners)
					to = listeners.FindAll (l => l.Sensor == sensor).ConvertAll (l => l.Listener);
				foreach (var l in to)
					l.OnSensorChanged (new SensorEvent (sensor, (float[]) values.Clone ()));
			});
		}

		/// <summary>Android's rotation matrix from gravity and the geomagnetic field (R and I, 9 values each).</summary>
		public static bool GetRotationMatrix (float[] R, float[] I, float[] gravity, float[] geomagnetic)
		{
			float Ax = gravity [0], Ay = gravity [1], Az = gravity [2];
			float Ex = geomagnetic [0], Ey = geomagnetic [1], Ez = geomagnetic [2];
			float Hx = Ey * Az - Ez * Ay, Hy = Ez * Ax - Ex * Az, Hz = Ex * Ay - Ey * Ax;
			float normH = (float) Math.Sqrt (Hx * Hx + Hy * Hy + Hz * Hz);
			if (normH < 0.1f)
				return false;
			float invH = 1.0f / normH;
			Hx *= invH; Hy *= invH; Hz *= invH;
			float invA = 1.0f / (float) Math.Sqrt (Ax * Ax + Ay * Ay + Az * Az);
			Ax *= invA; Ay *= invA; Az *= invA;
			float Mx = Ay * Hz - Az * Hy, My = Az * Hx - Ax * Hz, Mz = Ax * Hy - Ay * Hx;
			if (R != null) {
				R [0] = Hx; R [1] = Hy; R [2] = Hz;
				R [3] = Mx; R [4] = My; R [5] = Mz;
				R [6] = Ax; R [7] = Ay; R [8] = Az;
			}
			if (I != null) {
				float invE = 1.0f / (float) Math.Sqrt (Ex * Ex + Ey * Ey + Ez * Ez);
				float c = (Ex * Mx + Ey * My + Ez * Mz) * invE, s = (Ex * Ax + Ey * Ay + Ez * Az) * invE;
				I [0] = 1; I [1] = 0; I [2] = 0;
				I [3] = 0; I [4] = c; I [5] = s;
				I [6] = 0; I [7] = -s; I [8] = c;
			}
			return true;
		}

		/// <summary>Azimuth, pitch and roll in radians from a 3x3 rotation matrix.</summary>
		public static float[] GetOrientation (float[] R, float[] values)
		{
			values [0] = (float) Math.Atan2 (R [1], R [4]);
			values [1] = (float) Math.Asin (-R [7]);
			values [2] = (float) Math.Atan2 (-R [6], R [8]);
			return values;
		}
	}
}

namespace Android.Locations
{
	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	[Register ("android/location/LocationListener", "", "Android.Locations.ILocationListenerInvoker")]
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, OS.Bundle extras);
	}

	/// <summary>No location provider is on: the device has no fix.</summary>
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps", NetworkProvider = "network";
		internal static readonly LocationManager Instance = new LocationManager ();
		public bool IsProviderEnabled (string provider) => false;
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) { }
		public void RemoveUpdates (ILocationListener listener) { }
		public Location GetLastKnownLocation (string provider) => null;
	}
}

namespace Android.OS
{
	/// <summary>Values by key.</summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public Bundle () { }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
		public bool ContainsKey (string key) => values.ContainsKey (key);
	}

	public enum BuildVersionCodes { M = 23, Q = 29 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
		}
	}

	public static class Environment
	{
		/// <summary>A folder under the device's data folder.</summary>
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (AndroidDevice.ExternalStorage);
	}

	/// <summary>Posts onto the UI thread.</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public bool Post (Action action) { AndroidDevice.Post (action); return true; }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) { AndroidDevice.Post (r.Run, delayMillis); return true; }
		public bool PostDelayed (Action action, long delayMillis) { AndroidDevice.Post (action, delayMillis); return true; }
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString);
		public override string ToString () => text;
	}

	/// <summary>The device is online.</summary>
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
		public NetworkInfo ActiveNetworkInfo => new NetworkInfo ();
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnected => true;
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		public class ErrorEventArgs : EventArgs
		{
			public bool Handled { get; set; }
		}
	}
}

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Text
{
	/// <summary>Text laid out in lines of at most 40 characters (and at line breaks).</summary>
	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public class Layout : Java.Lang.Object
	{
		readonly List<int> ends = new List<int> ();

		internal Layout (string text)
		{
			int start = 0;
			while (start < text.Length) {
				int nl = text.IndexOf ('\n', start);
				int end = Math.Min (start + 40, text.Length);
				end = nl >= 0 && nl < end ? nl + 1 : end;
				ends.Add (end);
				start = end;
			}
		}

		public int LineCount => ends.Count;
		public int GetLineEnd (int line) => ends [line];
	}
}

namespace Android.Text.Format
{
	/// <summary>Imported by LocalRecognitionService; no member is used yet.</summary>
	public static class DateFormat { }
}

namespace Android.Text.Style
{
	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan (Graphics.Color color) { ForegroundColor = color; }
		public Graphics.Color ForegroundColor { get; }
	}
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject { }

	public class DisplayMetrics
	{
		public int WidthPixels { get; set; }
		public float Density { get; set; }
	}

	/// <summary>Log lines go to standard error.</summary>
	public static class Log
	{
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Error (string tag, string msg, Java.Lang.Throwable tr) => Write ("E", tag, msg + " " + tr);
		static int Write (string level, string tag, string msg) { Console.Error.WriteLine ($"{level}/{tag}: {msg}"); return 0; }
	}
}
