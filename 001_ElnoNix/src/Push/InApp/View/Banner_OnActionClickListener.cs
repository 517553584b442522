using Android.Runtime;

namespace ElnoNix.Push.InApp.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnActionClickListener']"
	[Register ("com/elnonix/push/iam/view/Banner$OnActionClickListener", "", "ElnoNix.Push.InApp.View.IBannerOnActionClickListenerInvoker")]
	public interface IBannerOnActionClickListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner.OnActionClickListener']/method[@name='onActionClick' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.notifications.NotificationActionButton']]"
		[Register ("onActionClick", "(Lcom/elnonix/push/notifications/NotificationActionButton;)V", "GetOnActionClick_Lcom_elnonix_push_notifications_NotificationActionButton_Handler:ElnoNix.Push.InApp.View.IBannerOnActionClickListenerInvoker, AirshipBindings")]
		void OnActionClick (global::ElnoNix.Push.Notifications.NotificationActionButton p0);
		
	}
}
