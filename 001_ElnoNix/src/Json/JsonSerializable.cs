using Android.Runtime;


namespace ElnoNix.Json {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']"
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public interface IJsonSerializable : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, AirshipBindings")]
		global::ElnoNix.Json.JsonValue ToJsonValue ();
		
	}
}
