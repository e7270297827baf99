/*
 * Binds the Java EventsStrategy interface, which combines IEventsManager's record, send and delete
 * calls with IFileRollOverManager's roll-over scheduling and adds a read-only FilesSender. T is
 * Java's generic parameter and is erased here.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStrategy']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsStrategy", "", "Bindings.FabricSdk.Services.Events.IEventsStrategyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventsStrategy : IEventsManager, IFileRollOverManager {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStrategy']/field[@name='filesSender']"
		IFilesSender FilesSender {
			// Only getFilesSender is registered, so the sender can be read but not replaced
			// through this interface. Its Send takes a file list and returns a bool.
			[Register ("getFilesSender", "()Lio/fabric/sdk/android/services/events/FilesSender;", "GetGetFilesSenderHandler:Bindings.FabricSdk.Services.Events.IEventsStrategyInvoker, FabricSdk.Platform")] get;
		}

	}
}
