/*
 * Binds Java com/elnonix/json/JsonValue in two directions: a static call turns a managed string
 * into a wrapped Java value, and an instance call reads a Java string back out. Each call looks up
 * its JNI method ID on first use and keeps it in a static field. Strings cross as JNI references
 * in both directions.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Json {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonValue']"
	[global::Android.Runtime.Register ("com/elnonix/json/JsonValue", DoNotGenerateAcw=true)]
	public partial class JsonValue : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/json/JsonValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonValue); }
		}

		protected JsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_wrap_Ljava_lang_String_;
		[Register ("wrap", "(Ljava/lang/String;)Lcom/elnonix/json/JsonValue;", "")]
		public static unsafe global::ElnoNix.Json.JsonValue Wrap (string p0)
		{
			if (id_wrap_Ljava_lang_String_ == IntPtr.Zero)
				id_wrap_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "wrap", "(Ljava/lang/String;)Lcom/elnonix/json/JsonValue;");
			// NewString makes a local reference that the Java call only borrows, and the finally
			// deletes it even if the call throws, since nothing else owns it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (JNIEnv.CallStaticObjectMethod  (class_ref, id_wrap_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getString;
		[Register ("getString", "()Ljava/lang/String;", "")]
		public unsafe string GetString ()
		{
			if (id_getString == IntPtr.Zero)
				id_getString = JNIEnv.GetMethodID (class_ref, "getString", "()Ljava/lang/String;");
			// GetString with TransferLocalRef copies the returned Java string into a managed one
			// and releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
