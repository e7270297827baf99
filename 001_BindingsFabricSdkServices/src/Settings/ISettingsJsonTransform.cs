using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsJsonTransform']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/settings/SettingsJsonTransform", "", "Bindings.FabricSdk.Services.Settings.ISettingsJsonTransformInvoker")]
	public interface ISettingsJsonTransform : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsJsonTransform']/method[@name='buildFromJson' and count(parameter)=2 and parameter[1][@type='io.fabric.sdk.android.services.common.CurrentTimeProvider'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("buildFromJson", "(Lio/fabric/sdk/android/services/common/CurrentTimeProvider;Lorg/json/JSONObject;)Lio/fabric/sdk/android/services/settings/SettingsData;", "GetBuildFromJson_Lio_fabric_sdk_android_services_common_CurrentTimeProvider_Lorg_json_JSONObject_Handler:Bindings.FabricSdk.Services.Settings.ISettingsJsonTransformInvoker, FabricSdk.Platform")]
		SettingsData BuildFromJson (Bindings.FabricSdk.Services.Common.ICurrentTimeProvider p0, global::Org.Json.JSONObject p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsJsonTransform']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='io.fabric.sdk.android.services.settings.SettingsData']]"
		[Register ("toJson", "(Lio/fabric/sdk/android/services/settings/SettingsData;)Lorg/json/JSONObject;", "GetToJson_Lio_fabric_sdk_android_services_settings_SettingsData_Handler:Bindings.FabricSdk.Services.Settings.ISettingsJsonTransformInvoker, FabricSdk.Platform")]
		global::Org.Json.JSONObject ToJson (SettingsData p0);

	}
}
