/*
 * Binds the Java Task interface as two read-write properties, an error Throwable and a finished
 * flag, each backed by its own Java getter and setter.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/concurrency/Task", "", "Bindings.FabricSdk.Services.Concurrency.ITaskInvoker")]
	public interface ITask : IJavaObject {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/field[@name='error']"
		global::Java.Lang.Throwable Error {
			// Maps get to Java getError. The value is surfaced as a Java.Lang.Throwable peer
			// rather than a .NET Exception.
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] get;
			// The signature (Ljava/lang/Throwable;)V takes one Throwable and returns void.
			[Register ("setError", "(Ljava/lang/Throwable;)V", "GetSetError_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] set;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Task']/field[@name='finished']"
		bool Finished {
			// Java names this boolean getter isFinished rather than getFinished, so that name is
			// registered while the property is called Finished. The signature ()Z returns a Java
			// boolean.
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] get;
			// setFinished takes one boolean (Z) and returns void (V). Get and set are bound
			// separately, so each side has its own handler on ITaskInvoker.
			[Register ("setFinished", "(Z)V", "GetSetFinished_ZHandler:Bindings.FabricSdk.Services.Concurrency.ITaskInvoker, FabricSdk.Platform")] set;
		}

	}
}
