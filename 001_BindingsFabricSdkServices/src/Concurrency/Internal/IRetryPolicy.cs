using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency.internal']/interface[@name='RetryPolicy']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/concurrency/internal/RetryPolicy", "", "Bindings.FabricSdk.Services.Concurrency.Internal.IRetryPolicyInvoker")]
	public interface IRetryPolicy : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency.internal']/interface[@name='RetryPolicy']/method[@name='shouldRetry' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("shouldRetry", "(ILjava/lang/Throwable;)Z", "GetShouldRetry_ILjava_lang_Throwable_Handler:Bindings.FabricSdk.Services.Concurrency.Internal.IRetryPolicyInvoker, FabricSdk.Platform")]
		bool ShouldRetry (int p0, global::Java.Lang.Throwable p1);

	}
}
