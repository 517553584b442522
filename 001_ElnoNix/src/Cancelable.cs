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
			// The Java method isCanceled() is bound to this getter, so the registration sits on
			// the accessor; "()Z" is its JNI signature, with no arguments and a boolean result,
			// and must match the Java method or the call fails.
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler:ElnoNix.ICancelableInvoker, AirshipBindings")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Cancelable']/method[@name='isDone' and count(parameter)=0]"
		bool IsDone {
			// The same applies to isDone(): the "()Z" signature and the handler name must stay in
			// step with the invoker class.
			[Register ("isDone", "()Z", "GetIsDoneHandler:ElnoNix.ICancelableInvoker, AirshipBindings")]
			get;
		}
		
	}
}
