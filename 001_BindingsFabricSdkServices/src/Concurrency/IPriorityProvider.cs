/*
 * Binds the Java PriorityProvider interface as a .NET interface that is also a Java Comparable and
 * exposes one read-only Priority value. The JavaTypeParameters attribute records Java's generic
 * parameter T, which has no C# type parameter here, so the comparison side stays untyped.
 */
using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Concurrency {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='PriorityProvider']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/concurrency/PriorityProvider", "", "Bindings.FabricSdk.Services.Concurrency.IPriorityProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPriorityProvider : global::Java.Lang.IComparable, IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='PriorityProvider']/method[@name='getPriority' and count(parameter)=0]"
		Priority Priority {
			// The JNI signature takes no arguments and returns the Java Priority class. The
			// connector string names the handler on IPriorityProviderInvoker in FabricSdk.Platform
			// that carries Java calls to a .NET implementation.
			[Register ("getPriority", "()Lio/fabric/sdk/android/services/concurrency/Priority;", "GetGetPriorityHandler:Bindings.FabricSdk.Services.Concurrency.IPriorityProviderInvoker, FabricSdk.Platform")] get;
		}

	}
}
