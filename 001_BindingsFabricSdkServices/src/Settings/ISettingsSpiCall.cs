using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsSpiCall']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/settings/SettingsSpiCall", "", "Bindings.FabricSdk.Services.Settings.ISettingsSpiCallInvoker")]
	public interface ISettingsSpiCall : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsSpiCall']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='io.fabric.sdk.android.services.settings.SettingsRequest']]"
		[Register ("invoke", "(Lio/fabric/sdk/android/services/settings/SettingsRequest;)Lorg/json/JSONObject;", "GetInvoke_Lio_fabric_sdk_android_services_settings_SettingsRequest_Handler:Bindings.FabricSdk.Services.Settings.ISettingsSpiCallInvoker, FabricSdk.Platform")]
		global::Org.Json.JSONObject Invoke (SettingsRequest p0);

	}
}
