/*
 * Lets C# and Java share a callback that receives one Android Location result. When a C# class
 * implements ILocationCallback, Java's onResult reaches it through a static handler that wraps
 * both the target and the Location argument before calling OnResult. A Java implementation is
 * wrapped in ILocationCallbackInvoker. It checks the handle's type, holds a global reference to
 * the object's runtime class, and forwards OnResult over JNI with a method ID found on the first
 * call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationCallback']"
	[Register ("com/elnonix/location/LocationCallback", "", "ElnoNix.Location.ILocationCallbackInvoker")]
	public interface ILocationCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onResult", "(Landroid/location/Location;)V", "GetOnResult_Landroid_location_Location_Handler:ElnoNix.Location.ILocationCallbackInvoker, AirshipBindings")]
		void OnResult (global::Android.Locations.Location location);
		
	}

	/// <summary>
	/// Wraps a Java LocationCallback so C# can deliver a Location to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/location/LocationCallback", DoNotGenerateAcw=true)]
	internal class ILocationCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Location.ILocationCallback {

		/// <summary>
		/// Found once, when the type is first used. Validate compares incoming handles against this
		/// interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/location/LocationCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationCallbackInvoker); }
		}

		/// <summary>
		/// Global reference to the object's runtime class. The constructor sets it and Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Location.ILocationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Location.ILocationCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A mismatched handle throws InvalidCastException and names both Java types in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.location.LocationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose does not delete the global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the runtime class reference to global so later OnResult calls can use it,
			// and frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResult_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this handler. It builds the marshaling delegate once and
		/// then reuses it.
		/// </summary>
		static Delegate GetOnResult_Landroid_location_Location_Handler ()
		{
			if (cb_onResult_Landroid_location_Location_ == null)
				cb_onResult_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResult_Landroid_location_Location_);
			return cb_onResult_Landroid_location_Location_;
		}

		static void n_OnResult_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::ElnoNix.Location.ILocationCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.ILocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location argument is wrapped without taking ownership because Java's calling
			// frame owns the reference.
			global::Android.Locations.Location location = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (location);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Landroid_location_Location_;
		public unsafe void OnResult (global::Android.Locations.Location location)
		{
			// Looks up onResult on the runtime class the first time only. Later calls on this
			// wrapper reuse the ID.
			if (id_onResult_Landroid_location_Location_ == IntPtr.Zero)
				id_onResult_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Landroid/location/Location;)V");
			// The Location is passed as a JValue carrying its Java handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResult_Landroid_location_Location_, new JValue (location));
		}
	}
}
