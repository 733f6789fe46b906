// Stand-in for the Android platform (android.app): Fragment with the lifecycle members the
// bindings override. Plain: nothing is drawn, the calls do nothing yet.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnDestroy () { }
	}
}
