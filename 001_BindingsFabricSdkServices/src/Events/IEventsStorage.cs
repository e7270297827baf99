/*
 * Binds the Java EventsStorage interface, which pairs a working file with a roll-over directory.
 * Event data enters as raw byte arrays, and RollOver takes a string argument. File sets leave as
 * java.util.List values, surfaced as IList<Java.IO.File>, both for fetching a batch sized by an
 * int and for deleting a given list. Read-only properties report the working file's state and size
 * and both directories. CanWorkingFileStore takes two ints and returns a Java boolean. Every
 * member crosses JNI through a handler on IEventsStorageInvoker, so the elements of each file list
 * are Java File peers and not .NET path strings.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Bindings.FabricSdk.Services.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/events/EventsStorage", "", "Bindings.FabricSdk.Services.Events.IEventsStorageInvoker")]
	public interface IEventsStorage : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='add' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("add", "([B)V", "GetAdd_arrayBHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void Add (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='canWorkingFileStore' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("canWorkingFileStore", "(II)Z", "GetCanWorkingFileStore_IIHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		bool CanWorkingFileStore (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='deleteFilesInRollOverDirectory' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.io.File&gt;']]"
		[Register ("deleteFilesInRollOverDirectory", "(Ljava/util/List;)V", "GetDeleteFilesInRollOverDirectory_Ljava_util_List_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void DeleteFilesInRollOverDirectory (global::System.Collections.Generic.IList<global::Java.IO.File> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='deleteWorkingFile' and count(parameter)=0]"
		[Register ("deleteWorkingFile", "()V", "GetDeleteWorkingFileHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void DeleteWorkingFile ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='getBatchOfFilesToSend' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBatchOfFilesToSend", "(I)Ljava/util/List;", "GetGetBatchOfFilesToSend_IHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		global::System.Collections.Generic.IList<global::Java.IO.File> GetBatchOfFilesToSend (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/method[@name='rollOver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rollOver", "(Ljava/lang/String;)V", "GetRollOver_Ljava_lang_String_Handler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")]
		void RollOver (string p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/field[@name='allFilesInRollOverDirectory']"
		global::System.Collections.Generic.IList<global::Java.IO.File> AllFilesInRollOverDirectory {
			// Only the getter is registered. Java returns java.util.List, which the binding
			// exposes as IList<Java.IO.File>, the same shape that GetBatchOfFilesToSend returns
			// and DeleteFilesInRollOverDirectory accepts.
			[Register ("getAllFilesInRollOverDirectory", "()Ljava/util/List;", "GetGetAllFilesInRollOverDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/field[@name='workingFileEmpty']"
		bool IsWorkingFileEmpty {
			// The property is named IsWorkingFileEmpty because the Java getter is
			// isWorkingFileEmpty with signature ()Z. No setter exists, so callers can only read
			// this state.
			[Register ("isWorkingFileEmpty", "()Z", "GetIsWorkingFileEmptyHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/field[@name='rollOverDirectory']"
		global::Java.IO.File RollOverDirectory {
			// The property is read-only and returns a single Java File for the directory itself,
			// while AllFilesInRollOverDirectory returns a list of files.
			[Register ("getRollOverDirectory", "()Ljava/io/File;", "GetGetRollOverDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/field[@name='workingDirectory']"
		global::Java.IO.File WorkingDirectory {
			// WorkingDirectory is likewise get-only, with signature ()Ljava/io/File;.
			[Register ("getWorkingDirectory", "()Ljava/io/File;", "GetGetWorkingDirectoryHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.events']/interface[@name='EventsStorage']/field[@name='workingFileUsedSizeInBytes']"
		int WorkingFileUsedSizeInBytes {
			[Register ("getWorkingFileUsedSizeInBytes", "()I", "GetGetWorkingFileUsedSizeInBytesHandler:Bindings.FabricSdk.Services.Events.IEventsStorageInvoker, FabricSdk.Platform")] get;
		}

	}
}
