// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Android.Volley {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/interface[@name='Cache']"
	[Register ("com/android/volley/Cache", "", "Com.Android.Volley.ICacheInvoker")]
	public partial interface ICache : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/interface[@name='Network']"
	[Register ("com/android/volley/Network", "", "Com.Android.Volley.INetworkInvoker")]
	public partial interface INetwork : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley']/interface[@name='ResponseDelivery']"
	[Register ("com/android/volley/ResponseDelivery", "", "Com.Android.Volley.IResponseDeliveryInvoker")]
	public partial interface IResponseDelivery : IJavaObject {
	}
}
