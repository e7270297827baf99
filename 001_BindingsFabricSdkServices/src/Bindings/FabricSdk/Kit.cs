using Android.Runtime;

namespace Bindings.FabricSdk {

	// The bound Java class that a KitGroup hands out; the interfaces name it and call none of its members.
	[Register ("io/fabric/sdk/android/Kit", DoNotGenerateAcw=true)]
	public abstract partial class Kit : global::Java.Lang.Object {
	}
}
