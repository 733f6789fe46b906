// Stand-in for Picasso 2.5 (Square.Picasso): the placeholder is set at once, then the image is
// really fetched (HTTP(S), or a file path / file: URL) off the UI thread and set on the view on
// the UI thread; a failed fetch leaves the placeholder.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.StandIn;
using Android.Widget;

namespace Square.Picasso
{
	[Register ("com/squareup/picasso/Picasso", DoNotGenerateAcw = true)]
	public class Picasso : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();
		static Picasso instance;

		public static Picasso With (Context context) => instance ??= new Picasso ();
		public RequestCreator Load (string path) => new RequestCreator (path, 0);
		public RequestCreator Load (int resourceId) => new RequestCreator (null, resourceId);
		public RequestCreator Load (Java.IO.File file) => new RequestCreator (new Uri (System.IO.Path.GetFullPath (file.Path)).AbsoluteUri, 0);

		internal static async Task<byte[]> Fetch (string path)
		{
			if (path.StartsWith ("http://") || path.StartsWith ("https://"))
				return await http.GetByteArrayAsync (path);
			if (!path.StartsWith ("file://"))
				throw new IOException ("Unrecognized type of request: " + path);
			return await File.ReadAllBytesAsync (new Uri (path).LocalPath);
		}
	}

	[Register ("com/squareup/picasso/RequestCreator", DoNotGenerateAcw = true)]
	public class RequestCreator : Java.Lang.Object
	{
		readonly string path;
		readonly int resourceId;
		int placeholder;

		internal RequestCreator (string path, int resourceId) { this.path = path; this.resourceId = resourceId; }

		public RequestCreator Placeholder (int placeholderResId) { placeholder = placeholderResId; return this; }

		public void Into (ImageView target)
		{
			if (resourceId != 0) {
				target.SetImageResource (resourceId);
				return;
			}
			if (placeholder != 0)
				target.SetImageResource (placeholder);
			if (string.IsNullOrEmpty (path))
				return;
			Task.Run (async () => {
				try {
					var data = await Picasso.Fetch (path);
					var bitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length);
					if (bitmap == null)
						return;
					bitmap.Source = path;
					AndroidDevice.Post (() => target.SetImageBitmap (bitmap));
				} catch (Exception e) when (e is IOException || e is HttpRequestException || e is UnauthorizedAccessException || e is TaskCanceledException) {
				}
			});
		}
	}
}
