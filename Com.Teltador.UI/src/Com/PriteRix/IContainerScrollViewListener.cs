/*
 * Binds a Java listener interface so managed code receives three scroll-position callbacks: bottom
 * reached, middle and top reached.
 */
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.PriteRix {
	/// <summary>
	/// The third argument names the invoker type that wraps a Java-side implementation for managed
	/// callers.
	/// </summary>
	[Register ("com/teltador/ui/IContainerScrollViewListener", "", "Com.PriteRix.IContainerScrollViewListenerInvoker")]
	public interface IContainerScrollViewListener : IJavaObject {

		/// <summary>
		/// "()V" is the JNI signature for no parameters and a void return, and the handler named
		/// before the colon connects the Java call to this method.
		/// </summary>
		[Register ("onBottomReached", "()V", "GetOnBottomReachedHandler:Com.PriteRix.IContainerScrollViewListenerInvoker, PriteRix")]
		void OnBottomReached ();

		[Register ("onMiddle", "()V", "GetOnMiddleHandler:Com.PriteRix.IContainerScrollViewListenerInvoker, PriteRix")]
		void OnMiddle ();

		[Register ("onTopReached", "()V", "GetOnTopReachedHandler:Com.PriteRix.IContainerScrollViewListenerInvoker, PriteRix")]
		void OnTopReached ();

	}
}
