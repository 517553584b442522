using System;
using Android.Runtime;

namespace ElnoNix {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']"
	[global::Android.Runtime.Register ("com/elnonix/RichPushTable", DoNotGenerateAcw=true)]
	public sealed class RichPushTable : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_DELETED']"
		[global::Android.Runtime.Register ("COLUMN_NAME_DELETED")]
		public const string ColumnNameDeleted = "deleted";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_EXPIRATION_TIMESTAMP']"
		[global::Android.Runtime.Register ("COLUMN_NAME_EXPIRATION_TIMESTAMP")]
		public const string ColumnNameExpirationTimestamp = "expiration_timestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_EXTRA']"
		[global::Android.Runtime.Register ("COLUMN_NAME_EXTRA")]
		public const string ColumnNameExtra = "extra";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_KEY']"
		[global::Android.Runtime.Register ("COLUMN_NAME_KEY")]
		public const string ColumnNameKey = "_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_MESSAGE_BODY_URL']"
		[global::Android.Runtime.Register ("COLUMN_NAME_MESSAGE_BODY_URL")]
		public const string ColumnNameMessageBodyUrl = "message_body_url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_MESSAGE_ID']"
		[global::Android.Runtime.Register ("COLUMN_NAME_MESSAGE_ID")]
		public const string ColumnNameMessageId = "message_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_MESSAGE_READ_URL']"
		[global::Android.Runtime.Register ("COLUMN_NAME_MESSAGE_READ_URL")]
		public const string ColumnNameMessageReadUrl = "message_read_url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_MESSAGE_URL']"
		[global::Android.Runtime.Register ("COLUMN_NAME_MESSAGE_URL")]
		public const string ColumnNameMessageUrl = "message_url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_RAW_MESSAGE_OBJECT']"
		[global::Android.Runtime.Register ("COLUMN_NAME_RAW_MESSAGE_OBJECT")]
		public const string ColumnNameRawMessageObject = "raw_message_object";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_TIMESTAMP']"
		[global::Android.Runtime.Register ("COLUMN_NAME_TIMESTAMP")]
		public const string ColumnNameTimestamp = "timestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_TITLE']"
		[global::Android.Runtime.Register ("COLUMN_NAME_TITLE")]
		public const string ColumnNameTitle = "title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_UNREAD']"
		[global::Android.Runtime.Register ("COLUMN_NAME_UNREAD")]
		public const string ColumnNameUnread = "unread";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='COLUMN_NAME_UNREAD_ORIG']"
		[global::Android.Runtime.Register ("COLUMN_NAME_UNREAD_ORIG")]
		public const string ColumnNameUnreadOrig = "unread_orig";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/field[@name='TABLE_NAME']"
		[global::Android.Runtime.Register ("TABLE_NAME")]
		public const string TableName = "richpush";

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle afterwards, so the class lookup happens once.
				return JNIEnv.FindClass ("com/elnonix/RichPushTable", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for, so it can tell this exact type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RichPushTable); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer decides whether this object takes
		/// ownership of that reference.
		/// </summary>
		internal RichPushTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix']/class[@name='RichPushTable']/constructor[@name='RichPushTable' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RichPushTable ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime is activating this object for a Java
			// instance that was created first; creating another Java object here would orphan that
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created through its own generated Java peer type
				// rather than com/elnonix/RichPushTable, so that Java code reaches the
				// subclass's overrides; the class-based path below would create a plain Java
				// object.
				if (GetType () != typeof (RichPushTable)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up once and reused for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object, which then owns it; the caller must not delete it separately.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
