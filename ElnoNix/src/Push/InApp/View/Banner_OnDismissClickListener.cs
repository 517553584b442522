/*
 * Lets C# and Java share the listener that a banner calls when its dismiss control is clicked; the
 * callback takes no arguments. A C# implementation is reached through a static handler that wraps
 * the Java this pointer and calls OnDismissClick. A Java implementation is wrapped in
 * IBannerOnDismissClickListenerInvoker. It checks the handle's type, keeps a global reference to
 * the runtime class, and calls onDismissClick through a method ID it caches after the first
 * lookup.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.InApp.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnDismissClickListener']"
	[Register ("com/elnonix/push/iam/view/Banner$OnDismissClickListener", "", "ElnoNix.Push.InApp.View.IBannerOnDismissClickListenerInvoker")]
	public interface IBannerOnDismissClickListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnDismissClickListener']/method[@name='onDismissClick' and count(parameter)=0]"
		[Register ("onDismissClick", "()V", "GetOnDismissClickHandler:ElnoNix.Push.InApp.View.IBannerOnDismissClickListenerInvoker, AirshipBindings")]
		void OnDismissClick ();
		
	}

	/// <summary>
	/// Wraps a Java Banner$OnDismissClickListener so C# can signal a dismiss click to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/push/iam/view/Banner$OnDismissClickListener", DoNotGenerateAcw=true)]
	internal class IBannerOnDismissClickListenerInvoker : global::Java.Lang.Object, global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener {

		/// <summary>
		/// Nested Java interface, written with JNI's $ separator. It is found once and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/push/iam/view/Banner$OnDismissClickListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBannerOnDismissClickListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class. It is valid between the constructor and Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Only instances of the dismiss listener interface pass. Any other handle throws
			// InvalidCastException before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.iam.view.Banner.OnDismissClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from freeing the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBannerOnDismissClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the runtime class reference to global for later lookups and frees the local
			// one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDismissClick;
#pragma warning disable 0169
		static Delegate GetOnDismissClickHandler ()
		{
			// Builds the delegate for the zero-argument callback on first use and caches it.
			if (cb_onDismissClick == null)
				cb_onDismissClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissClick);
			return cb_onDismissClick;
		}

		static void n_OnDismissClick (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# listener from the Java this pointer without taking ownership, then
			// invokes it.
			global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissClick ();
		}
#pragma warning restore 0169

		IntPtr id_onDismissClick;
		public unsafe void OnDismissClick ()
		{
			// Signature ()V: no arguments and no return value. The ID is cached per instance after
			// the first call.
			if (id_onDismissClick == IntPtr.Zero)
				id_onDismissClick = JNIEnv.GetMethodID (class_ref, "onDismissClick", "()V");
			// Calls the Java method on the wrapped handle, passing no arguments.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDismissClick);
		}
	}
}
