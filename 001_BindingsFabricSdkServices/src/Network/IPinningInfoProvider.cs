/*
 * Binds the Java PinningInfoProvider interface, which supplies certificate-pinning inputs to
 * HttpRequestFactory through its PinningInfoProvider property. Pins come back as a Java String
 * array marshalled to string[]. Keystore data and a creation time are read-only properties.
 */
using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/network/PinningInfoProvider", "", "Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker")]
	public interface IPinningInfoProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/method[@name='getPins' and count(parameter)=0]"
		[Register ("getPins", "()[Ljava/lang/String;", "GetGetPinsHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")]
		string[] GetPins ();

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/field[@name='keyStorePassword']"
		string KeyStorePassword {
			// The property is get-only, with signature ()Ljava/lang/String;. The Java String
			// arrives as a .NET string.
			[Register ("getKeyStorePassword", "()Ljava/lang/String;", "GetGetKeyStorePasswordHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/field[@name='keyStoreStream']"
		global::System.IO.Stream KeyStoreStream {
			// Java returns java.io.InputStream, which the binding exposes as System.IO.Stream, so
			// .NET code reads it with ordinary Stream calls.
			[Register ("getKeyStoreStream", "()Ljava/io/InputStream;", "GetGetKeyStoreStreamHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='PinningInfoProvider']/field[@name='pinCreationTimeInMillis']"
		long PinCreationTimeInMillis {
			// The signature ()J returns a 64-bit Java long, bound as a C# long.
			[Register ("getPinCreationTimeInMillis", "()J", "GetGetPinCreationTimeInMillisHandler:Bindings.FabricSdk.Services.Network.IPinningInfoProviderInvoker, FabricSdk.Platform")] get;
		}

	}
}
