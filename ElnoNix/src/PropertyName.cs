using System;
using Android.Runtime;


namespace ElnoNix {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='PropertyName']"
	[Register ("com/elnonix/PropertyName", "", "ElnoNix.IPropertyNameInvoker")]
	public interface IPropertyName : Java.Lang.Annotation.IAnnotation {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='PropertyName']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:ElnoNix.IPropertyNameInvoker, AirshipBindings")]
		string Name ();
		
	}
}
