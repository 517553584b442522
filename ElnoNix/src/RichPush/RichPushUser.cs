/*
 * Wraps Java com/elnonix/richpush/RichPushUser objects for managed code, with nothing to call on
 * them beyond holding and passing the reference.
 */
using System;
using Android.Runtime;

namespace ElnoNix.RichPush {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushUser']"
	[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushUser", DoNotGenerateAcw=true)]
	public partial class RichPushUser : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/richpush/RichPushUser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RichPushUser); }
		}

		/// <summary>
		/// Protected, so instances come from the runtime wrapping an existing Java reference and
		/// not from new in app code.
		/// </summary>
		protected RichPushUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
