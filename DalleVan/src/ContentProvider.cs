/*
 * Keeps an on-device cache of downloaded files and user profile images under the app's external
 * storage folder, choosing between network and cache by connectivity and the caller's flags. The
 * static constructor sets the base path and creates its files subfolder before any method runs.
 * The download methods need that subfolder to exist, create a per-record or per-user folder
 * beneath it, download with WebClient and write the bytes, while offline paths read through
 * GetLocalFile. Failures come back as null rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Widget;
using Java.IO;
using Square.Picasso;
using Environment = System.Environment;
using File = System.IO.File;
using Uri = System.Uri;
using GartaTo.Models;

namespace DalleVan
{
	public class ContentProvider
	{
		private const string CONTENTS_FILES_DIR = "files";
		private const string USER_IMAGES_DIR = "user";

		/// <summary>
		/// Set once by the static constructor and ends with a slash, so plain concatenation with
		/// CONTENTS_FILES_DIR yields the files root.
		/// </summary>
		private static string _basePath;

		static ContentProvider ()
		{
			// on Android we store contents in public folder not accessible by user:
			_basePath = Android.OS.Environment.ExternalStorageDirectory + 
				"/Android/data/" + Application.Context.PackageName + "/";

			Java.IO.File basePath =  new Java.IO.File(_basePath + CONTENTS_FILES_DIR);
			bool created = false;

			if (!basePath.Exists())
				created = basePath.Mkdirs();
			// created is set only when Mkdirs runs, so a folder that already existed also takes this
			// branch.
			if (!created)
			{	
				Android.Util.Log.Debug("ContentProvider", "cartella non creata");
			}
			else
			{
				Android.Util.Log.Debug("ContentProvider", "cartella creata");
			}

		}

		public static async Task<byte[]> GetFileAsync(string fileUrl, int recordId, bool offline)
		{
			// offline: the cache is read first; a missing file is downloaded when online.
			return await GetFileAsync(fileUrl, recordId, offline, false);
		}
		/// <summary>
		/// With firstOffline the cache is tried first and a hit skips the network. With offlineOnly
		/// only the cache is used, so a miss returns null. With neither flag the file is downloaded
		/// when online and read from the cache otherwise.
		/// </summary>
		public static async Task<byte[]> GetFileAsync (string fileUrl, int recordId, bool firstOffline, bool offlineOnly)
		{
			WebClient client = null;
			try
			{
				string[] words = new Uri(fileUrl).AbsolutePath.Split("/".ToCharArray());
				string fileType = words[words.Length - 2]; 
				string fileName = words [words.Length - 1];
				int pos = fileUrl.LastIndexOf(".");
				string ext = fileUrl.Substring(pos+1);

				string path = System.IO.Path.Combine(_basePath, CONTENTS_FILES_DIR, fileType, recordId.ToString());
				string filePath = System.IO.Path.Combine (path, fileName);
			
				// try to get from local file
				byte[] buffer = null;
				if (firstOffline || offlineOnly) {
					buffer = GetLocalFile (path, fileName);
				}
			
				// Any of these conditions skips the download; only with both flags false is the
				// cache read here, because the flagged cases already read it above.
				if (buffer != null || offlineOnly || !IsInternetConnectionAvailable())
				{
					if (!firstOffline && !offlineOnly)
						buffer = GetLocalFile (path, fileName);
				}
				else 
				{
					bool creato = false;
					client = new WebClient();
					// .../Android/data/<package>/files
					Java.IO.File basePath = new Java.IO.File (_basePath + CONTENTS_FILES_DIR);
					// Downloads only when the files root exists; the record folder is created on
					// demand, and an existing one counts as ready.
					if (basePath.Exists ()) { 
						Java.IO.File dir = new Java.IO.File (path);
						if (!dir.Exists ()) {
							creato = dir.Mkdirs ();
						} else {
							creato = true;
						}
					
						if (creato) {
							//store the file locally
							try{
								// A successful download overwrites any cached copy, while a failed
								// download or write returns null without consulting the cache.
								byte[] data = await client.DownloadDataTaskAsync (fileUrl);
								File.WriteAllBytes (filePath, data);
								buffer = data;
							}catch(Exception ex){
								
								return null;
							}
							
						} else {
							return null;
						}
					} else {
						return null;
					}
				} 
				return buffer;
			}
			catch(Exception ex) {
				
				return null;
			}

		}
		/// <summary>
		/// Sizes the buffer from the file length; a missing file or a read error gives null. Also
		/// serves as the offline path of GetLoggedUserImage.
		/// </summary>
		public static byte[] GetLocalFile(string filePath, string fileName)
		{
			var file = new Java.IO.File(System.IO.Path.Combine(filePath, fileName));
			if (file.Exists())
			{
				byte[] mybytearray = new byte[(int)file.Length()];
				try
				{
					FileInputStream fis = new FileInputStream(file);
					fis.Read(mybytearray);
					fis.Close();
					return mybytearray;
				}
				catch (Exception)
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The image lives at &lt;base&gt;/user/&lt;userId&gt;/&lt;enum name&gt;.png, the name
		/// taken from the enum's string form by string.Concat.
		/// </summary>
		public static byte[] GetLocalSocialImage(int userId, AccountProviderType social)
		{
			string path = System.IO.Path.Combine(_basePath, USER_IMAGES_DIR, userId.ToString());
			string filePath = System.IO.Path.Combine(path, string.Concat(social, ".png"));
			var file = new Java.IO.File (filePath);
			if (file.Exists())
			{
				byte[] mybytearray = new byte[(int)file.Length()];
				try
				{
					FileInputStream fis = new FileInputStream(file);
					fis.Read(mybytearray);
					fis.Close();
					return mybytearray;
				}
				catch (Exception ex)
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		public static bool IsInternetConnectionAvailable ()
		{
			var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService (Context.ConnectivityService); 
			var activeConnection = connectivityManager.ActiveNetworkInfo; 
			// True only when an active network exists and reports connected; a null active network
			// counts as offline.
			return !((activeConnection == null) || !activeConnection.IsConnected); 
		}

		public static async Task<byte[]> GetFileAsync(string fileUrl, int recordId)
		{
			// Not offline: downloads when online, else falls back to the cache.
			return await GetFileAsync (fileUrl, recordId, false);
		}

		public static bool IsLocalPath(string p)
		{
			// Both slash forms of the http and https prefixes count as remote, any other string
			// including an empty one counts as local, and a null argument throws.
			if(p.StartsWith("https:\\") || p.StartsWith("http:\\") || p.StartsWith("https://") || p.StartsWith("http://"))
				return false;
			return true;
		}

		/// <summary>
		/// There is no cache-first mode here: when online the image is always downloaded over
		/// &lt;base&gt;/user/&lt;userId&gt;/&lt;social&gt;.png, and only offline is the cached copy
		/// read. The existence check is on the files root, not on the user folder.
		/// </summary>
		public static async Task<byte[]> GetLoggedUserImage(string fileUrl, int userId, AccountProviderType social)
		{
			try
			{
				string[] words = new Uri(fileUrl).AbsolutePath.Split("/".ToCharArray());
				string fileType = words[words.Length - 2]; 
				string fileName = words [words.Length - 1];
				int pos = fileUrl.LastIndexOf(".");
				string ext = fileUrl.Substring(pos+1);

				string path = System.IO.Path.Combine(_basePath, USER_IMAGES_DIR, userId.ToString());
				string filePath = System.IO.Path.Combine(path, string.Concat(social, ".png"));

				if (IsInternetConnectionAvailable())
				{
					bool creato = false;
					WebClient client = new WebClient();
					// .../Android/data/<package>/files
					Java.IO.File basePath = new Java.IO.File (_basePath + CONTENTS_FILES_DIR);
					if (basePath.Exists ()) { 
						Java.IO.File dir = new Java.IO.File (path);
						if (!dir.Exists ()) {
							creato = dir.Mkdirs ();
						} else {
							creato = true;
						}

						if (creato) {

							try{
								byte[] data = await client.DownloadDataTaskAsync (fileUrl);
								File.WriteAllBytes (filePath, data);
								return data;
							}catch(Exception){
								return null;
							}

						} else {
							return null;
						}
					} else {
						return null;
					}
				} 
				else
				{
					return GetLocalFile (path, string.Concat(social, ".png"));
				}
					
			}
			catch(Exception) {

				return null;
			}
		}

	}

	/// <summary>
	/// Acts as its own listener, but every listener callback is empty, so its behaviour is seeding
	/// the elements at creation.
	/// </summary>
	public class AppGeoFragment: Com.Teltador.AR.Geo.GeoFragment, Com.Teltador.AR.Geo.IArGeoListener
	{
		public void OnCompassAccuracyChanged (int p0)
		{
		}

		public override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			init ();
		}

		public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			return base.OnCreateView (inflater, container, savedInstanceState);
		}

		public void OnGeoBringInterfaceOnTop ()
		{

		}

		public void OnGeoElementClicked (Com.Teltador.AR.Geo.GeoElement p0)
		{

		}

		public void OnGeolocationChanged (Android.Locations.Location p0)
		{

		}

		public void OnMapOrCameraClicked ()
		{

		}

		public void OnMapReady (Java.Lang.Object p0)
		{

		}

		private void init() {

			Android.Locations.Location loc1 = new Android.Locations.Location ("loc1") {
				Latitude = 44.652806,
				Longitude = 10.912568
			};
			Android.Locations.Location loc2 = new Android.Locations.Location ("loc2") {
				Latitude = 44.652755,
				Longitude = 10.906974
			};
			Android.Locations.Location loc3 = new Android.Locations.Location ("loc3") {
				Latitude = 44.653901,
				Longitude = 10.904851
			};
			Android.Locations.Location loc4 = new Android.Locations.Location ("loc4") {
				Latitude = 44.653914,
				Longitude = 10.91005
			};

			// Four fixed locations become geo elements with ids "1" to "4" and a label, handed to
			// the base class in one call.
			List<Com.Teltador.AR.Geo.GeoElement> list = new List<Com.Teltador.AR.Geo.GeoElement> ();
			list.Add (new Com.Teltador.AR.Geo.GeoElement (loc1, "1", "Northwind Headquarters"));
			list.Add (new Com.Teltador.AR.Geo.GeoElement (loc2, "2", "Parco ferrari"));
			list.Add (new Com.Teltador.AR.Geo.GeoElement (loc3, "3", "Campo atletica"));
			list.Add (new Com.Teltador.AR.Geo.GeoElement (loc4, "4", "Burger King"));
			SetGeoElements (list);

		}

		void Com.Teltador.AR.Geo.IArGeoListener.SensorsMissing (IList<string> p0)
		{

		}
	}

	/// <summary>
	/// Carries a managed value inside a Java.Lang.Object so it can go where the bindings expect a
	/// Java object; Value is fixed by the constructor.
	/// </summary>
	public class JavaObjectGetHelper<T>: Java.Lang.Object
	{
		public JavaObjectGetHelper(T obj)
		{
			this.Value = obj;
		}

		public T Value { get; private set; }
	}
}
