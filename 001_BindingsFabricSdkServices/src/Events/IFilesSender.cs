using System.Collections.Generic;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FilesSender']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/FilesSender", "", "Bindings.FabricSdk.Services.Events.IFilesSenderInvoker")]
	public interface IFilesSender : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FilesSender']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.io.File&gt;']]"
		[Register ("send", "(Ljava/util/List;)Z", "GetSend_Ljava_util_List_Handler:Bindings.FabricSdk.Services.Events.IFilesSenderInvoker, FabricSdk.Platform")]
		bool Send (global::System.Collections.Generic.IList<global::Java.IO.File> p0);

	}
}
