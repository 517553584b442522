/*
 * Wraps Java com/elnonix/push/NamedUser objects as a typed managed reference; it exposes no Java
 * methods, only the class lookup and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='NamedUser']"
	[global::Android.Runtime.Register ("com/elnonix/push/NamedUser", DoNotGenerateAcw=true)]
	public partial class NamedUser : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is zero, and after
				// that it returns the cached value.
				return JNIEnv.FindClass ("com/elnonix/push/NamedUser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NamedUser); }
		}

		protected NamedUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
