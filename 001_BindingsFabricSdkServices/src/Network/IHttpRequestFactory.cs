/*
 * Binds the Java HttpRequestFactory interface, which builds HttpRequest objects from an HttpMethod
 * and a string. An optional string-to-string dictionary crosses JNI as java.util.Map. The factory
 * also holds a pinning info provider that callers can read or replace. Both BuildHttpRequest
 * overloads register the same Java name, buildHttpRequest, and they are told apart only by their
 * JNI signatures and their distinct handler names on IHttpRequestFactoryInvoker.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='HttpRequestFactory']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/network/HttpRequestFactory", "", "Bindings.FabricSdk.Services.Network.IHttpRequestFactoryInvoker")]
	public interface IHttpRequestFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='HttpRequestFactory']/method[@name='buildHttpRequest' and count(parameter)=2 and parameter[1][@type='io.fabric.sdk.android.services.network.HttpMethod'] and parameter[2][@type='java.lang.String']]"
		[Register ("buildHttpRequest", "(Lio/fabric/sdk/android/services/network/HttpMethod;Ljava/lang/String;)Lio/fabric/sdk/android/services/network/HttpRequest;", "GetBuildHttpRequest_Lio_fabric_sdk_android_services_network_HttpMethod_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Network.IHttpRequestFactoryInvoker, FabricSdk.Platform")]
		HttpRequest BuildHttpRequest (HttpMethod p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='HttpRequestFactory']/method[@name='buildHttpRequest' and count(parameter)=3 and parameter[1][@type='io.fabric.sdk.android.services.network.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("buildHttpRequest", "(Lio/fabric/sdk/android/services/network/HttpMethod;Ljava/lang/String;Ljava/util/Map;)Lio/fabric/sdk/android/services/network/HttpRequest;", "GetBuildHttpRequest_Lio_fabric_sdk_android_services_network_HttpMethod_Ljava_lang_String_Ljava_util_Map_Handler:Bindings.FabricSdk.Services.Network.IHttpRequestFactoryInvoker, FabricSdk.Platform")]
		HttpRequest BuildHttpRequest (HttpMethod p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2);

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.network']/interface[@name='HttpRequestFactory']/field[@name='pinningInfoProvider']"
		IPinningInfoProvider PinningInfoProvider {
			// Get and set are registered as a separate pair, getPinningInfoProvider and
			// setPinningInfoProvider. A .NET class that implements this interface must supply
			// both, because each has its own handler.
			[Register ("getPinningInfoProvider", "()Lio/fabric/sdk/android/services/network/PinningInfoProvider;", "GetGetPinningInfoProviderHandler:Bindings.FabricSdk.Services.Network.IHttpRequestFactoryInvoker, FabricSdk.Platform")] get;
			// The signature (Lio/fabric/sdk/android/services/network/PinningInfoProvider;)V takes
			// the provider and returns void, so no result confirms the change.
			[Register ("setPinningInfoProvider", "(Lio/fabric/sdk/android/services/network/PinningInfoProvider;)V", "GetSetPinningInfoProvider_Lio_fabric_sdk_android_services_network_PinningInfoProvider_Handler:Bindings.FabricSdk.Services.Network.IHttpRequestFactoryInvoker, FabricSdk.Platform")] set;
		}

	}
}
