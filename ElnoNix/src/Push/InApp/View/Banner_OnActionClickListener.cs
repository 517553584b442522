/*
 * Lets C# and Java share the listener that a banner calls when one of its action buttons is
 * clicked, passing the NotificationActionButton. When a C# class implements
 * IBannerOnActionClickListener, Java's onActionClick goes through a static handler. The handler
 * wraps the target and the button without taking ownership and calls OnActionClick. A Java
 * implementation is wrapped in IBannerOnActionClickListenerInvoker, which checks the handle's
 * type. The invoker keeps a global reference to the runtime class and calls onActionClick over JNI
 * with a method ID cached after the first call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.InApp.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnActionClickListener']"
	[Register ("com/elnonix/push/iam/view/Banner$OnActionClickListener", "", "ElnoNix.Push.InApp.View.IBannerOnActionClickListenerInvoker")]
	public interface IBannerOnActionClickListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnActionClickListener']/method[@name='onActionClick' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.notifications.NotificationActionButton']]"
		[Register ("onActionClick", "(Lcom/elnonix/push/notifications/NotificationActionButton;)V", "GetOnActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_Handler:ElnoNix.Push.InApp.View.IBannerOnActionClickListenerInvoker, AirshipBindings")]
		void OnActionClick (global::ElnoNix.Push.Notifications.NotificationActionButton p0);
		
	}

	/// <summary>
	/// Wraps a Java Banner$OnActionClickListener, the nested Java interface, so C# can forward
	/// clicks to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/push/iam/view/Banner$OnActionClickListener", DoNotGenerateAcw=true)]
	internal class IBannerOnActionClickListenerInvoker : global::Java.Lang.Object, global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener {

		/// <summary>
		/// The $ in the name is JNI's separator for a nested Java interface. The class is found
		/// once, when the type is first used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/push/iam/view/Banner$OnActionClickListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBannerOnActionClickListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An incompatible handle throws InvalidCastException. The message writes the expected
			// type with a dot in place of the $.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.iam.view.Banner.OnActionClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset after the delete let Dispose run twice without freeing
			// the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBannerOnActionClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class arrives as a local reference. It is copied to a global one for
			// later method lookups, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IBannerOnActionClickListener names this handler. It creates
		/// the delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetOnActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_Handler ()
		{
			if (cb_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_ == null)
				cb_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_);
			return cb_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_;
		}

		static void n_OnActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed listener behind the Java this pointer without taking the
			// reference.
			global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the clicked button without taking ownership, since Java's calling frame owns
			// it.
			global::ElnoNix.Push.Notifications.NotificationActionButton p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActionClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_;
		public unsafe void OnActionClick (global::ElnoNix.Push.Notifications.NotificationActionButton p0)
		{
			// The signature takes one NotificationActionButton and returns void. The method ID is
			// found on the first call and reused after that.
			if (id_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_ == IntPtr.Zero)
				id_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_ = JNIEnv.GetMethodID (class_ref, "onActionClick", "(Lcom/elnonix/push/notifications/NotificationActionButton;)V");
			// Passes the button as a JValue holding its Java handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_, new JValue (p0));
		}
	}
}
