// Stand-in for Android.Content.Res.Resources: finds a resource id among the app's Resource
// classes (as aapt generates them) and gives the file under Resources/<kind>/ beside the program.
using System;
using System.IO;
using System.Reflection;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public string GetFilePath(int id)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException) { continue; }
                foreach (Type kind in types)
                {
                    if (kind.DeclaringType == null || kind.DeclaringType.Name != "Resource")
                        continue;
                    foreach (FieldInfo field in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (field.FieldType == typeof(int) && (int)field.GetValue(null) == id)
                            return Path.Combine(AppContext.BaseDirectory, "Resources", kind.Name.ToLowerInvariant(), field.Name + ".png");
                }
            }
            return null;
        }
    }
}
