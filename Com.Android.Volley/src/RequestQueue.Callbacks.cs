/*
 * Supplies the Java-to-managed entry point for getCache, and the types that turn Java
 * RequestFinishedListener callbacks into a .NET EventHandler. When Java calls OnRequestFinished on
 * the implementor, it raises Handler with the stored sender and a RequestFinishedEventArgs that
 * carries the finished request.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Android.Volley {
	public partial class RequestQueue {

#pragma warning disable 0169
		static Delegate GetGetCacheHandler ()
		{
			if (cb_getCache == null)
				cb_getCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCache);
			return cb_getCache;
		}

		static IntPtr n_GetCache (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller owns this reference, so it is only borrowed to find the managed peer.
			// ToLocalJniHandle then hands Java a new local reference to the cache.
			global::Com.Android.Volley.RequestQueue __this = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.RequestQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cache);
		}
#pragma warning restore 0169
		public partial class RequestFinishedEventArgs : global::System.EventArgs
		{

			public RequestFinishedEventArgs (Com.Android.Volley.Request p0)
			{
				this.p0 = p0;
			}

			Com.Android.Volley.Request p0;
			public Com.Android.Volley.Request P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/android/volley/RequestQueue_RequestFinishedListenerImplementor")]
		internal sealed partial class IRequestFinishedListenerImplementor : global::Java.Lang.Object, global::Com.Android.Volley.RequestQueue.IRequestFinishedListener {

			object sender;

			public IRequestFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/android/volley/RequestQueue_RequestFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnRequestFinished (global::Com.Android.Volley.Request p0)
			{
				// Handler is copied to a local first, so an unsubscribe on another thread between
				// the null check and the call cannot leave a null delegate.
				global::System.EventHandler<RequestFinishedEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new RequestFinishedEventArgs (p0));
			}
			
			public global::System.EventHandler<RequestFinishedEventArgs> Handler;

			/// <summary>
			/// Returns true when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IRequestFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
