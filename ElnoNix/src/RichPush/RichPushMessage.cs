/*
 * Binds Java com/elnonix/richpush/RichPushMessage for reading. Its id, title and read flag are
 * properties whose getters call Java on every access, and only the method IDs are cached. The
 * example reads Title when it lists the inbox and IsRead after marking a message read, so those
 * values reflect the Java object at the moment of reading.
 */
using System;
using Android.Runtime;

namespace ElnoNix.RichPush {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushMessage']"
	[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushMessage", DoNotGenerateAcw=true)]
	public partial class RichPushMessage : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/richpush/RichPushMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RichPushMessage); }
		}

		protected RichPushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMessageId;
		public unsafe string MessageId {
			[Register ("getMessageId", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessageId == IntPtr.Zero)
					id_getMessageId = JNIEnv.GetMethodID (class_ref, "getMessageId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessageId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTitle;
		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isRead;
		public unsafe bool IsRead {
			[Register ("isRead", "()Z", "")]
			get {
				if (id_isRead == IntPtr.Zero)
					id_isRead = JNIEnv.GetMethodID (class_ref, "isRead", "()Z");
				// A JNI boolean comes back as a bool directly; no reference is created, so, unlike
				// the string getters, nothing needs releasing.
				return JNIEnv.CallBooleanMethod  (Handle, id_isRead);
			}
		}
	}
}
