using System.Collections;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Bindings.FabricSdk {


	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='InitializationCallback']"
	[Register ("io/fabric/sdk/android/InitializationCallback", "", "Bindings.FabricSdk.IInitializationCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public interface IInitializationCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='InitializationCallback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("failure", "(Ljava/lang/Exception;)V", "GetFailure_Ljava_lang_Exception_Handler:Bindings.FabricSdk.IInitializationCallbackInvoker, FabricSdk.Platform")]
		void Failure (Java.Lang.Exception p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='InitializationCallback']/method[@name='success' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("success", "(Ljava/lang/Object;)V", "GetSuccess_Ljava_lang_Object_Handler:Bindings.FabricSdk.IInitializationCallbackInvoker, FabricSdk.Platform")]
		void Success (Java.Lang.Object p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='KitGroup']"
	[Register ("io/fabric/sdk/android/KitGroup", "", "Bindings.FabricSdk.IKitGroupInvoker")]
	public interface IKitGroup : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='KitGroup']/method[@name='getKits' and count(parameter)=0]"
		ICollection<Kit> Kits {
			// The JNI return type is a raw java.util.Collection; the Kit element type is only what
			// the binding declares, and the Java side does not check it.
			[Register ("getKits", "()Ljava/util/Collection;", "GetGetKitsHandler:Bindings.FabricSdk.IKitGroupInvoker, FabricSdk.Platform")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']"
	[Register ("io/fabric/sdk/android/Logger", "", "Bindings.FabricSdk.ILoggerInvoker")]
	public interface ILogger : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='getLogLevel' and count(parameter)=0]"
		int LogLevel {
			// The getter and the setter map to two separate Java methods, getLogLevel and
			// setLogLevel, and both have to stay registered for the property to work in both
			// directions.
			[Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")] get;
			[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void D (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='d' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void D (string p0, string p1, Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void E (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void E (string p0, string p1, Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void I (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void I (string p0, string p1, Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='isLoggable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("isLoggable", "(Ljava/lang/String;I)Z", "GetIsLoggable_Ljava_lang_String_IHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		bool IsLoggable (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void Log (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='log' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;Z)V", "GetLog_ILjava_lang_String_Ljava_lang_String_ZHandler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void Log (int p0, string p1, string p2, bool p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void V (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='v' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void V (string p0, string p1, Java.Lang.Throwable p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void W (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.fabric.sdk.android']/interface[@name='Logger']/method[@name='w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Bindings.FabricSdk.ILoggerInvoker, FabricSdk.Platform")]
		void W (string p0, string p1, Java.Lang.Throwable p2);
	}
}
