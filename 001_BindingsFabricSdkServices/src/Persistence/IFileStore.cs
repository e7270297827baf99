/*
 * Binds the Java FileStore interface as four read-only properties. Each returns a Java.IO.File for
 * one directory, covering cache and files locations in a plain and an external form.
 */
using Android.Runtime;

namespace Bindings.FabricSdk.Services.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='FileStore']"
	[global::Android.Runtime.Register ("io/fabric/sdk/android/services/persistence/FileStore", "", "Bindings.FabricSdk.Services.Persistence.IFileStoreInvoker")]
	public interface IFileStore : IJavaObject {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='FileStore']/field[@name='cacheDir']"
		global::Java.IO.File CacheDir {
			// Maps to getCacheDir with signature ()Ljava/io/File;. No setter is registered for any
			// of the four directories.
			[Register ("getCacheDir", "()Ljava/io/File;", "GetGetCacheDirHandler:Bindings.FabricSdk.Services.Persistence.IFileStoreInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='FileStore']/field[@name='externalCacheDir']"
		global::Java.IO.File ExternalCacheDir {
			// The external counterpart of CacheDir. The value is a Java File peer, not a path
			// string.
			[Register ("getExternalCacheDir", "()Ljava/io/File;", "GetGetExternalCacheDirHandler:Bindings.FabricSdk.Services.Persistence.IFileStoreInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='FileStore']/field[@name='externalFilesDir']"
		global::Java.IO.File ExternalFilesDir {
			// ExternalFilesDir pairs with FilesDir in the same way that ExternalCacheDir pairs
			// with CacheDir.
			[Register ("getExternalFilesDir", "()Ljava/io/File;", "GetGetExternalFilesDirHandler:Bindings.FabricSdk.Services.Persistence.IFileStoreInvoker, FabricSdk.Platform")] get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.fabric.sdk.android.services.persistence']/interface[@name='FileStore']/field[@name='filesDir']"
		global::Java.IO.File FilesDir {
			// Maps to getFilesDir and, like the other three, dispatches through its own handler on
			// IFileStoreInvoker.
			[Register ("getFilesDir", "()Ljava/io/File;", "GetGetFilesDirHandler:Bindings.FabricSdk.Services.Persistence.IFileStoreInvoker, FabricSdk.Platform")] get;
		}

	}
}
