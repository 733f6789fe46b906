// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init gives Xamarin.Forms its platform services
// (the UI thread of the device, timers, assemblies, hashes, named sizes) and its system resources;
// CreateFragment puts a page in a fragment whose view holds the page. Nothing is rendered.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			if (IsInitialized)
				return;
			Device.PlatformServices = new Platform.Android.PlatformServices ();
			DependencyService.Register<Platform.Android.SystemResources> ();
			IsInitialized = true;
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public static class PageExtensions
	{
		public static global::Android.App.Fragment CreateFragment (this ContentPage view, Context context) => new PageFragment (view);
	}

	/// <summary>Holds the page; its view is a FormsPageView. The page appears when the fragment resumes.</summary>
	sealed class PageFragment : global::Android.App.Fragment
	{
		readonly ContentPage page;
		internal PageFragment (ContentPage page) { this.page = page; }
		public override global::Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new FormsPageView (Activity, page);
		public override void OnResume () => page.SendAppearing ();
		public override void OnPause () => page.SendDisappearing ();
	}

	/// <summary>The view a Forms page is shown in.</summary>
	public sealed class FormsPageView : global::Android.Widget.FrameLayout
	{
		internal FormsPageView (Context context, Page page) : base (context) { Page = page; }
		public Page Page { get; }
	}

	sealed class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	sealed class PlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

		public bool IsInvokeRequired => !AndroidDevice.IsUiThread;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => AndroidDevice.Post (action);
		public Ticker CreateTicker () => new UiTicker ();
		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();
		public string GetHash (string input) => GetMD5Hash (input);
		public string GetMD5Hash (string input) => string.Concat (MD5.HashData (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		public Color GetNamedColor (string name) => Color.Default;
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (new Size (0, 0));
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync (uri, cancellationToken);
		public IIsolatedStorageFile GetUserStoreForApplication () => null;
		public void OpenUriAction (Uri uri) => global::Android.App.Application.Context.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (uri.ToString ())));
		public void QuitApplication () => AndroidDevice.CurrentActivity?.Finish ();

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
			NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
			NamedSize.Title => 24, NamedSize.Subtitle => 16, NamedSize.Caption => 12, _ => 14,
		};

		/// <summary>The callback runs on the UI thread every interval until it answers false.</summary>
		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			void Tick () { if (callback ()) AndroidDevice.Post (Tick, (long) interval.TotalMilliseconds); }
			AndroidDevice.Post (Tick, (long) interval.TotalMilliseconds);
		}
	}

	/// <summary>Animation frames every 16 ms on the UI thread.</summary>
	sealed class UiTicker : Ticker
	{
		bool on;
		protected override void EnableTimer ()
		{
			on = true;
			void Frame () { if (on) { SendSignals (); AndroidDevice.Post (Frame, 16); } }
			AndroidDevice.Post (Frame, 16);
		}
		protected override void DisableTimer () => on = false;
	}
}
