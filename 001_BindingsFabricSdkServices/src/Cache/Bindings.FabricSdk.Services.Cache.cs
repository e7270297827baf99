using System;
using Android.Runtime;
using Java.Interop;

namespace Bindings.FabricSdk.Services.Cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.cache']/interface[@name='ValueCache']"
	[Register ("io/fabric/sdk/android/services/cache/ValueCache", "", "Bindings.FabricSdk.Services.Cache.IValueCacheInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public interface IValueCache : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.cache']/interface[@name='ValueCache']/method[@name='get' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.fabric.sdk.android.services.cache.ValueLoader&lt;T&gt;']]"
		[Register ("get", "(Landroid/content/Context;Lio/fabric/sdk/android/services/cache/ValueLoader;)Ljava/lang/Object;", "GetGet_Landroid_content_Context_Lio_fabric_sdk_android_services_cache_ValueLoader_Handler:Bindings.FabricSdk.Services.Cache.IValueCacheInvoker, FabricSdk.Platform")]
		Java.Lang.Object Get (Android.Content.Context p0, global::Bindings.FabricSdk.Services.Cache.IValueLoader p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.cache']/interface[@name='ValueCache']/method[@name='invalidate' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("invalidate", "(Landroid/content/Context;)V", "GetInvalidate_Landroid_content_Context_Handler:Bindings.FabricSdk.Services.Cache.IValueCacheInvoker, FabricSdk.Platform")]
		void Invalidate (Android.Content.Context p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.cache']/interface[@name='ValueLoader']"
	[Register ("io/fabric/sdk/android/services/cache/ValueLoader", "", "Bindings.FabricSdk.Services.Cache.IValueLoaderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public interface IValueLoader : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.cache']/interface[@name='ValueLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("load", "(Landroid/content/Context;)Ljava/lang/Object;", "GetLoad_Landroid_content_Context_Handler:Bindings.FabricSdk.Services.Cache.IValueLoaderInvoker, FabricSdk.Platform")]
		Java.Lang.Object Load (Android.Content.Context p0);
	}
}
