using Android.Runtime;

namespace Bindings.FabricSdk.Services.Network {

	// The bound Java request class that IHttpRequestFactory builds.
	[Register ("io/fabric/sdk/android/services/network/HttpRequest", DoNotGenerateAcw=true)]
	public partial class HttpRequest : global::Java.Lang.Object {
	}

	// The bound Java enum of the request methods that IHttpRequestFactory takes.
	[Register ("io/fabric/sdk/android/services/network/HttpMethod", DoNotGenerateAcw=true)]
	public sealed partial class HttpMethod : global::Java.Lang.Object {
	}
}
