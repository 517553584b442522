using Android.Runtime;

namespace ElnoNix.Push.InApp.View {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']"
	[Register ("com/elnonix/push/iam/view/Banner", "", "ElnoNix.Push.InApp.View.IBannerInvoker")]
	public interface IBanner : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setNotificationActionButtonGroup' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.notifications.NotificationActionButtonGroup']]"
		[Register ("setNotificationActionButtonGroup", "(Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", "GetSetNotificationActionButtonGroup_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetNotificationActionButtonGroup (global::ElnoNix.Push.Notifications.NotificationActionButtonGroup p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setOnActionClickListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.iam.view.Banner.OnActionClickListener']]"
		[Register ("setOnActionClickListener", "(Lcom/elnonix/push/iam/view/Banner$OnActionClickListener;)V", "GetSetOnActionClickListener_Lcom_elnonix_push_iam_view_Banner_OnActionClickListener_Handler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetOnActionClickListener (global::ElnoNix.Push.InApp.View.IBannerOnActionClickListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setOnDismissClickListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.iam.view.Banner.OnDismissClickListener']]"
		[Register ("setOnDismissClickListener", "(Lcom/elnonix/push/iam/view/Banner$OnDismissClickListener;)V", "GetSetOnDismissClickListener_Lcom_elnonix_push_iam_view_Banner_OnDismissClickListener_Handler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetOnDismissClickListener (global::ElnoNix.Push.InApp.View.IBannerOnDismissClickListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setPrimaryColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrimaryColor", "(I)V", "GetSetPrimaryColor_IHandler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetPrimaryColor (int p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setSecondaryColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSecondaryColor", "(I)V", "GetSetSecondaryColor_IHandler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetSecondaryColor (int p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam.view']/interface[@name='Banner']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setText", "(Ljava/lang/CharSequence;)V", "GetSetText_Ljava_lang_CharSequence_Handler:ElnoNix.Push.InApp.View.IBannerInvoker, AirshipBindings")]
		void SetText (global::Java.Lang.ICharSequence p0);
		
	}
}
