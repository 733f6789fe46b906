// Java binding type written like its neighbours, with only the members its callers use.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	[global::Android.Runtime.Register ("com/teltador/ar/geo/IArGeoListener", "", "Com.Teltador.AR.Geo.IArGeoListenerInvoker")]
	public partial interface IArGeoListener : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onCompassAccuracyChanged", "(I)V", "GetOnCompassAccuracyChanged_IHandler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnCompassAccuracyChanged (int p0);

		[global::Android.Runtime.Register ("onGeoBringInterfaceOnTop", "()V", "GetOnGeoBringInterfaceOnTopHandler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnGeoBringInterfaceOnTop ();

		[global::Android.Runtime.Register ("onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V", "GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0);

		[global::Android.Runtime.Register ("onGeolocationChanged", "(Landroid/location/Location;)V", "GetOnGeolocationChanged_Landroid_location_Location_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnGeolocationChanged (global::Android.Locations.Location p0);

		[global::Android.Runtime.Register ("onMapOrCameraClicked", "()V", "GetOnMapOrCameraClickedHandler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnMapOrCameraClicked ();

		[global::Android.Runtime.Register ("onMapReady", "(Ljava/lang/Object;)V", "GetOnMapReady_Ljava_lang_Object_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnMapReady (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("sensorsMissing", "(Ljava/util/List;)V", "GetSensorsMissing_Ljava_util_List_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void SensorsMissing (global::System.Collections.Generic.IList<string> p0);

	}
}
