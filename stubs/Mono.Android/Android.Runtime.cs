// Stand-in for the Android runtime's Android.Runtime namespace (Mono.Android): only what the binding
// calls, working against the in-process JVM of JavaVM.cs.
using Java.Interop;
using JavaHost;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// This stub lacks TransferGlobalRef, which the real JniHandleOwnership has, so no handle can
    /// be passed as owned through a global reference.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaVM.NewLocalRef(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Target(handle);
            Release(handle, transfer);
            return text;
        }

        public static IntPtr NewArray(byte[] array) => JavaVM.NewLocalRef(array?.Clone());

        /// <summary>Copies a Java array into a new managed array; object elements become their peers.</summary>
        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var array = (Array)JavaVM.Target(handle);
            Release(handle, transfer);
            if (array == null)
                return null;
            var copy = Array.CreateInstance(elementType, array.Length);
            for (var i = 0; i < array.Length; i++)
                copy.SetValue(elementType.IsPrimitive ? array.GetValue(i)
                    : Java.Lang.Object.GetObject(JavaVM.NewLocalRef(array.GetValue(i)), JniHandleOwnership.TransferLocalRef, elementType), i);
            return copy;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaVM.DeleteRef(handle);

        public static IntPtr GetStaticFieldID(IntPtr javaClass, string name, string signature) =>
            JavaVM.GetFieldId((JavaClass)JavaVM.Target(javaClass), name + "." + signature);

        public static IntPtr GetStaticObjectField(IntPtr javaClass, IntPtr fieldId) => JavaVM.NewLocalRef(JavaVM.GetStaticField(fieldId));

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, while the real JNINativeWrapper.CreateDelegate wraps it
        /// to handle exceptions thrown inside it.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>Maps Java classes to managed types, through the packages that binding assemblies register.</summary>
    public static class TypeManager
    {
        static readonly object gate = new object();
        static readonly HashSet<Assembly> started = new HashSet<Assembly>();
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();
        static readonly Dictionary<string, Type> ownTypes = typeof(TypeManager).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<RegisterAttribute>() != null)
            .ToDictionary(t => t.GetCustomAttribute<RegisterAttribute>().Name);

        public static void RegisterPackages(string[] packageNames, Converter<string, Type>[] lookups)
        {
            lock (gate)
                for (var i = 0; i < packageNames.Length; i++)
                    packages[packageNames[i]] = lookups[i];
        }

        /// <summary>The managed type name of an entry "Java name:managed name", or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var entry = mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal));
            return entry?.Substring(javaType.Length + 1);
        }

        /// <summary>Starts a binding assembly, as the Android runtime does: its type registrations run once.</summary>
        internal static void StartAssembly(Assembly assembly)
        {
            lock (gate)
                if (!started.Add(assembly))
                    return;
            assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }

        /// <summary>The managed type for a Java class, or for its nearest superclass that has one.</summary>
        internal static Type GetJavaToManagedType(JavaClass javaClass)
        {
            for (var c = javaClass; c != null; c = c.Super)
            {
                Converter<string, Type> lookup;
                Type type;
                lock (gate)
                {
                    packages.TryGetValue(c.Name.Substring(0, Math.Max(0, c.Name.LastIndexOf('/'))), out lookup);
                    ownTypes.TryGetValue(c.Name, out type);
                }
                type = lookup?.Invoke(c.Name) ?? type;
                if (type != null)
                    return type;
            }
            return null;
        }
    }
}
