using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='AppSpiCall']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/settings/AppSpiCall", "", "Bindings.FabricSdk.Services.Settings.IAppSpiCallInvoker")]
	public interface IAppSpiCall : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.settings']/interface[@name='AppSpiCall']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='io.fabric.sdk.android.services.settings.AppRequestData']]"
		[Register ("invoke", "(Lio/fabric/sdk/android/services/settings/AppRequestData;)Z", "GetInvoke_Lio_fabric_sdk_android_services_settings_AppRequestData_Handler:Bindings.FabricSdk.Services.Settings.IAppSpiCallInvoker, FabricSdk.Platform")]
		bool Invoke (AppRequestData p0);

	}
}
