using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency.internal']/interface[@name='Backoff']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/concurrency/internal/Backoff", "", "Bindings.FabricSdk.Services.Concurrency.Internal.IBackoffInvoker")]
	public interface IBackoff : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency.internal']/interface[@name='Backoff']/method[@name='getDelayMillis' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDelayMillis", "(I)J", "GetGetDelayMillis_IHandler:Bindings.FabricSdk.Services.Concurrency.Internal.IBackoffInvoker, FabricSdk.Platform")]
		long GetDelayMillis (int p0);

	}
}
