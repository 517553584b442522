/*
 * Binds Java com/elnonix/push/notifications/NotificationActionButton together with its nested
 * builder. Constructing the Builder with a string creates the Java builder at once. Build then
 * asks Java for the button and wraps it, and the button's one bound member reads its id back. Each
 * call goes through a JNI method ID that is looked up on first use and cached in a static field.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButton", DoNotGenerateAcw=true)]
	public partial class NotificationActionButton : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/notifications/NotificationActionButton", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationActionButton); }
		}

		protected NotificationActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getId;
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Each read makes a fresh JNI call, so the id comes from Java every time and is
				// not held on the managed side.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButton$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/push/notifications/NotificationActionButton$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When Java created the object itself and the runtime runs this constructor for
				// it, the handle is already set, and returning here keeps a second Java instance
				// from being made.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// StartCreateInstance allocates the Java object and SetHandle binds it to this
					// wrapper before the Java constructor runs, so a call back from that
					// constructor finds this managed peer.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					// Runs the Java (String) constructor on the allocated object with the same
					// string reference, which is still alive because its deletion waits for the
					// finally.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/elnonix/push/notifications/NotificationActionButton;", "")]
			public unsafe global::ElnoNix.Push.Notifications.NotificationActionButton Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/elnonix/push/notifications/NotificationActionButton;");
				// The built button comes back as a local reference, which GetObject wraps and
				// takes over.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
