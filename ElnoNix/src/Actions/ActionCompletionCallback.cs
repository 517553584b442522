/*
 * Lets C# and Java share one callback that receives an action's arguments and its result when the
 * action finishes. When a C# class implements IActionCompletionCallback, Java reaches it through
 * the static handler: the handler finds the managed object and forwards OnFinish to it. When a
 * Java implementation is handed to C#, it is wrapped in IActionCompletionCallbackInvoker. The
 * invoker checks the handle's type and keeps a global reference to the object's runtime class. It
 * forwards OnFinish through JNI, using a method ID it looks up against that class on the first
 * call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Actions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']"
	[Register ("com/elnonix/actions/ActionCompletionCallback", "", "ElnoNix.Actions.IActionCompletionCallbackInvoker")]
	public interface IActionCompletionCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.ActionArguments'] and parameter[2][@type='com.elnonix.actions.ActionResult']]"
		[Register ("onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler:ElnoNix.Actions.IActionCompletionCallbackInvoker, AirshipBindings")]
		void OnFinish (global::ElnoNix.Actions.ActionArguments p0, global::ElnoNix.Actions.ActionResult p1);
		
	}

	/// <summary>
	/// Wraps a Java object that implements the callback so C# can call it. The interface's Register
	/// attribute names this type as its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionCompletionCallback", DoNotGenerateAcw=true)]
	internal class IActionCompletionCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Actions.IActionCompletionCallback {

		/// <summary>
		/// Found once, when the type is first used. Only Validate reads it, to reject handles that
		/// are not instances of the callback interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/actions/ActionCompletionCallback");

		/// <summary>
		/// Both threshold members give the base Java.Lang.Object the class reference taken in the
		/// constructor and this invoker's type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActionCompletionCallbackInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// releases it, and every method ID lookup uses it.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Actions.IActionCompletionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a wrong handle throws InvalidCastException
		/// before the base type takes the handle. The message names the actual Java class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.actions.ActionCompletionCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it, so a second Dispose skips the delete. The
		/// base call then handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionCompletionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. Promoting it to a global reference keeps it usable for later calls, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the marshaling delegate so it is built at most once.
		/// </summary>
		static Delegate cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this method. The returned delegate is what
		/// Java's onFinish reaches when the object is a C# implementation.
		/// </summary>
		static Delegate GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler ()
		{
			if (cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == null)
				cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_);
			return cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		}

		/// <summary>
		/// Java's entry point. It resolves the target and both arguments to managed wrappers with
		/// DoNotTransfer, because the JNI references belong to the calling frame. It then calls the
		/// C# OnFinish.
		/// </summary>
		static void n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Actions.IActionCompletionCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionResult p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		public unsafe void OnFinish (global::ElnoNix.Actions.ActionArguments p0, global::ElnoNix.Actions.ActionResult p1)
		{
			// The lookup uses class_ref, so it relies on the constructor having run. This wrapper
			// reuses the ID on every later call.
			if (id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == IntPtr.Zero)
				id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V");
			// Each argument travels as a JValue that holds its Java handle. The Java method
			// returns nothing.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_, new JValue (p0), new JValue (p1));
		}
	}
}
