/*
 * Gives Java com/elnonix/push/notifications/NotificationFactory objects a managed wrapper type; no
 * Java methods are bound, so the class only serves to hold and pass such references.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationFactory']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationFactory", DoNotGenerateAcw=true)]
	public partial class NotificationFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/notifications/NotificationFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class reference the base uses for this wrapper level, taken from the cached lookup
		/// in class_ref and not from the object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationFactory); }
		}

		protected NotificationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
