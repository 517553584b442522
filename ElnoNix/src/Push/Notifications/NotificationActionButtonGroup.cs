/*
 * Binds Java com/elnonix/push/notifications/NotificationActionButtonGroup and its builder. The
 * builder is made with no arguments. Buttons are added through calls that each return a builder to
 * chain on, and Build hands back the group. The group's buttons can then be read as a managed
 * list. Each Java method ID is fetched on first use and cached in a static field, and each
 * returned object is wrapped by taking over its local reference. The example chains one button
 * this way and passes the group to the push manager.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButtonGroup']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButtonGroup", DoNotGenerateAcw=true)]
	public partial class NotificationActionButtonGroup : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/notifications/NotificationActionButtonGroup", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationActionButtonGroup); }
		}

		protected NotificationActionButtonGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getNotificationActionButtons;
		public unsafe global::System.Collections.Generic.IList<global::ElnoNix.Push.Notifications.NotificationActionButton> NotificationActionButtons {
			[Register ("getNotificationActionButtons", "()Ljava/util/List;", "")]
			get {
				if (id_getNotificationActionButtons == IntPtr.Zero)
					id_getNotificationActionButtons = JNIEnv.GetMethodID (class_ref, "getNotificationActionButtons", "()Ljava/util/List;");
				// JavaList wraps the returned java.util.List so callers can index and enumerate it
				// as an IList; each read of the property makes a new JNI call and a new wrapper.
				return global::Android.Runtime.JavaList<global::ElnoNix.Push.Notifications.NotificationActionButton>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getNotificationActionButtons), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButtonGroup.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButtonGroup$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/push/notifications/NotificationActionButtonGroup$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java builder when the runtime has already attached one, as
				// happens when Java constructed the object itself.
				if (Handle != IntPtr.Zero)
					return;

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call are split so that the handle is registered
				// before the Java no-argument constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_;
			[Register ("addNotificationActionButton", "(Lcom/elnonix/push/notifications/NotificationActionButton;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;", "")]
			public unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder AddNotificationActionButton (global::ElnoNix.Push.Notifications.NotificationActionButton p0)
			{
				if (id_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_ == IntPtr.Zero)
					id_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_ = JNIEnv.GetMethodID (class_ref, "addNotificationActionButton", "(Lcom/elnonix/push/notifications/NotificationActionButton;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;");
				// The button is passed as its Java reference, and the next call in a chain runs on
				// the builder that Java returns, as wrapped by GetObject.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "")]
			public unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/elnonix/push/notifications/NotificationActionButtonGroup;");
				// Wraps the group that Java returns; GetObject takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
