using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/SerializationStrategy", "", "Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ISerializationStrategy : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deserialize", "(Ljava/lang/String;)Ljava/lang/Object;", "GetDeserialize_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		global::Java.Lang.Object Deserialize (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='SerializationStrategy']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("serialize", "(Ljava/lang/Object;)Ljava/lang/String;", "GetSerialize_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Persistence.ISerializationStrategyInvoker, FabricSdk.Platform")]
		string Serialize (global::Java.Lang.Object p0);

	}
}
