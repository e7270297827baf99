using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/PreferenceStore", "", "Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker")]
	public interface IPreferenceStore : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='edit' and count(parameter)=0]"
		[Register ("edit", "()Landroid/content/SharedPreferences$Editor;", "GetEditHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		global::Android.Content.ISharedPreferencesEditor Edit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Landroid/content/SharedPreferences;", "GetGetHandler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		global::Android.Content.ISharedPreferences Get ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='PreferenceStore']/method[@name='save' and count(parameter)=1 and parameter[1][@type='android.content.SharedPreferences.Editor']]"
		[Register ("save", "(Landroid/content/SharedPreferences$Editor;)Z", "GetSave_Landroid_content_SharedPreferences_Editor_Handler:Bindings.FabricSdk.Services.Persistence.IPreferenceStoreInvoker, FabricSdk.Platform")]
		bool Save (global::Android.Content.ISharedPreferencesEditor p0);

	}
}
