using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency {

	// The bound Java enum that IPriorityProvider returns.
	[Register ("io/fabric/sdk/android/services/concurrency/Priority", DoNotGenerateAcw=true)]
	public sealed partial class Priority : global::Java.Lang.Object {
	}
}
