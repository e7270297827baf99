using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventTransform", "", "Bindings.FabricSdk.Services.Events.IEventTransformInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventTransform : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventTransform']/method[@name='toBytes' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toBytes", "(Ljava/lang/Object;)[B", "GetToBytes_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Events.IEventTransformInvoker, FabricSdk.Platform")]
		byte[] ToBytes (global::Java.Lang.Object p0);

	}
}
