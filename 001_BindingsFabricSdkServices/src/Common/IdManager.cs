using Android.Runtime;

namespace Bindings.FabricSdk.Services.Common {

	// The bound Java class whose nested enum keys IDeviceIdentifierProvider.DeviceIdentifiers.
	[Register ("io/fabric/sdk/android/services/common/IdManager", DoNotGenerateAcw=true)]
	public partial class IdManager : global::Java.Lang.Object {

		[Register ("io/fabric/sdk/android/services/common/IdManager$DeviceIdentifierType", DoNotGenerateAcw=true)]
		public sealed partial class DeviceIdentifierType : global::Java.Lang.Object {
		}
	}
}
