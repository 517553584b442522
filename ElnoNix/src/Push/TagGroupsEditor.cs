/*
 * Binds Java com/elnonix/push/TagGroupsEditor. Its add and remove calls each take two strings and
 * return an editor to chain on, and apply returns nothing, so it closes the chain. The example
 * gets an editor from the push manager, adds one tag and applies. Each call caches its JNI method
 * ID on first use, and string arguments live as JNI local references only for the length of the
 * call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='TagGroupsEditor']"
	[global::Android.Runtime.Register ("com/elnonix/push/TagGroupsEditor", DoNotGenerateAcw=true)]
	public partial class TagGroupsEditor : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/TagGroupsEditor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TagGroupsEditor); }
		}

		protected TagGroupsEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_addTag_Ljava_lang_String_Ljava_lang_String_;
		[Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/push/TagGroupsEditor;", "")]
		public unsafe global::ElnoNix.Push.TagGroupsEditor AddTag (string p0, string p1)
		{
			if (id_addTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/push/TagGroupsEditor;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two strings go to Java as p0 then p1, in the order of the Java signature.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagGroupsEditor> (JNIEnv.CallObjectMethod  (Handle, id_addTag_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local string references are released once Java returns or throws; Java code
				// that kept the strings holds the objects through its own references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_removeTag_Ljava_lang_String_Ljava_lang_String_;
		[Register ("removeTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/push/TagGroupsEditor;", "")]
		public unsafe global::ElnoNix.Push.TagGroupsEditor RemoveTag (string p0, string p1)
		{
			if (id_removeTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/push/TagGroupsEditor;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Mirrors AddTag: the same signature shape and the same conversion and cleanup,
				// against a different Java method.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagGroupsEditor> (JNIEnv.CallObjectMethod  (Handle, id_removeTag_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_apply;
		[Register ("apply", "()V", "")]
		public unsafe void Apply ()
		{
			if (id_apply == IntPtr.Zero)
				id_apply = JNIEnv.GetMethodID (class_ref, "apply", "()V");
			// Returns nothing, so it ends a chain; in the example it follows AddTag on the editor
			// that AddTag returned.
			JNIEnv.CallVoidMethod  (Handle, id_apply);
		}
	}
}
