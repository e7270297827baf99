using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsController']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/settings/SettingsController", "", "Bindings.FabricSdk.Services.Settings.ISettingsControllerInvoker")]
	public interface ISettingsController : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsController']/method[@name='loadSettingsData' and count(parameter)=0]"
		[Register ("loadSettingsData", "()Lio/fabric/sdk/android/services/settings/SettingsData;", "GetLoadSettingsDataHandler:Bindings.FabricSdk.Services.Settings.ISettingsControllerInvoker, FabricSdk.Platform")]
		SettingsData LoadSettingsData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='SettingsController']/method[@name='loadSettingsData' and count(parameter)=1 and parameter[1][@type='io.fabric.sdk.android.services.settings.SettingsCacheBehavior']]"
		[Register ("loadSettingsData", "(Lio/fabric/sdk/android/services/settings/SettingsCacheBehavior;)Lio/fabric/sdk/android/services/settings/SettingsData;", "GetLoadSettingsData_Lio_fabric_sdk_android_services_settings_SettingsCacheBehavior_Handler:Bindings.FabricSdk.Services.Settings.ISettingsControllerInvoker, FabricSdk.Platform")]
		SettingsData LoadSettingsData (SettingsCacheBehavior p0);

	}
}
