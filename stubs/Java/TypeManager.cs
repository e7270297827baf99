// Stand-in for the Android runtime's type manager (Java.Interop.TypeManager) and its start
// (Android.Runtime.AndroidRuntime): Java class names are resolved to managed binding types through
// the lookups that each assembly's __TypeRegistrations registers for its packages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly List<string> packages = new List<string>();
        static readonly List<Converter<string, Type>> lookups = new List<Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
            {
                TypeManager.packages.AddRange(packages);
                TypeManager.lookups.AddRange(lookups);
            }
        }

        // Entries have the form "java/name:Managed.Name"; returns the managed name, or null.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length);
            return null;
        }

        // Resolves "java/pkg/Outer$Inner" with the lookup registered for "java/pkg", or gives null.
        public static Type LookupType(string javaClassName)
        {
            int slash = javaClassName.LastIndexOf('/');
            string package = slash < 0 ? "" : javaClassName.Substring(0, slash);
            Converter<string, Type> lookup = null;
            lock (packages)
            {
                int index = packages.LastIndexOf(package);
                if (index >= 0)
                    lookup = lookups[index];
            }
            return lookup?.Invoke(javaClassName);
        }
    }
}

namespace Android.Runtime
{
    public static class AndroidRuntime
    {
        // Loads each assembly and, as Android's runtime does, calls its type registrations.
        public static void Start(params string[] assemblyNames)
        {
            foreach (string name in assemblyNames)
            {
                Type registrations = Assembly.Load(name).GetType("Java.Interop.__TypeRegistrations");
                registrations?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                    ?.Invoke(null, null);
            }
        }
    }
}
