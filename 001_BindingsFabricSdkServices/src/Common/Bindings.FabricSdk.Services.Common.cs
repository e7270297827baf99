/*
 * Exposes two Java provider interfaces from io.fabric.sdk.android.services.common to managed code,
 * each as one getter-only property. The [Register] attribute on each getter names the Java method,
 * its JNI signature and a handler in an invoker type of the FabricSdk.Platform assembly, so
 * reading the property calls that Java getter.
 */
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Bindings.FabricSdk.Services.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='CurrentTimeProvider']"
	[Register ("io/fabric/sdk/android/services/common/CurrentTimeProvider", "", "Bindings.FabricSdk.Services.Common.ICurrentTimeProviderInvoker")]
	public interface ICurrentTimeProvider : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='CurrentTimeProvider']/method[@name='getCurrentTimeMillis' and count(parameter)=0]"
		long CurrentTimeMillis {
			// The JNI signature ()J returns a Java long, a signed 64-bit value that fits C# long
			// as it is; with no setter the value can only be read.
			[Register ("getCurrentTimeMillis", "()J", "GetGetCurrentTimeMillisHandler:Bindings.FabricSdk.Services.Common.ICurrentTimeProviderInvoker, FabricSdk.Platform")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='DeviceIdentifierProvider']"
	[Register ("io/fabric/sdk/android/services/common/DeviceIdentifierProvider", "", "Bindings.FabricSdk.Services.Common.IDeviceIdentifierProviderInvoker")]
	public interface IDeviceIdentifierProvider : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.common']/interface[@name='DeviceIdentifierProvider']/method[@name='getDeviceIdentifiers' and count(parameter)=0]"
		IDictionary<global::Bindings.FabricSdk.Services.Common.IdManager.DeviceIdentifierType, string> DeviceIdentifiers {
			// The Java method returns a java.util.Map, shown here as an IDictionary keyed by the
			// nested IdManager.DeviceIdentifierType, whose Java name
			// IdManager$DeviceIdentifierType is listed in the common package table of
			// __TypeRegistrations.
			[Register ("getDeviceIdentifiers", "()Ljava/util/Map;", "GetGetDeviceIdentifiersHandler:Bindings.FabricSdk.Services.Common.IDeviceIdentifierProviderInvoker, FabricSdk.Platform")] get;
		}
	}
}
