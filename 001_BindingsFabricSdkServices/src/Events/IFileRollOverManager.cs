using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/FileRollOverManager", "", "Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker")]
	public interface IFileRollOverManager : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']/method[@name='cancelTimeBasedFileRollOver' and count(parameter)=0]"
		[Register ("cancelTimeBasedFileRollOver", "()V", "GetCancelTimeBasedFileRollOverHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		void CancelTimeBasedFileRollOver ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']/method[@name='rollFileOver' and count(parameter)=0]"
		[Register ("rollFileOver", "()Z", "GetRollFileOverHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		bool RollFileOver ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='FileRollOverManager']/method[@name='scheduleTimeBasedRollOverIfNeeded' and count(parameter)=0]"
		[Register ("scheduleTimeBasedRollOverIfNeeded", "()V", "GetScheduleTimeBasedRollOverIfNeededHandler:Bindings.FabricSdk.Services.Events.IFileRollOverManagerInvoker, FabricSdk.Platform")]
		void ScheduleTimeBasedRollOverIfNeeded ();

	}
}
