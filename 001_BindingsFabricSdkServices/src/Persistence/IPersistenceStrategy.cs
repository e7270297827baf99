using System;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PersistenceStrategy']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/PersistenceStrategy", "", "Bindings.FabricSdk.Services.Persistence.IPersistenceStrategyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPersistenceStrategy : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PersistenceStrategy']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:Bindings.FabricSdk.Services.Persistence.IPersistenceStrategyInvoker, FabricSdk.Platform")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PersistenceStrategy']/method[@name='restore' and count(parameter)=0]"
		[Register ("restore", "()Ljava/lang/Object;", "GetRestoreHandler:Bindings.FabricSdk.Services.Persistence.IPersistenceStrategyInvoker, FabricSdk.Platform")]
		global::Java.Lang.Object Restore ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PersistenceStrategy']/method[@name='save' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("save", "(Ljava/lang/Object;)V", "GetSave_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Persistence.IPersistenceStrategyInvoker, FabricSdk.Platform")]
		void Save (global::Java.Lang.Object p0);

	}
}
