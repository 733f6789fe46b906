// Stand-in for the Android platform (android.app): activities and fragments run their lifecycle on
// the device's one UI thread (Android.StandIn.AndroidDevice); fragment transactions put fragments'
// views into their containers; dialogs shown are listed by the device. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	/// <summary>The application context.</summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static Application context;
		public static Context Context => context ??= new Application ();
		public override Context BaseContext => this;
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		readonly Window window;
		FragmentManager fragmentManager;
		IMenu menu;
		bool created, resumed, destroyed;

		public Activity ()
		{
			window = new Window (this);
		}

		public Intent Intent { get; set; }
		public Window Window => window;
		public WindowManager WindowManager => new WindowManager ();
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public MenuInflater MenuInflater => new MenuInflater (this);
		public bool IsFinishing { get; private set; }
		public bool IsResumed => resumed;
		public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		/// <summary>The options menu, once OnCreateOptionsMenu has run.</summary>
		public IMenu OptionsMenu => menu;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnDestroy () { }
		public virtual void OnBackPressed ()
		{
			if (FragmentManager.BackStackEntryCount > 0)
				FragmentManager.PopBackStack ();
			else
				Finish ();
		}
		public virtual void OnConfigurationChanged (Content.Res.Configuration newConfig) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public void SetContentView (int layoutResID)
		{
			window.Content.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, window.Content, true);
		}

		public void SetContentView (View view)
		{
			window.Content.RemoveAllViews ();
			window.Content.AddView (view);
		}

		public void AddContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			window.Content.AddView (view);
		}

		public View FindViewById (int id) => window.DecorView.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action)
		{
			if (AndroidDevice.IsUiThread)
				action ();
			else
				AndroidDevice.Post (action);
		}

		public ISharedPreferences GetPreferences (FileCreationMode mode) => GetSharedPreferences (GetType ().Name, mode);
		public ISharedPreferences GetPreferences (int mode) => GetPreferences ((FileCreationMode) mode);
		public void OverridePendingTransition (int enterAnim, int exitAnim) { }

		/// <summary>Finishing is done on the UI thread after the current work: pause, destroy, and the activity below comes back.</summary>
		public void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			AndroidDevice.Post (Destroy);
		}

		// ---- driven by the device ----
		internal void PerformCreate ()
		{
			created = true;
			OnCreate (null);
			if (!IsFinishing)
				PerformResume ();
		}

		internal void PerformResume ()
		{
			if (resumed || destroyed || !created)
				return;
			resumed = true;
			OnResume ();
			fragmentManager?.Dispatch (f => f.PerformResume ());
			if (menu == null && !destroyed) {
				menu = new Menu ();
				OnCreateOptionsMenu (menu);
			}
		}

		internal void PerformPause ()
		{
			if (!resumed)
				return;
			resumed = false;
			fragmentManager?.Dispatch (f => f.PerformPause ());
			OnPause ();
		}

		internal void Destroy ()
		{
			IsFinishing = true;
			PerformPause ();
			if (destroyed)
				return;
			destroyed = true;
			fragmentManager?.Dispatch (f => f.OnDestroy ());
			OnDestroy ();
			AndroidDevice.Remove (this);
		}
	}

	public enum FragmentTransit { None = 0, FragmentFade = 4099 }

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity Activity { get; internal set; }
		public Context Context => Activity;
		public Content.Res.Resources Resources => (Activity ?? Application.Context).Resources;
		public View View { get; internal set; }
		public Bundle Arguments { get; set; }
		public FragmentManager FragmentManager => Activity?.FragmentManager;
		public bool IsAdded => Activity != null;
		public bool IsResumed { get; private set; }
		public bool IsHidden { get; internal set; }
		internal int ContainerId;
		internal bool Created;

		public virtual void OnAttach (Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) => JavaBase ("onCreate", savedInstanceState);
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			=> (View) JavaSide.ToManaged (JavaBase ("onCreateView", inflater, container, savedInstanceState), typeof (View));
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) => JavaBase ("onViewCreated", view, savedInstanceState);
		public virtual void OnActivityCreated (Bundle savedInstanceState) => JavaBase ("onActivityCreated", savedInstanceState);
		public virtual void OnResume () => JavaBase ("onResume");
		public virtual void OnPause () => JavaBase ("onPause");
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnDestroy () => JavaBase ("onDestroy");

		/// <summary>A bound fragment's Java side (a registered stand-in, e.g. the AR SDK's) answers the lifecycle calls that reach the base class.</summary>
		object JavaBase (string name, params object[] args)
			=> Handle != IntPtr.Zero && JNIEnv.Target (Handle) is JavaPeer p ? JavaSide.Invoke (p, name, null, args.Select (JavaSide.ToJava).ToArray (), false) : null;

		public void StartActivity (Intent intent) => Activity.StartActivity (intent);

		internal void PerformResume ()
		{
			if (IsResumed)
				return;
			IsResumed = true;
			OnResume ();
		}

		internal void PerformPause ()
		{
			if (!IsResumed)
				return;
			IsResumed = false;
			OnPause ();
		}
	}

	/// <summary>Runs transactions: a fragment added to a container is attached, created, its view put in the container, and resumed with its activity.</summary>
	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction> ();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction> ();

		internal FragmentManager (Activity activity) { this.activity = activity; }

		public IReadOnlyList<Fragment> Fragments => added;
		public int BackStackEntryCount => backStack.Count;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal void Enqueue (FragmentTransaction t)
		{
			lock (pending)
				pending.Add (t);
			AndroidDevice.Post (() => ExecutePendingTransactions ());
		}

		public bool ExecutePendingTransactions ()
		{
			List<FragmentTransaction> run;
			lock (pending) {
				run = pending.ToList ();
				pending.Clear ();
			}
			foreach (var t in run)
				Execute (t);
			return run.Count > 0;
		}

		void Execute (FragmentTransaction t)
		{
			foreach (var op in t.Ops) {
				switch (op.Kind) {
				case 'r':
					foreach (var old in added.Where (f => f.ContainerId == op.Container && f != op.Fragment).ToList ()) {
						Remove (old, t.OnBackStack);
						t.Removed.Add (old);
					}
					if (!added.Contains (op.Fragment))
						Add (op.Fragment, op.Container);
					break;
				case 'a':
					Add (op.Fragment, op.Container);
					break;
				case 'h':
					op.Fragment.IsHidden = true;
					if (op.Fragment.View != null)
						op.Fragment.View.Visibility = ViewStates.Gone;
					break;
				}
			}
			if (t.OnBackStack)
				backStack.Add (t);
		}

		void Add (Fragment f, int containerId)
		{
			var container = activity.FindViewById (containerId) as ViewGroup
				?? throw new Java.Lang.IllegalArgumentException ($"No view found for id 0x{containerId:x} for fragment {f.GetType ().Name}");
			f.Activity = activity;
			f.ContainerId = containerId;
			added.Add (f);
			if (!f.Created) {
				f.Created = true;
				f.OnAttach (activity);
				f.OnCreate (null);
			}
			f.View = f.OnCreateView (activity.LayoutInflater, container, null);
			if (f.View != null) {
				container.AddView (f.View);
				f.OnViewCreated (f.View, null);
			}
			f.OnActivityCreated (null);
			if (activity.IsResumed)
				f.PerformResume ();
		}

		void Remove (Fragment f, bool keep)
		{
			f.PerformPause ();
			if (f.View?.Parent is ViewGroup parent)
				parent.RemoveView (f.View);
			f.View = null;
			added.Remove (f);
			if (!keep) {
				f.OnDestroy ();
				f.Created = false;
				f.Activity = null;
			}
		}

		/// <summary>Undoes the last transaction put on the back stack.</summary>
		public void PopBackStack ()
		{
			if (backStack.Count == 0)
				return;
			var t = backStack [backStack.Count - 1];
			backStack.RemoveAt (backStack.Count - 1);
			foreach (var op in t.Ops.Where (o => o.Kind != 'h'))
				Remove (op.Fragment, false);
			foreach (var f in t.Removed)
				Add (f, f.ContainerId);
		}

		internal void Dispatch (Action<Fragment> action)
		{
			foreach (var f in added.ToList ())
				action (f);
		}
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		internal readonly List<(char Kind, int Container, Fragment Fragment)> Ops = new List<(char, int, Fragment)> ();
		internal readonly List<Fragment> Removed = new List<Fragment> ();
		internal bool OnBackStack;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Replace (int containerViewId, Fragment fragment) { Ops.Add (('r', containerViewId, fragment)); return this; }
		public FragmentTransaction Add (int containerViewId, Fragment fragment) { Ops.Add (('a', containerViewId, fragment)); return this; }
		public FragmentTransaction Hide (Fragment fragment) { Ops.Add (('h', 0, fragment)); return this; }
		public FragmentTransaction SetTransition (int transit) => this;
		public FragmentTransaction SetTransition (FragmentTransit transit) => this;
		public FragmentTransaction AddToBackStack (string name) { OnBackStack = true; return this; }

		/// <summary>Queued: runs on the UI thread after the current work, or at ExecutePendingTransactions.</summary>
		public int Commit ()
		{
			manager.Enqueue (this);
			return 0;
		}
	}

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object
	{
		public Content.PM.ConfigurationInfo DeviceConfigurationInfo => new Content.PM.ConfigurationInfo ();
		public void GetMemoryInfo (MemoryInfo outInfo) => outInfo.AvailMem = 2L << 30;

		[Register ("android/app/ActivityManager$MemoryInfo", DoNotGenerateAcw = true)]
		public class MemoryInfo : Java.Lang.Object
		{
			public long AvailMem { get; set; }
		}
	}

	/// <summary>A dialog: shown ones are listed by the device (AndroidDevice.Dialogs) until dismissed.</summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context) { Context = context; }
		public Context Context { get; }
		public string Title { get; set; }
		public string Message { get; set; }
		public bool IsShowing { get; private set; }

		public void SetTitle (string title) => Title = title;
		public void SetMessage (string message) => Message = message;

		public void Show ()
		{
			IsShowing = true;
			lock (AndroidDevice.Dialogs)
				if (!AndroidDevice.Dialogs.Contains (this))
					AndroidDevice.Dialogs.Add (this);
		}

		public void Hide () => IsShowing = false;
		public void Cancel () => Dismiss ();

		public void Dismiss ()
		{
			IsShowing = false;
			lock (AndroidDevice.Dialogs)
				AndroidDevice.Dialogs.Remove (this);
		}
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : Dialog
	{
		public ProgressDialog (Context context) : base (context) { }
	}
}

namespace Android.Content.PM
{
	[Register ("android/content/pm/ConfigurationInfo", DoNotGenerateAcw = true)]
	public class ConfigurationInfo : Java.Lang.Object
	{
		public string GlEsVersion => Android.StandIn.AndroidDevice.GlEsVersion;
	}
}
