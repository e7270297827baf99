/*
 * Tells the Android runtime's TypeManager how to turn a Java class name from one of nine
 * io/fabric/sdk/android packages into its managed binding type. RegisterPackages hands over the
 * package names with one lookup delegate each; a delegate fills its package's name table the first
 * time it is asked and then passes that table and the requested class name to Lookup. Lookup maps
 * the Java name to a managed type name through TypeManager.LookupTypeMapping and loads the type
 * with Type.GetType, giving null when either step finds nothing. The nine static arrays are the
 * only state, and each stays null until its package is first queried.
 */
using System;
using System.Linq;
using System.Runtime.Versioning;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Nothing here runs until RegisterPackages is called; every lookup method is private and is
	/// reached only through the delegates that call passes on.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Name table for io/fabric/sdk/android; like the eight fields after it, it is null until
		/// its delegate first runs and then keeps the array built there, each entry pairing a Java
		/// class name with a managed type name.
		/// </summary>
		static string[] package_io_fabric_sdk_android_mappings;
		static string[] package_io_fabric_sdk_android_services_cache_mappings;
		static string[] package_io_fabric_sdk_android_services_common_mappings;
		static string[] package_io_fabric_sdk_android_services_concurrency_mappings;
		/// <summary>
		/// Held apart from the concurrency table because services/concurrency/internal is listed as
		/// a package of its own in RegisterPackages, with its own delegate.
		/// </summary>
		static string[] package_io_fabric_sdk_android_services_concurrency_internal_mappings;
		static string[] package_io_fabric_sdk_android_services_events_mappings;
		static string[] package_io_fabric_sdk_android_services_network_mappings;
		static string[] package_io_fabric_sdk_android_services_persistence_mappings;
		static string[] package_io_fabric_sdk_android_services_settings_mappings;

		/// <summary>
		/// Only registers delegates and builds no table, so the cost of each table is paid on the
		/// first lookup in its package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the first package string goes with
			// lookup_io_fabric_sdk_android_package, the fifth, services/concurrency/internal, with
			// its own delegate, and so on for all nine; reordering one array without the other
			// would send a package's class names to another package's table.
			TypeManager.RegisterPackages (
				new string[]{ "io/fabric/sdk/android", "io/fabric/sdk/android/services/cache", "io/fabric/sdk/android/services/common", "io/fabric/sdk/android/services/concurrency", "io/fabric/sdk/android/services/concurrency/internal", "io/fabric/sdk/android/services/events", "io/fabric/sdk/android/services/network", "io/fabric/sdk/android/services/persistence", "io/fabric/sdk/android/services/settings" },
				new System.Converter <string, Type> [] { lookup_io_fabric_sdk_android_package, lookup_io_fabric_sdk_android_services_cache_package, lookup_io_fabric_sdk_android_services_common_package, lookup_io_fabric_sdk_android_services_concurrency_package, lookup_io_fabric_sdk_android_services_concurrency_internal_package, lookup_io_fabric_sdk_android_services_events_package, lookup_io_fabric_sdk_android_services_network_package, lookup_io_fabric_sdk_android_services_persistence_package, lookup_io_fabric_sdk_android_services_settings_package }
			);
		}

		/// <summary>
		/// Shared by all nine delegates; mappings is one package's table and javaType the class
		/// name in slash form, for example io/fabric/sdk/android/Fabric$Builder.
		/// </summary>
		private static Type Lookup (string[] mappings, string javaType) {
			// Each entry has the form "java/name:Managed.Name". A nested Java class keeps its '$'
			// on the left, and on the right it uses '/' for a nested managed type, which is turned
			// into the '+' that Type.GetType expects.
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Example: Fabric$Builder maps to Bindings.FabricSdk.Fabric/Builder, which becomes
			// Bindings.FabricSdk.Fabric+Builder for Type.GetType. The name carries no assembly, so
			// Type.GetType searches only the executing assembly and the core library, and returns
			// null rather than throwing when the type is not found there.
			return type == null ? null : Type.GetType (type.Replace ('/', '+'));
		}

		/// <summary>
		/// Delegate for io/fabric/sdk/android; klass is passed unchanged to Lookup.
		/// </summary>
		private static Type lookup_io_fabric_sdk_android_package (string klass)
		{
			// The first call fills the table and later calls go straight to Lookup. There is no
			// lock, so two threads arriving together can each build an array with the same
			// entries; whichever assignment lands last is kept and lookups give the same results.
			if (package_io_fabric_sdk_android_mappings == null) {
				// Two entries leave the nested form: InitializationCallback$1 and
				// InitializationCallback$Empty map to the top-level names InitializationCallback1
				// and InitializationCallbackEmpty, which contain no '/', so the replace in Lookup
				// leaves them as they are. Interfaces bound in this package, such as Logger or
				// KitGroup, have no entry here.
				package_io_fabric_sdk_android_mappings = new string[] {
					"io/fabric/sdk/android/ActivityLifecycleManager:Bindings.FabricSdk.ActivityLifecycleManager",
					"io/fabric/sdk/android/ActivityLifecycleManager$ActivityLifecycleCallbacksWrapper:Bindings.FabricSdk.ActivityLifecycleManager/ActivityLifecycleCallbacksWrapper",
					"io/fabric/sdk/android/ActivityLifecycleManager$Callbacks:Bindings.FabricSdk.ActivityLifecycleManager/Callbacks",
					"io/fabric/sdk/android/BuildConfig:Bindings.FabricSdk.BuildConfig",
					"io/fabric/sdk/android/DefaultLogger:Bindings.FabricSdk.DefaultLogger",
					"io/fabric/sdk/android/Fabric:Bindings.FabricSdk.Fabric",
					"io/fabric/sdk/android/Fabric$Builder:Bindings.FabricSdk.Fabric/Builder",
					"io/fabric/sdk/android/InitializationCallback$1:Bindings.FabricSdk.InitializationCallback1",
					"io/fabric/sdk/android/InitializationCallback$Empty:Bindings.FabricSdk.InitializationCallbackEmpty",
					"io/fabric/sdk/android/InitializationException:Bindings.FabricSdk.InitializationException",
					"io/fabric/sdk/android/Kit:Bindings.FabricSdk.Kit",
					"io/fabric/sdk/android/KitInfo:Bindings.FabricSdk.KitInfo",
					"io/fabric/sdk/android/SilentLogger:Bindings.FabricSdk.SilentLogger",
				};
			}
			// A null result means LookupTypeMapping gave no managed name for klass or Type.GetType
			// could not load the name it gave.
			return Lookup (package_io_fabric_sdk_android_mappings, klass);
		}

		/// <summary>
		/// Delegate for io/fabric/sdk/android/services/cache, built and used the same way as the
		/// one above.
		/// </summary>
		private static Type lookup_io_fabric_sdk_android_services_cache_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_cache_mappings == null) {
				// Only two classes, AbstractValueCache and MemoryValueCache; the IValueCache and
				// IValueLoader interfaces of this package are not listed.
				package_io_fabric_sdk_android_services_cache_mappings = new string[] {
					"io/fabric/sdk/android/services/cache/AbstractValueCache:Bindings.FabricSdk.Services.Cache.AbstractValueCache",
					"io/fabric/sdk/android/services/cache/MemoryValueCache:Bindings.FabricSdk.Services.Cache.MemoryValueCache",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_cache_mappings, klass);
		}

		/// <summary>
		/// Delegate for io/fabric/sdk/android/services/common, holding the largest table of the
		/// nine.
		/// </summary>
		private static Type lookup_io_fabric_sdk_android_services_common_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_common_mappings == null) {
				// Several nested Java classes here, such as CommonUtils$Architecture,
				// Crash$FatalException and QueueFile$Element, keep the '/' form, so each resolves
				// to a nested managed type like
				// Bindings.FabricSdk.Services.Common.Crash+FatalException.
				package_io_fabric_sdk_android_services_common_mappings = new string[] {
					"io/fabric/sdk/android/services/common/AbstractSpiCall:Bindings.FabricSdk.Services.Common.AbstractSpiCall",
					"io/fabric/sdk/android/services/common/ApiKey:Bindings.FabricSdk.Services.Common.ApiKey",
					"io/fabric/sdk/android/services/common/BackgroundPriorityRunnable:Bindings.FabricSdk.Services.Common.BackgroundPriorityRunnable",
					"io/fabric/sdk/android/services/common/CommonUtils:Bindings.FabricSdk.Services.Common.CommonUtils",
					"io/fabric/sdk/android/services/common/CommonUtils$Architecture:Bindings.FabricSdk.Services.Common.CommonUtils/Architecture",
					"io/fabric/sdk/android/services/common/Crash:Bindings.FabricSdk.Services.Common.Crash",
					"io/fabric/sdk/android/services/common/Crash$FatalException:Bindings.FabricSdk.Services.Common.Crash/FatalException",
					"io/fabric/sdk/android/services/common/Crash$LoggedException:Bindings.FabricSdk.Services.Common.Crash/LoggedException",
					"io/fabric/sdk/android/services/common/DeliveryMechanism:Bindings.FabricSdk.Services.Common.DeliveryMechanism",
					"io/fabric/sdk/android/services/common/ExecutorUtils:Bindings.FabricSdk.Services.Common.ExecutorUtils",
					"io/fabric/sdk/android/services/common/IdManager:Bindings.FabricSdk.Services.Common.IdManager",
					"io/fabric/sdk/android/services/common/IdManager$DeviceIdentifierType:Bindings.FabricSdk.Services.Common.IdManager/DeviceIdentifierType",
					"io/fabric/sdk/android/services/common/InstallerPackageNameProvider:Bindings.FabricSdk.Services.Common.InstallerPackageNameProvider",
					"io/fabric/sdk/android/services/common/QueueFile:Bindings.FabricSdk.Services.Common.QueueFile",
					"io/fabric/sdk/android/services/common/QueueFile$Element:Bindings.FabricSdk.Services.Common.QueueFile/Element",
					"io/fabric/sdk/android/services/common/QueueFile$ElementInputStream:Bindings.FabricSdk.Services.Common.QueueFile/ElementInputStream",
					"io/fabric/sdk/android/services/common/ResponseParser:Bindings.FabricSdk.Services.Common.ResponseParser",
					"io/fabric/sdk/android/services/common/SafeToast:Bindings.FabricSdk.Services.Common.SafeToast",
					"io/fabric/sdk/android/services/common/SystemCurrentTimeProvider:Bindings.FabricSdk.Services.Common.SystemCurrentTimeProvider",
					"io/fabric/sdk/android/services/common/TimingMetric:Bindings.FabricSdk.Services.Common.TimingMetric",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_common_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_concurrency_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_concurrency_mappings == null) {
				// AsyncTask has four nested entries and PriorityAsyncTask and
				// PriorityThreadPoolExecutor one each, all mapped to nested managed types; the
				// IDependency and IDelegateProvider interfaces of this package have no entries.
				package_io_fabric_sdk_android_services_concurrency_mappings = new string[] {
					"io/fabric/sdk/android/services/concurrency/AsyncTask:Bindings.FabricSdk.Services.Concurrency.AsyncTask",
					"io/fabric/sdk/android/services/concurrency/AsyncTask$AsyncTaskResult:Bindings.FabricSdk.Services.Concurrency.AsyncTask/AsyncTaskResult",
					"io/fabric/sdk/android/services/concurrency/AsyncTask$InternalHandler:Bindings.FabricSdk.Services.Concurrency.AsyncTask/InternalHandler",
					"io/fabric/sdk/android/services/concurrency/AsyncTask$Status:Bindings.FabricSdk.Services.Concurrency.AsyncTask/Status",
					"io/fabric/sdk/android/services/concurrency/AsyncTask$WorkerRunnable:Bindings.FabricSdk.Services.Concurrency.AsyncTask/WorkerRunnable",
					"io/fabric/sdk/android/services/concurrency/DependencyPriorityBlockingQueue:Bindings.FabricSdk.Services.Concurrency.DependencyPriorityBlockingQueue",
					"io/fabric/sdk/android/services/concurrency/Priority:Bindings.FabricSdk.Services.Concurrency.Priority",
					"io/fabric/sdk/android/services/concurrency/PriorityAsyncTask:Bindings.FabricSdk.Services.Concurrency.PriorityAsyncTask",
					"io/fabric/sdk/android/services/concurrency/PriorityAsyncTask$ProxyExecutor:Bindings.FabricSdk.Services.Concurrency.PriorityAsyncTask/ProxyExecutor",
					"io/fabric/sdk/android/services/concurrency/PriorityCallable:Bindings.FabricSdk.Services.Concurrency.PriorityCallable",
					"io/fabric/sdk/android/services/concurrency/PriorityFutureTask:Bindings.FabricSdk.Services.Concurrency.PriorityFutureTask",
					"io/fabric/sdk/android/services/concurrency/PriorityRunnable:Bindings.FabricSdk.Services.Concurrency.PriorityRunnable",
					"io/fabric/sdk/android/services/concurrency/PriorityTask:Bindings.FabricSdk.Services.Concurrency.PriorityTask",
					"io/fabric/sdk/android/services/concurrency/PriorityThreadPoolExecutor:Bindings.FabricSdk.Services.Concurrency.PriorityThreadPoolExecutor",
					"io/fabric/sdk/android/services/concurrency/PriorityThreadPoolExecutor$PriorityThreadFactory:Bindings.FabricSdk.Services.Concurrency.PriorityThreadPoolExecutor/PriorityThreadFactory",
					"io/fabric/sdk/android/services/concurrency/UnmetDependencyException:Bindings.FabricSdk.Services.Concurrency.UnmetDependencyException",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_concurrency_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_concurrency_internal_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_concurrency_internal_mappings == null) {
				package_io_fabric_sdk_android_services_concurrency_internal_mappings = new string[] {
					"io/fabric/sdk/android/services/concurrency/internal/AbstractFuture:Bindings.FabricSdk.Services.Concurrency.Internal.AbstractFuture",
					"io/fabric/sdk/android/services/concurrency/internal/AbstractFuture$Sync:Bindings.FabricSdk.Services.Concurrency.Internal.AbstractFuture/Sync",
					"io/fabric/sdk/android/services/concurrency/internal/DefaultRetryPolicy:Bindings.FabricSdk.Services.Concurrency.Internal.DefaultRetryPolicy",
					"io/fabric/sdk/android/services/concurrency/internal/ExponentialBackoff:Bindings.FabricSdk.Services.Concurrency.Internal.ExponentialBackoff",
					"io/fabric/sdk/android/services/concurrency/internal/RetryState:Bindings.FabricSdk.Services.Concurrency.Internal.RetryState",
					"io/fabric/sdk/android/services/concurrency/internal/RetryThreadPoolExecutor:Bindings.FabricSdk.Services.Concurrency.Internal.RetryThreadPoolExecutor",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_concurrency_internal_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_events_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_events_mappings == null) {
				// EventsFilesManager$FileWithTimestamp is the one nested entry; the rest map one
				// Java class to a managed class of the same simple name in
				// Bindings.FabricSdk.Services.Events.
				package_io_fabric_sdk_android_services_events_mappings = new string[] {
					"io/fabric/sdk/android/services/events/DisabledEventsStrategy:Bindings.FabricSdk.Services.Events.DisabledEventsStrategy",
					"io/fabric/sdk/android/services/events/EnabledEventsStrategy:Bindings.FabricSdk.Services.Events.EnabledEventsStrategy",
					"io/fabric/sdk/android/services/events/EventsFilesManager:Bindings.FabricSdk.Services.Events.EventsFilesManager",
					"io/fabric/sdk/android/services/events/EventsFilesManager$FileWithTimestamp:Bindings.FabricSdk.Services.Events.EventsFilesManager/FileWithTimestamp",
					"io/fabric/sdk/android/services/events/EventsHandler:Bindings.FabricSdk.Services.Events.EventsHandler",
					"io/fabric/sdk/android/services/events/GZIPQueueFileEventStorage:Bindings.FabricSdk.Services.Events.GZIPQueueFileEventStorage",
					"io/fabric/sdk/android/services/events/QueueFileEventStorage:Bindings.FabricSdk.Services.Events.QueueFileEventStorage",
					"io/fabric/sdk/android/services/events/TimeBasedFileRollOverRunnable:Bindings.FabricSdk.Services.Events.TimeBasedFileRollOverRunnable",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_events_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_network_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_network_mappings == null) {
				// HttpRequest$ConnectionFactory$1 has two '$' levels in Java but one '/' in its
				// managed name, HttpRequest/ConnectionFactory1, so it resolves to
				// Bindings.FabricSdk.Services.Network.HttpRequest+ConnectionFactory1; each other
				// nested entry maps one Java level to one managed level.
				package_io_fabric_sdk_android_services_network_mappings = new string[] {
					"io/fabric/sdk/android/services/network/DefaultHttpRequestFactory:Bindings.FabricSdk.Services.Network.DefaultHttpRequestFactory",
					"io/fabric/sdk/android/services/network/HttpMethod:Bindings.FabricSdk.Services.Network.HttpMethod",
					"io/fabric/sdk/android/services/network/HttpRequest:Bindings.FabricSdk.Services.Network.HttpRequest",
					"io/fabric/sdk/android/services/network/HttpRequest$Base64:Bindings.FabricSdk.Services.Network.HttpRequest/Base64",
					"io/fabric/sdk/android/services/network/HttpRequest$CloseOperation:Bindings.FabricSdk.Services.Network.HttpRequest/CloseOperation",
					"io/fabric/sdk/android/services/network/HttpRequest$ConnectionFactory$1:Bindings.FabricSdk.Services.Network.HttpRequest/ConnectionFactory1",
					"io/fabric/sdk/android/services/network/HttpRequest$FlushOperation:Bindings.FabricSdk.Services.Network.HttpRequest/FlushOperation",
					"io/fabric/sdk/android/services/network/HttpRequest$HttpRequestException:Bindings.FabricSdk.Services.Network.HttpRequest/HttpRequestException",
					"io/fabric/sdk/android/services/network/HttpRequest$Operation:Bindings.FabricSdk.Services.Network.HttpRequest/Operation",
					"io/fabric/sdk/android/services/network/HttpRequest$RequestOutputStream:Bindings.FabricSdk.Services.Network.HttpRequest/RequestOutputStream",
					"io/fabric/sdk/android/services/network/NetworkUtils:Bindings.FabricSdk.Services.Network.NetworkUtils",
					"io/fabric/sdk/android/services/network/UrlUtils:Bindings.FabricSdk.Services.Network.UrlUtils",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_network_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_persistence_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_persistence_mappings == null) {
				// Three top-level classes, none nested, so the '/' replacement in Lookup never
				// changes these names.
				package_io_fabric_sdk_android_services_persistence_mappings = new string[] {
					"io/fabric/sdk/android/services/persistence/FileStoreImpl:Bindings.FabricSdk.Services.Persistence.FileStoreImpl",
					"io/fabric/sdk/android/services/persistence/PreferenceStoreImpl:Bindings.FabricSdk.Services.Persistence.PreferenceStoreImpl",
					"io/fabric/sdk/android/services/persistence/PreferenceStoreStrategy:Bindings.FabricSdk.Services.Persistence.PreferenceStoreStrategy",
				};
			}
			return Lookup (package_io_fabric_sdk_android_services_persistence_mappings, klass);
		}

		private static Type lookup_io_fabric_sdk_android_services_settings_package (string klass)
		{
			if (package_io_fabric_sdk_android_services_settings_mappings == null) {
				// The Java class Settings maps to the managed name FabricSettings, and
				// Settings$LazyHolder to FabricSettings/LazyHolder, so the two sides of an entry
				// need not share a simple name; renaming the managed class means changing both
				// entries.
				package_io_fabric_sdk_android_services_settings_mappings = new string[] {
					"io/fabric/sdk/android/services/settings/AbstractAppSpiCall:Bindings.FabricSdk.Services.Settings.AbstractAppSpiCall",
					"io/fabric/sdk/android/services/settings/AnalyticsSettingsData:Bindings.FabricSdk.Services.Settings.AnalyticsSettingsData",
					"io/fabric/sdk/android/services/settings/AppIconSettingsData:Bindings.FabricSdk.Services.Settings.AppIconSettingsData",
					"io/fabric/sdk/android/services/settings/AppRequestData:Bindings.FabricSdk.Services.Settings.AppRequestData",
					"io/fabric/sdk/android/services/settings/AppSettingsData:Bindings.FabricSdk.Services.Settings.AppSettingsData",
					"io/fabric/sdk/android/services/settings/BetaSettingsData:Bindings.FabricSdk.Services.Settings.BetaSettingsData",
					"io/fabric/sdk/android/services/settings/CreateAppSpiCall:Bindings.FabricSdk.Services.Settings.CreateAppSpiCall",
					"io/fabric/sdk/android/services/settings/FeaturesSettingsData:Bindings.FabricSdk.Services.Settings.FeaturesSettingsData",
					"io/fabric/sdk/android/services/settings/IconRequest:Bindings.FabricSdk.Services.Settings.IconRequest",
					"io/fabric/sdk/android/services/settings/PromptSettingsData:Bindings.FabricSdk.Services.Settings.PromptSettingsData",
					"io/fabric/sdk/android/services/settings/SessionSettingsData:Bindings.FabricSdk.Services.Settings.SessionSettingsData",
					"io/fabric/sdk/android/services/settings/Settings:Bindings.FabricSdk.Services.Settings.FabricSettings",
					"io/fabric/sdk/android/services/settings/Settings$LazyHolder:Bindings.FabricSdk.Services.Settings.FabricSettings/LazyHolder",
					"io/fabric/sdk/android/services/settings/SettingsCacheBehavior:Bindings.FabricSdk.Services.Settings.SettingsCacheBehavior",
					"io/fabric/sdk/android/services/settings/SettingsData:Bindings.FabricSdk.Services.Settings.SettingsData",
					"io/fabric/sdk/android/services/settings/SettingsJsonConstants:Bindings.FabricSdk.Services.Settings.SettingsJsonConstants",
					"io/fabric/sdk/android/services/settings/SettingsRequest:Bindings.FabricSdk.Services.Settings.SettingsRequest",
					"io/fabric/sdk/android/services/settings/UpdateAppSpiCall:Bindings.FabricSdk.Services.Settings.UpdateAppSpiCall",
				};
			}
			// Same path as the other eight delegates: the table built above goes to Lookup
			// together with klass.
			return Lookup (package_io_fabric_sdk_android_services_settings_mappings, klass);
		}
	}
}
