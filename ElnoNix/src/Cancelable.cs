/*
 * Lets C# and Java share a cancelation contract: a cancel command plus two status queries,
 * canceled and done. A C# implementation of ICancelable is reached from Java through three static
 * handlers, one for each member. Each handler wraps the Java-side this pointer and calls the
 * matching C# member. A Java implementation is wrapped in ICancelableInvoker, which checks the
 * handle's type and keeps a global reference to the object's runtime class. It calls cancel,
 * isCanceled and isDone through JNI, and each method ID is looked up on first use and then cached.
 */
using System;
using Android.Runtime;


namespace ElnoNix {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']"
	[Register ("com/elnonix/Cancelable", "", "ElnoNix.ICancelableInvoker")]
	public interface ICancelable : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:ElnoNix.ICancelableInvoker, AirshipBindings")]
		void Cancel ();
		

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='isCanceled' and count(parameter)=0]"
		bool IsCanceled {
			// The Register attribute sits on the getter because the Java method isCanceled is
			// exposed as a C# property.
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler:ElnoNix.ICancelableInvoker, AirshipBindings")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='isDone' and count(parameter)=0]"
		bool IsDone {
			// Same as for IsCanceled: the Java method isDone becomes this property's getter.
			[Register ("isDone", "()Z", "GetIsDoneHandler:ElnoNix.ICancelableInvoker, AirshipBindings")]
			get;
		}
		
	}

	/// <summary>
	/// Wraps a Java Cancelable so C# code can cancel it and query its state.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/Cancelable", DoNotGenerateAcw=true)]
	internal class ICancelableInvoker : global::Java.Lang.Object, global::ElnoNix.ICancelable {

		/// <summary>
		/// Found once, when the type is first used. Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/Cancelable");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICancelableInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is valid from the constructor
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.ICancelable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a Cancelable throws InvalidCastException before the base
			// constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.Cancelable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICancelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives this JNI frame,
			// then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java's cancel on first request and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI this reference belongs to the caller, so the wrapper does not take ownership
			// of it.
			global::ElnoNix.ICancelable __this = global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			// The method ID comes from the object's runtime class and is kept for this instance's
			// later calls.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		static Delegate cb_isCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for isCanceled. Its bool return travels back to Java as
		/// the JNI boolean.
		/// </summary>
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Java's entry point for isCanceled on a C# implementation. It returns the managed
		/// property's value.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.ICancelable __this = global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		IntPtr id_isCanceled;
		public unsafe bool IsCanceled {
			get {
				// Lazily looks up isCanceled with signature ()Z, which takes no arguments and
				// returns boolean.
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// CallBooleanMethod returns the Java method's result directly, with no wrapper
				// object.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isCanceled);
			}
		}

		static Delegate cb_isDone;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for isDone the same way as for isCanceled.
		/// </summary>
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDone);
			return cb_isDone;
		}

		/// <summary>
		/// Java's entry point for isDone. It reads the managed property of the C# implementation.
		/// </summary>
		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.ICancelable __this = global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDone;
		}
#pragma warning restore 0169

		IntPtr id_isDone;
		public unsafe bool IsDone {
			get {
				// The ID is cached per instance, so only the first read on a given wrapper pays
				// for the lookup.
				if (id_isDone == IntPtr.Zero)
					id_isDone = JNIEnv.GetMethodID (class_ref, "isDone", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDone);
			}
		}
	}
}
