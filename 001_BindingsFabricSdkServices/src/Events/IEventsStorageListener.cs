using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorageListener']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsStorageListener", "", "Bindings.FabricSdk.Services.Events.IEventsStorageListenerInvoker")]
	public interface IEventsStorageListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorageListener']/method[@name='onRollOver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRollOver", "(Ljava/lang/String;)V", "GetOnRollOver_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageListenerInvoker, FabricSdk.Platform")]
		void OnRollOver (string p0);

	}
}
