// Stand-in for AndroidX (AppCompat, Fragment, DrawerLayout, ViewPager, Core) and Material
// (FloatingActionButton, NavigationView): the members the app calls. Views hold their state; the
// drawer holds which sides are open; the pager instantiates its adapter's pages. Nothing is drawn.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.StandIn;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Activity
	{
		ActionBar actionBar;
		AndroidX.Fragment.App.FragmentManager supportFragmentManager;

		public ActionBar SupportActionBar => actionBar;
		public AndroidX.Fragment.App.FragmentManager SupportFragmentManager => supportFragmentManager ??= new AndroidX.Fragment.App.FragmentManager ();
		public void SetSupportActionBar (Widget.Toolbar toolbar) => actionBar = toolbar == null ? null : new ActionBar (toolbar);
	}

	/// <summary>The action bar a toolbar stands for.</summary>
	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
	public class ActionBar : Java.Lang.Object
	{
		readonly Widget.Toolbar toolbar;
		internal ActionBar (Widget.Toolbar toolbar) { this.toolbar = toolbar; }

		public string Title { get => toolbar.Title; set => toolbar.Title = value; }
		public float Elevation { get; set; }
		public int Height => toolbar.Height;
		public bool HomeAsUp { get; private set; }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => HomeAsUp = showHomeAsUp;
		public void SetHomeAsUpIndicator (int resId) => toolbar.NavigationIcon = new Drawable (resId);
		public void Show () => toolbar.Visibility = ViewStates.Visible;
	}

	/// <summary>Listed by the device while shown; its buttons' handlers run on a tap (Tap).</summary>
	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		internal AlertDialog (Context context) : base (context) { }

		public string PositiveButtonText { get; internal set; }
		public string NegativeButtonText { get; internal set; }
		internal EventHandler<DialogClickEventArgs> Positive, Negative;

		/// <summary>A tap on a button (-1 positive, -2 negative): its handler runs and the dialog goes.</summary>
		public void Tap (int which)
		{
			var handler = which == -1 ? Positive : Negative;
			Dismiss ();
			handler?.Invoke (this, new DialogClickEventArgs (which));
		}

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;
			public Builder (Context context) { dialog = new AlertDialog (context); }
			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.PositiveButtonText = text; dialog.Positive = handler; return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.NegativeButtonText = text; dialog.Negative = handler; return this; }
			public AlertDialog Create () => dialog;
		}
	}

	/// <summary>Ties the toolbar's navigation button to the drawer.</summary>
	[Register ("androidx/appcompat/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public class ActionBarDrawerToggle : Java.Lang.Object
	{
		readonly Widget.Toolbar toolbar;

		public ActionBarDrawerToggle (Activity activity, DrawerLayout.Widget.DrawerLayout drawerLayout, Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			this.toolbar = toolbar;
		}

		public bool DrawerIndicatorEnabled { get; set; } = true;
		public void SetHomeAsUpIndicator (Drawable indicator) => toolbar.NavigationIcon = indicator;
		public View.IOnClickListener ToolbarNavigationClickListener { get; set; }
		public void SyncState () => toolbar.NavigationClick = ToolbarNavigationClickListener;
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Title { get; set; }
		public Color? TitleTextColor { get; private set; }
		public Drawable Logo { get; set; }
		public Drawable NavigationIcon { get; set; }
		/// <summary>What a tap on the navigation button calls.</summary>
		public View.IOnClickListener NavigationClick { get; set; }
		public void SetTitleTextColor (Color color) => TitleTextColor = color;
	}
}

namespace AndroidX.Fragment.App
{
	/// <summary>The app's fragments are platform ones; this one is only named.</summary>
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object { }

	/// <summary>Holds no fragments: the app's transactions go through the platform manager.</summary>
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		internal FragmentManager () { }
		public bool ExecutePendingTransactions () => false;
	}
}

namespace AndroidX.DrawerLayout.Widget
{
	/// <summary>Holds which sides are open.</summary>
	[Register ("androidx/drawerlayout/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public class DrawerLayout : ViewGroup
	{
		readonly HashSet<int> open = new HashSet<int> ();
		IDrawerListener listener;

		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public void SetDrawerListener (IDrawerListener listener) => this.listener = listener;
		public bool IsDrawerVisible (int gravity) => open.Contains (gravity);

		public void OpenDrawer (int gravity)
		{
			if (open.Add (gravity))
				listener?.OnDrawerOpened (this);
		}

		public void CloseDrawer (int gravity)
		{
			if (open.Remove (gravity))
				listener?.OnDrawerClosed (this);
		}

		[Register ("androidx/drawerlayout/widget/DrawerLayout$DrawerListener", "", "")]
		public interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed (View drawerView);
			void OnDrawerOpened (View drawerView);
			void OnDrawerSlide (View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}
}

namespace AndroidX.Core.View
{
	public static class GravityCompat
	{
		public const int Start = 0x00800003;
	}
}

namespace AndroidX.Core.Content
{
	public static class PermissionChecker
	{
		public const int PermissionGranted = 0, PermissionDenied = -1;
		public static int CheckSelfPermission (Context context, string permission) => AndroidDevice.IsGranted (permission) ? PermissionGranted : PermissionDenied;
	}
}

namespace AndroidX.Core.Content.Resources
{
	public static class ResourcesCompat
	{
		public static Drawable GetDrawable (Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => new Drawable (id);
	}
}

namespace AndroidX.Core.App
{
	public static class ActivityCompat
	{
		/// <summary>The device answers (AndroidDevice.PermissionAnswer) through OnRequestPermissionsResult, on the UI thread.</summary>
		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode) => AndroidDevice.RequestPermissions (activity, permissions, requestCode);
	}
}

namespace AndroidX.ViewPager.Widget
{
	/// <summary>Pages come from the adapter, all instantiated when it is set; the current page is selected with CurrentItem.</summary>
	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup
	{
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		PagerAdapter adapter;
		int current;

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int OffscreenPageLimit { get; set; } = 1;
		public void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);

		public PagerAdapter Adapter {
			get => adapter;
			set {
				RemoveAllViews ();
				adapter = value;
				current = 0;
				for (int i = 0; i < (value?.Count ?? 0); i++)
					value.InstantiateItem (this, i);
			}
		}

		/// <summary>The page shown (a swipe sets it); listeners hear OnPageSelected.</summary>
		public int CurrentItem {
			get => current;
			set {
				if (value == current || adapter == null || value < 0 || value >= adapter.Count)
					return;
				current = value;
				foreach (var l in listeners.ToArray ())
					l.OnPageSelected (value);
			}
		}

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "")]
		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageScrollStateChanged (int state);
			void OnPageSelected (int position);
		}
	}

	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object InstantiateItem (ViewGroup container, int position);
		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);
	}
}

namespace Google.Android.Material.FloatingActionButton
{
	[Register ("com/google/android/material/floatingactionbutton/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.Navigation
{
	[Register ("com/google/android/material/navigation/NavigationView", DoNotGenerateAcw = true)]
	public class NavigationView : FrameLayout
	{
		public NavigationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
