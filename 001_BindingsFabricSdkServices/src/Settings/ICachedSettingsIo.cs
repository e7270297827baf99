using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='CachedSettingsIo']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/settings/CachedSettingsIo", "", "Bindings.FabricSdk.Services.Settings.ICachedSettingsIoInvoker")]
	public interface ICachedSettingsIo : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='CachedSettingsIo']/method[@name='readCachedSettings' and count(parameter)=0]"
		[Register ("readCachedSettings", "()Lorg/json/JSONObject;", "GetReadCachedSettingsHandler:Bindings.FabricSdk.Services.Settings.ICachedSettingsIoInvoker, FabricSdk.Platform")]
		global::Org.Json.JSONObject ReadCachedSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='CachedSettingsIo']/method[@name='writeCachedSettings' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("writeCachedSettings", "(JLorg/json/JSONObject;)V", "GetWriteCachedSettings_JLorg_json_JSONObject_Handler:Bindings.FabricSdk.Services.Settings.ICachedSettingsIoInvoker, FabricSdk.Platform")]
		void WriteCachedSettings (long p0, global::Org.Json.JSONObject p1);

	}
}
