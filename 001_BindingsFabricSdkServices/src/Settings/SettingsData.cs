using Android.Runtime;

namespace Bindings.FabricSdk.Services.Settings {

	// The bound Java classes that the settings interfaces take and return.
	[Register ("io/fabric/sdk/android/services/settings/SettingsData", DoNotGenerateAcw=true)]
	public partial class SettingsData : global::Java.Lang.Object {
	}

	[Register ("io/fabric/sdk/android/services/settings/SettingsCacheBehavior", DoNotGenerateAcw=true)]
	public sealed partial class SettingsCacheBehavior : global::Java.Lang.Object {
	}

	[Register ("io/fabric/sdk/android/services/settings/AppRequestData", DoNotGenerateAcw=true)]
	public partial class AppRequestData : global::Java.Lang.Object {
	}

	[Register ("io/fabric/sdk/android/services/settings/SettingsRequest", DoNotGenerateAcw=true)]
	public partial class SettingsRequest : global::Java.Lang.Object {
	}
}
