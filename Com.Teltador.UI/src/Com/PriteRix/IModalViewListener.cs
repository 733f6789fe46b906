/*
 * Binds a Java modal-view listener interface so managed code receives four callbacks: an extension
 * flag change, a close, a close before opening that carries an object, and a show that carries an
 * object and a RelativeLayout.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.PriteRix {
	[Register ("com/teltador/ui/IModalViewListener", "", "Com.PriteRix.IModalViewListenerInvoker")]
	public interface IModalViewListener : IJavaObject {

		/// <summary>
		/// "(Z)V" means one Java boolean argument and a void return.
		/// </summary>
		[Register ("extentionChanged", "(Z)V", "GetExtentionChanged_ZHandler:Com.PriteRix.IModalViewListenerInvoker, PriteRix")]
		void ExtentionChanged (bool p0);

		[Register ("onClose", "()V", "GetOnCloseHandler:Com.PriteRix.IModalViewListenerInvoker, PriteRix")]
		void OnClose ();

		/// <summary>
		/// The parameter matches the JNI type Ljava/lang/Object, so any Java object can arrive
		/// here.
		/// </summary>
		[Register ("onCloseBeforeOpening", "(Ljava/lang/Object;)V", "GetOnCloseBeforeOpening_Ljava_lang_Object_Handler:Com.PriteRix.IModalViewListenerInvoker, PriteRix")]
		void OnCloseBeforeOpening (Java.Lang.Object p0);

		/// <summary>
		/// The signature lists the two arguments in order: a java.lang.Object, then an
		/// android.widget.RelativeLayout.
		/// </summary>
		[Register ("onShow", "(Ljava/lang/Object;Landroid/widget/RelativeLayout;)V", "GetOnShow_Ljava_lang_Object_Landroid_widget_RelativeLayout_Handler:Com.PriteRix.IModalViewListenerInvoker, PriteRix")]
		void OnShow (Java.Lang.Object p0, Android.Widget.RelativeLayout p1);

	}
}
