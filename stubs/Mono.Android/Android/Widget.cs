// Stand-in for the Android platform (android.widget and android.webkit): widgets hold their state
// (text, colour, image, URL, video, adapter); toasts are listed by the device. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal override ViewGroup.LayoutParams NewLayoutParams (int width, int height) => new LayoutParams (width, height);

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal override ViewGroup.LayoutParams NewLayoutParams (int width, int height) => new LayoutParams (width, height);

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public class HorizontalScrollView : FrameLayout
	{
		int scrollX;
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public virtual void Fling (int velocityX) { }
		public void SmoothScrollBy (int dx, int dy) => ScrollTo (scrollX + dx, 0);

		public void ScrollTo (int x, int y)
		{
			var old = scrollX;
			scrollX = x;
			OnScrollChanged (x, y, old, 0);
		}
	}

	/// <summary>Text is kept as set; lines wrap every 40 characters (nothing is measured).</summary>
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { Text = (attrs as XmlAttributes)?.Text ("text") ?? ""; }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }

		public string Text { get; set; } = "";
		public Color? TextColor { get; private set; }
		public Typeface Typeface { get; set; }
		public float TextSize { get; set; } = 14;
		public Text.Layout Layout => new Text.Layout (Text);
		public int LineCount => Layout.LineCount;

		public void SetText (int resid) => Text = Resources.GetString (resid);
		public void SetText (string text, BufferType type) => Text = text ?? "";
		public void SetText (char[] text, int start, int len) => Text = new string (text, start, len);
		public void SetTextColor (Color color) => TextColor = color;

		public enum BufferType { Normal = 0 }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// <summary>Holds its image: a drawable resource, a bitmap, or a drawable; ImageSource names it (resource name, URL or file).</summary>
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if ((attrs as XmlAttributes)?.Get ("src") is string src && src.StartsWith ("@"))
				SetImageResource (Content.Res.ResourceTable.Reference (src));
		}
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Drawable Drawable { get; private set; }
		public string ImageSource { get; internal set; }

		public void SetImageResource (int resId)
		{
			Drawable = new Drawable (resId);
			ImageSource = Drawable.ToString ();
		}

		public void SetImageBitmap (Bitmap bm)
		{
			Drawable = bm == null ? null : new BitmapDrawable (bm);
			ImageSource = bm?.Source;
		}

		public void SetScaleType (ScaleType scaleType) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum
		{
			internal ScaleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			ScaleType () { }
			public static ScaleType FitXy { get; } = new ScaleType ();
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public class VideoView : View
	{
		public VideoView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Net.Uri VideoUri { get; private set; }
		public bool IsPlaying { get; private set; }
		public event EventHandler Prepared;
		public event EventHandler Completion;
		public event EventHandler<Media.MediaPlayer.ErrorEventArgs> Error;

		public void SetMediaController (MediaController controller) { }

		/// <summary>The video is ready at once: Prepared runs next on the UI thread.</summary>
		public void SetVideoURI (Net.Uri uri)
		{
			VideoUri = uri;
			AndroidDevice.Post (() => Prepared?.Invoke (this, EventArgs.Empty));
		}

		public void Start () => IsPlaying = true;

		/// <summary>The video plays to its end (a device input).</summary>
		public void Complete ()
		{
			IsPlaying = false;
			Completion?.Invoke (this, EventArgs.Empty);
		}
	}

	[Register ("android/widget/MediaController", DoNotGenerateAcw = true)]
	public class MediaController : FrameLayout
	{
		public MediaController (Context context) : base (context) { }
		public void SetAnchorView (View view) { }
	}

	public enum ToastLength { Short = 0, Long = 1 }

	/// <summary>A shown toast's text is listed by the device (AndroidDevice.Toasts).</summary>
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast (string text) { this.text = text; }
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public void Show () { lock (AndroidDevice.Toasts) AndroidDevice.Toasts.Add (text); }
	}

	// ---- lists and adapters ----
	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter { }

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public void NotifyDataSetChanged () { }
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly List<T> items;
		public ArrayAdapter (Context context, int textViewResourceId, T[] objects) { Context = context; items = objects.ToList (); }
		public Context Context { get; }
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object;
		public override long GetItemId (int position) => position;
		public override View GetView (int position, View convertView, ViewGroup parent) => convertView;
	}

	public enum ChoiceMode { None = 0, Single = 1 }
	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public event EventHandler<ItemClickEventArgs> ItemClick;

		public bool PerformItemClick (View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			return ItemClick != null;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView
	{
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
		public ChoiceMode ChoiceMode { get; set; }
		public void SmoothScrollToPosition (int position) { }
		public void SetItemChecked (int position, bool value) { }

		public class ScrollStateChangedEventArgs : EventArgs
		{
			public ScrollStateChangedEventArgs (AbsListView view, ScrollState scrollState) { View = view; ScrollState = scrollState; }
			public AbsListView View { get; }
			public ScrollState ScrollState { get; }
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView
	{
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public IListAdapter Adapter { get; set; }
		public int DividerHeight { get; set; }
		public void AddHeaderView (View v) => AddView (v, 0);
	}
}

namespace Android.Webkit
{
	/// <summary>Keeps the URL it was told to load.</summary>
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Widget.FrameLayout
	{
		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Url { get; private set; }
		public WebSettings Settings { get; } = new WebSettings ();
		public void SetWebChromeClient (WebChromeClient client) { }
		public void LoadUrl (string url) => Url = url;
		public void ClearCache (bool includeDiskFiles) { }
		public void ClearHistory () { }
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public class WebChromeClient : Java.Lang.Object { }
}
