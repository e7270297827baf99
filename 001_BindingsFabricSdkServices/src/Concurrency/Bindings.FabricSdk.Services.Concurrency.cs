/*
 * Binds two Java interfaces from io.fabric.sdk.android.services.concurrency: one has a single
 * getter whose Java return type is Dependency, the other adds, checks and lists dependencies. Each
 * [Register] attribute links a managed member to its Java name and JNI signature and to a handler
 * in an invoker type of the FabricSdk.Platform assembly. Java type parameters survive only as
 * JavaTypeParameters metadata; in the managed signatures they become Java.Lang.Object, as the
 * (Ljava/lang/Object;)V signature of addDependency shows.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Bindings.FabricSdk.Services.Concurrency {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='DelegateProvider']"
	[Register ("io/fabric/sdk/android/services/concurrency/DelegateProvider", "", "Bindings.FabricSdk.Services.Concurrency.IDelegateProviderInvoker")]
	public interface IDelegateProvider : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='DelegateProvider']/method[@name='getDelegate' and count(parameter)=0]"
		Java.Lang.Object Delegate {
			// In Java the getter returns a T bounded by Dependency<Task>, PriorityProvider and
			// Task, as this attribute records, but the managed property is typed Java.Lang.Object,
			// so a caller that wants IDependency members has to convert the result itself, for
			// example with JavaCast.
			[global::Java.Interop.JavaTypeParameters (new string[]{"T extends io.fabric.sdk.android.services.concurrency.Dependency<io.fabric.sdk.android.services.concurrency.Task> & io.fabric.sdk.android.services.concurrency.PriorityProvider & io.fabric.sdk.android.services.concurrency.Task"})]
			[Register ("getDelegate", "()Lio/fabric/sdk/android/services/concurrency/Dependency;", "GetGetDelegateHandler:Bindings.FabricSdk.Services.Concurrency.IDelegateProviderInvoker, FabricSdk.Platform")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Dependency']"
	[Register ("io/fabric/sdk/android/services/concurrency/Dependency", "", "Bindings.FabricSdk.Services.Concurrency.IDependencyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public interface IDependency : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Dependency']/method[@name='addDependency' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addDependency", "(Ljava/lang/Object;)V", "GetAddDependency_Ljava_lang_Object_Handler:Bindings.FabricSdk.Services.Concurrency.IDependencyInvoker, FabricSdk.Platform")]
		void AddDependency (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Dependency']/method[@name='areDependenciesMet' and count(parameter)=0]"
		[Register ("areDependenciesMet", "()Z", "GetAreDependenciesMetHandler:Bindings.FabricSdk.Services.Concurrency.IDependencyInvoker, FabricSdk.Platform")]
		bool AreDependenciesMet ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android.services.concurrency']/interface[@name='Dependency']/method[@name='getDependencies' and count(parameter)=0]"
		ICollection Dependencies {
			// Unlike IKitGroup.Kits, which is typed ICollection<Kit>, this getter returns a
			// non-generic ICollection, so each element arrives as object and must be cast by the
			// caller.
			[Register ("getDependencies", "()Ljava/util/Collection;", "GetGetDependenciesHandler:Bindings.FabricSdk.Services.Concurrency.IDependencyInvoker, FabricSdk.Platform")] get;
		}
	}
}
