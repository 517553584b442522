using Android.Runtime;

namespace ElnoNix.Push.InApp.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnDismissClickListener']"
	[Register ("com/elnonix/push/iam/view/Banner$OnDismissClickListener", "", "ElnoNix.Push.InApp.View.IBannerOnDismissClickListenerInvoker")]
	public interface IBannerOnDismissClickListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnDismissClickListener']/method[@name='onDismissClick' and count(parameter)=0]"
		[Register ("onDismissClick", "()V", "GetOnDismissClickHandler:ElnoNix.Push.InApp.View.IBannerOnDismissClickListenerInvoker, AirshipBindings")]
		void OnDismissClick ();
		
	}
}
