using System;
using Android.Runtime;


namespace ElnoNix {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='ConstantClass']"
	[Register ("com/elnonix/ConstantClass", "", "ElnoNix.IConstantClassInvoker")]
	public interface IConstantClass : Java.Lang.Annotation.IAnnotation {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='ConstantClass']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:ElnoNix.IConstantClassInvoker, AirshipBindings")]
		string Name ();
		
	}
}
