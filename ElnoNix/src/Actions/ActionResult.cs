/*
 * Lets managed code hold Java com/elnonix/actions/ActionResult objects as a typed wrapper, with no
 * members beyond the class lookup and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionResult", DoNotGenerateAcw=true)]
	public partial class ActionResult : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionResult); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a reference it got from Java, and the
		/// ownership argument decides whether the wrapper takes that reference over.
		/// </summary>
		protected ActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
