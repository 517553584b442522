/*
 * Lets C# and Java share a contract for objects that turn themselves into a JsonValue. Java calls
 * a C# implementation through the static handler, which returns the managed result to Java as a
 * local JNI reference. A Java implementation is wrapped in IJsonSerializableInvoker. It checks the
 * handle's type, keeps a global reference to the runtime class, and calls toJsonValue through a
 * method ID cached after the first call.
 */
using System;
using Android.Runtime;


namespace ElnoNix.Json {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']"
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public interface IJsonSerializable : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, AirshipBindings")]
		global::ElnoNix.Json.JsonValue ToJsonValue ();
		
	}

	/// <summary>
	/// Wraps a Java JsonSerializable so C# can ask it for its JSON form.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/JsonSerializable", DoNotGenerateAcw=true)]
	internal class IJsonSerializableInvoker : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/json/JsonSerializable");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJsonSerializableInvoker); }
		}

		IntPtr class_ref;

		public static global::ElnoNix.Json.IJsonSerializable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Handles of any other Java type throw InvalidCastException before the base
			// constructor takes them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.json.JsonSerializable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonSerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps a global copy of the runtime class for method lookups and frees the
			// short-lived local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler name: it builds the delegate once and then reuses it.
		/// </summary>
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.IJsonSerializable __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the managed JsonValue back as a new local reference, which
			// Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		IntPtr id_toJsonValue;
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// Signature ()Lcom/elnonix/json/JsonValue; means no arguments and a JsonValue result.
			if (id_toJsonValue == IntPtr.Zero)
				id_toJsonValue = JNIEnv.GetMethodID (class_ref, "toJsonValue", "()Lcom/elnonix/json/JsonValue;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives ownership of it
			// to GetObject instead of leaving it in the current frame.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toJsonValue), JniHandleOwnership.TransferLocalRef);
		}
	}
}
