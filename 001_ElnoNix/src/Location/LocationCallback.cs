using Android.Runtime;

namespace ElnoNix.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationCallback']"
	[Register ("com/elnonix/location/LocationCallback", "", "ElnoNix.ILocationCallbackInvoker")]
	public interface ILocationCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onResult", "(Landroid/location/Location;)V", "GetOnResult_Landroid_location_Location_Handler:ElnoNix.Location.ILocationCallbackInvoker, AirshipBindings")]
		void OnResult (global::Android.Locations.Location location);
		
	}
}
