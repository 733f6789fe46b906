// Stand-in for the Android platform (android.view): views hold their state (id, visibility,
// tag, children, listeners, layout params); LayoutInflater builds views from the app's
// Resources/layout/*.xml; menus come from Resources/menu/*.xml. Nothing is drawn or measured.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.StandIn;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public interface IViewParent : IJavaObject { }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		Context context;
		Action<View> onClick;
		EventHandler clickHandlers;
		ViewTreeObserver observer;
		internal bool IsWindowRoot;

		public View (Context context) { this.context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { Apply (attrs as XmlAttributes); }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The common XML attributes (android:id, visibility, tag); subclasses read their own.</summary>
		void Apply (XmlAttributes a)
		{
			if (a == null)
				return;
			if (a.Get ("id") is string id)
				Id = ResourceTable.Reference (id);
			Visibility = a.Get ("visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
			if (a.Get ("tag") is string tag)
				Tag = tag;
		}

		public Context Context => context ?? Application.Context;
		public Resources Resources => Context.Resources;
		public int Id { get; set; } = -1;
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public float Alpha { get; set; } = 1;
		public float TranslationY { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int Width { get; protected set; }
		public int Height { get; protected set; }
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public Color? BackgroundColor { get; private set; }
		public Drawable Background { get; set; }
		/// <summary>Shown: visible, and so are all its parents up to a window.</summary>
		public bool IsShown => Visibility == ViewStates.Visible && (Parent is View p ? p.IsShown : IsWindowRoot);
		public ViewTreeObserver ViewTreeObserver => observer ??= new ViewTreeObserver ();

		public void SetBackgroundColor (Color color) { BackgroundColor = color; Background = null; }
		public void SetBackgroundResource (int resid) => Background = new Drawable (resid);
		public void SetBackgroundDrawable (Drawable d) => Background = d;
		public void SetPadding (int left, int top, int right, int bottom) { }

		// ---- events ----
		public event EventHandler Click {
			add { clickHandlers += value; onClick = v => clickHandlers?.Invoke (v, EventArgs.Empty); }
			remove => clickHandlers -= value;
		}
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;

		public void SetOnClickListener (IOnClickListener l) => onClick = l == null ? null : v => l.OnClick (v);

		/// <summary>A tap: the click listener runs (false when there is none).</summary>
		public bool PerformClick ()
		{
			if (onClick == null)
				return false;
			onClick (this);
			return true;
		}

		internal void DetachedFromWindow ()
		{
			OnDetachedFromWindow ();
			ViewDetachedFromWindow?.Invoke (this, new ViewDetachedFromWindowEventArgs (this));
		}
		protected virtual void OnDetachedFromWindow () { }

		public bool Post (Action action) { AndroidDevice.Post (action); return true; }
		public bool Post (Java.Lang.IRunnable action) { AndroidDevice.Post (action.Run); return true; }
		public bool PostDelayed (Action action, long delayMillis) { AndroidDevice.Post (action, delayMillis); return true; }

		// ---- the tree ----
		public View FindViewById (int id) => FindViewTraversal (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);
		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;

		// ---- measuring and animation (nothing is laid out) ----
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
		public static int GetDefaultSize (int size, int measureSpec) => MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);
		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) { }
		public void RequestLayout () { }
		public bool CanScrollHorizontally (int direction) => false;
		public void GetLocationOnScreen (int[] location) { location [0] = 0; location [1] = 0; }
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public static class MeasureSpec
		{
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xc0000000));
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public class ViewDetachedFromWindowEventArgs : EventArgs
		{
			public ViewDetachedFromWindowEventArgs (View detachedView) { DetachedView = detachedView; }
			public View DetachedView { get; }
		}
	}

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000) }

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public void AddView (View child) => AddView (child, -1);
		public void AddView (View child, LayoutParams @params) { child.LayoutParameters = @params; AddView (child, -1); }

		public void AddView (View child, int index)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.Parent = this;
			child.LayoutParameters ??= NewLayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
			children.Insert (index < 0 ? children.Count : index, child);
		}

		public void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.Parent = null;
				view.DetachedFromWindow ();
			}
		}

		public void RemoveAllViews ()
		{
			foreach (var v in children.ToList ())
				RemoveView (v);
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children)
				if (c.FindViewTraversal (id) is View v)
					return v;
			return null;
		}

		/// <summary>The layout params a child of this kind of group gets.</summary>
		internal virtual LayoutParams NewLayoutParams (int width, int height) => new MarginLayoutParams (width, height);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
		}
	}

	[Register ("android/view/TextureView", DoNotGenerateAcw = true)]
	public class TextureView : View
	{
		protected TextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>The XML attributes of an inflated element, by local name (the namespace prefix is dropped).</summary>
	sealed class XmlAttributes : Java.Lang.Object, IAttributeSet
	{
		readonly Dictionary<string, string> values;
		internal XmlAttributes (XElement e) { values = e.Attributes ().GroupBy (a => a.Name.LocalName).ToDictionary (g => g.Key, g => g.First ().Value); }
		internal string Get (string name) => values.TryGetValue (name, out var v) ? v : null;
		/// <summary>A value, with an @string reference read from the app's values.</summary>
		internal string Text (string name)
		{
			var v = Get (name);
			return v != null && v.StartsWith ("@string/") ? ResourceTable.Value ("string", v.Substring (8)) : v;
		}
		internal int Dimension (string name) => Get (name) switch {
			null => ViewGroup.LayoutParams.WrapContent,
			"match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
			"wrap_content" => ViewGroup.LayoutParams.WrapContent,
			var s => (int) (float.TryParse (new string (s.TakeWhile (c => char.IsDigit (c) || c == '.').ToArray ()), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f * (s.EndsWith ("px") ? 1 : AndroidDevice.Density) : 0),
		};
	}

	/// <summary>Builds views from Resources/layout/NAME.xml: plain names are android.widget/view/webkit classes, dotted ones the app's own (C# full name) or bound Java classes.</summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = ResourceTable.NameOf (resource, "layout");
			var file = ResourceTable.File ("layout", name) ?? throw new Resources.NotFoundException ("layout/" + name);
			var top = XDocument.Load (file).Root;
			if (top.Name.LocalName == "merge") {
				foreach (var e in top.Elements ())
					Build (e, root);
				return root;
			}
			var view = Build (top, attachToRoot ? root : null);
			if (root != null && !attachToRoot) {
				var a = new XmlAttributes (top);
				view.LayoutParameters = root.NewLayoutParams (a.Dimension ("layout_width"), a.Dimension ("layout_height"));
			}
			return attachToRoot && root != null ? root : view;
		}

		View Build (XElement e, ViewGroup parent)
		{
			if (e.Name.LocalName == "include") {
				var layout = ResourceTable.Reference ((string) e.Attribute ("layout"));
				return Inflate (layout, parent, parent != null);
			}
			var attrs = new XmlAttributes (e);
			var type = TypeOf (e.Name.LocalName);
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			var view = (View) (ctor != null ? ctor.Invoke (new object[] { context, attrs })
				: Activator.CreateInstance (type, context));
			if (parent != null)
				parent.AddView (view, parent.NewLayoutParams (attrs.Dimension ("layout_width"), attrs.Dimension ("layout_height")));
			if (view is ViewGroup g)
				foreach (var c in e.Elements ())
					Build (c, g);
			return view;
		}

		static Type TypeOf (string tag)
		{
			lock (types) {
				if (types.TryGetValue (tag, out var t))
					return t;
				var mine = typeof (View).Assembly;
				if (!tag.Contains ('.'))
					t = new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select (ns => mine.GetType (ns + tag)).FirstOrDefault (x => x != null);
				else {
					var all = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => { try { return a.GetTypes (); } catch { return new Type [0]; } })
						.Where (x => typeof (View).IsAssignableFrom (x)).ToList ();
					t = all.FirstOrDefault (x => x.FullName == tag)
						?? all.FirstOrDefault (x => x.GetCustomAttribute<RegisterAttribute> (false)?.Name == tag.Replace ('.', '/'))
						?? all.FirstOrDefault (x => string.Equals (x.FullName, tag, StringComparison.OrdinalIgnoreCase));
				}
				return types [tag] = t ?? throw new Java.Lang.RuntimeException ("Binary XML file: Error inflating class " + tag);
			}
		}
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum Keycode { Back = 4 }

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
		public bool IsCanceled { get; set; }
	}

	// ---- menus ----
	public interface IMenu : IJavaObject
	{
		IMenuItem FindItem (int id);
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetVisible (bool visible);
	}

	sealed class Menu : Java.Lang.Object, IMenu
	{
		internal readonly List<MenuItem> Items = new List<MenuItem> ();
		public IMenuItem FindItem (int id) => Items.FirstOrDefault (i => i.ItemId == id);
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public int ItemId { get; set; }
		public string Title { get; set; }
		public bool Visible { get; set; } = true;
		public IMenuItem SetVisible (bool visible) { Visible = visible; return this; }
	}

	/// <summary>Reads Resources/menu/NAME.xml items (id, title, visible).</summary>
	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public class MenuInflater : Java.Lang.Object
	{
		internal MenuInflater (Context context) { }

		public void Inflate (int menuRes, IMenu menu)
		{
			var name = ResourceTable.NameOf (menuRes, "menu");
			var file = ResourceTable.File ("menu", name) ?? throw new Resources.NotFoundException ("menu/" + name);
			foreach (var e in XDocument.Load (file).Descendants ().Where (x => x.Name.LocalName == "item")) {
				var a = new XmlAttributes (e);
				((Menu) menu).Items.Add (new MenuItem {
					ItemId = a.Get ("id") is string id ? ResourceTable.Reference (id) : 0, Title = a.Text ("title"), Visible = a.Get ("visible") != "false",
				});
			}
		}
	}

	// ---- windows ----
	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 0x80 }

	[Flags]
	public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

	/// <summary>An activity's window: its decor view holding the content view.</summary>
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		internal Window (Context context)
		{
			DecorView = new Widget.FrameLayout (context) { IsWindowRoot = true };
			Content = new Widget.FrameLayout (context) { Id = Android.Resource.Id.Content };
			((ViewGroup) DecorView).AddView (Content);
		}

		public View DecorView { get; }
		internal ViewGroup Content { get; }
		public WindowManagerFlags Flags { get; private set; }
		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
	}

	[Register ("android/view/WindowManager", DoNotGenerateAcw = true)]
	public class WindowManager : Java.Lang.Object
	{
		public Display DefaultDisplay => new Display ();
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		public void GetSize (Point outSize) { outSize.X = AndroidDevice.ScreenWidth; outSize.Y = AndroidDevice.ScreenHeight; }
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public class ViewTreeObserver : Java.Lang.Object
	{
		public event EventHandler ScrollChanged;
	}

	/// <summary>Animations end at once: the target values are set on the view.</summary>
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		internal ViewPropertyAnimator (View view) { this.view = view; }
		public ViewPropertyAnimator TranslationY (float value) { view.TranslationY = value; return this; }
		public ViewPropertyAnimator Alpha (float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator AlphaBy (float value) { view.Alpha += value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public ViewPropertyAnimator SetInterpolator (Animations.IInterpolator interpolator) => this;
		public void Start () { }
	}
}

namespace Android.Views.Animations
{
	public interface IInterpolator : IJavaObject { }

	[Register ("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public DecelerateInterpolator (float factor) { }
	}

	[Register ("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public AccelerateInterpolator (float factor) { }
	}
}
