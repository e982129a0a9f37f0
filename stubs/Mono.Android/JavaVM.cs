// Stand-in for the JVM that the Android runtime (Mono.Android) talks to: an in-process table of handles
// and objects, and classes registered by JNI name with static fields, static methods, constructors and
// methods keyed "name.signature". Java classes are written in C# against JavaClass and loaded from an
// assembly as a jar would be. JavaVM's public members are the host's part: what a JVM does on its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JavaHost
{
    /// <summary>A Java class: its members are keyed "name.signature"; constructors are named "&lt;init&gt;".</summary>
    public class JavaClass
    {
        readonly string superName;

        public JavaClass(string name, string superName = "java/lang/Object")
        {
            Name = name;
            this.superName = name == "java/lang/Object" ? null : superName;
        }

        public string Name { get; }
        public JavaClass Super => superName == null ? null : JavaVM.FindClass(superName);
        public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object>();
        public Dictionary<string, Func<object[], object>> StaticMethods { get; } = new Dictionary<string, Func<object[], object>>();
        public Dictionary<string, Func<JavaObject, object[], object>> Methods { get; } = new Dictionary<string, Func<JavaObject, object[], object>>();

        /// <summary>The method as this class or its nearest superclass defines it.</summary>
        internal Func<JavaObject, object[], object> FindMethod(string key)
        {
            for (var c = this; c != null; c = c.Super)
                if (c.Methods.TryGetValue(key, out var method))
                    return method;
            throw new JavaException("java/lang/NoSuchMethodError", Name + "." + key);
        }
    }

    /// <summary>An instance of a Java class, with its instance fields by name.</summary>
    public class JavaObject
    {
        public JavaObject(JavaClass javaClass) { Class = javaClass; }

        public JavaClass Class { get; }
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
    }

    /// <summary>A Java enum class: its constants, and the values() and valueOf(String) that javac adds.</summary>
    public class JavaEnumClass : JavaClass
    {
        public JavaEnumClass(string name, params string[] constants) : base(name, "java/lang/Enum")
        {
            var signature = "L" + name + ";";
            var values = constants.Select((constant, ordinal) => new JavaObject(this) { Fields = { ["name"] = constant, ["ordinal"] = ordinal } }).ToArray();
            foreach (var value in values)
                StaticFields[value.Fields["name"] + "." + signature] = value;
            StaticMethods["values.()[" + signature] = args => values.Clone();
            StaticMethods["valueOf.(Ljava/lang/String;)" + signature] = args =>
            {
                var wanted = (string)args[0];
                return values.FirstOrDefault(v => wanted.Equals(v.Fields["name"]))
                    ?? throw new JavaException("java/lang/IllegalArgumentException", "No enum constant " + name.Replace('/', '.').Replace('$', '.') + "." + wanted);
            };
        }
    }

    /// <summary>A Java exception in flight; it reaches managed callers as the managed Java.Lang type of its class.</summary>
    public class JavaException : Exception
    {
        public JavaException(string javaClassName, string message) : base(message)
        {
            Throwable = new JavaObject(JavaVM.FindClass(javaClassName)) { Fields = { ["message"] = message } };
        }

        public JavaObject Throwable { get; }
    }

    public static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object>();
        static readonly Dictionary<IntPtr, KeyValuePair<JavaClass, string>> fieldIds = new Dictionary<IntPtr, KeyValuePair<JavaClass, string>>();
        static readonly Dictionary<Type, JavaClass> managedSubclasses = new Dictionary<Type, JavaClass>();
        static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object>();
        static long nextHandle = 0x1000;

        /// <summary>
        /// Starts the runtime: java.lang is defined, and the type registrations of every binding
        /// assembly, loaded now or later, are started.
        /// </summary>
        static JavaVM()
        {
            var javaObject = new JavaClass("java/lang/Object");
            javaObject.Methods["<init>.()V"] = (self, args) => null;
            javaObject.Methods["toString.()Ljava/lang/String;"] = (self, args) => self.Class.Name.Replace('/', '.') + "@" + RuntimeHelpers.GetHashCode(self).ToString("x");
            var javaEnum = new JavaClass("java/lang/Enum");
            javaEnum.Methods["toString.()Ljava/lang/String;"] = (self, args) => self.Fields["name"];
            foreach (var javaClass in new[] { javaObject, javaEnum, new JavaClass("java/lang/String"), new JavaClass("java/lang/Throwable"),
                new JavaClass("java/lang/Error", "java/lang/Throwable"), new JavaClass("java/lang/NoSuchMethodError", "java/lang/Error"),
                new JavaClass("java/lang/NoClassDefFoundError", "java/lang/Error"), new JavaClass("java/lang/Exception", "java/lang/Throwable"),
                new JavaClass("java/lang/RuntimeException", "java/lang/Exception"), new JavaClass("java/lang/IllegalArgumentException", "java/lang/RuntimeException"),
                new JavaClass("java/lang/NullPointerException", "java/lang/RuntimeException") })
                classes[javaClass.Name] = javaClass;

            AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => Android.Runtime.TypeManager.StartAssembly(e.LoadedAssembly);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                Android.Runtime.TypeManager.StartAssembly(assembly);
        }

        /// <summary>
        /// Puts the Java classes of a jar (an assembly of JavaClass subclasses) on the class path; a
        /// class already defined keeps its first definition.
        /// </summary>
        public static void LoadJar(string path)
        {
            var jar = Assembly.LoadFrom(path);
            lock (gate)
                foreach (var type in jar.GetTypes().Where(t => typeof(JavaClass).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var javaClass = (JavaClass)Activator.CreateInstance(type);
                    if (!classes.ContainsKey(javaClass.Name))
                        classes[javaClass.Name] = javaClass;
                }
        }

        public static JavaClass FindClass(string name)
        {
            lock (gate)
                if (classes.TryGetValue(name, out var javaClass))
                    return javaClass;
            throw new JavaException("java/lang/NoClassDefFoundError", name);
        }

        /// <summary>Reads a static field, as Java code would: a new local reference, or zero for null.</summary>
        public static IntPtr GetStaticField(string className, string name, string signature)
        {
            return Run(() => NewLocalRef(FindClass(className).StaticFields[name + "." + signature]));
        }

        /// <summary>
        /// Calls a method on the object behind a reference, as Java code would: the object's own class
        /// decides which method runs. Arguments and result are Java values (bool, int, string, byte[], objects).
        /// </summary>
        public static object CallMethod(IntPtr self, string name, string signature, params object[] args)
        {
            return Run(() => Invoke((JavaObject)Target(self), name + "." + signature, args, virtualCall: true, javaClass: null));
        }

        internal static T Run<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (JavaException e)
            {
                throw (Exception)Java.Lang.Object.GetObject(NewLocalRef(e.Throwable), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Throwable));
            }
        }

        internal static object Invoke(JavaObject self, string key, object[] args, bool virtualCall, JavaClass javaClass)
        {
            if (self == null)
                throw new JavaException("java/lang/NullPointerException", key);
            var method = (virtualCall ? self.Class : javaClass).FindMethod(key);
            return Guard(() => method(self, args));
        }

        internal static object InvokeStatic(JavaClass javaClass, string key, object[] args)
        {
            if (!javaClass.StaticMethods.TryGetValue(key, out var method))
                throw new JavaException("java/lang/NoSuchMethodError", javaClass.Name + "." + key);
            return Guard(() => method(args));
        }

        /// <summary>A null dereference inside Java code is Java's NullPointerException.</summary>
        static object Guard(Func<object> javaCode)
        {
            try
            {
                return javaCode();
            }
            catch (NullReferenceException e)
            {
                throw new JavaException("java/lang/NullPointerException", e.Message);
            }
        }

        internal static IntPtr NewLocalRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                var handle = new IntPtr(nextHandle++);
                references[handle] = target;
                return handle;
            }
        }

        internal static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return references.TryGetValue(handle, out var target) ? target : throw new ArgumentException("Not a live JNI reference: " + handle);
        }

        internal static void DeleteRef(IntPtr handle)
        {
            lock (gate)
                references.Remove(handle);
        }

        internal static IntPtr GetFieldId(JavaClass javaClass, string key)
        {
            lock (gate)
            {
                var id = new IntPtr(nextHandle++);
                fieldIds[id] = new KeyValuePair<JavaClass, string>(javaClass, key);
                return id;
            }
        }

        internal static object GetStaticField(IntPtr fieldId)
        {
            KeyValuePair<JavaClass, string> field;
            lock (gate)
                field = fieldIds[fieldId];
            return field.Key.StaticFields[field.Value];
        }

        internal static Java.Lang.Object PeerOf(object target)
        {
            lock (gate)
                return target != null && peers.TryGetValue(target, out var peer) ? peer : null;
        }

        internal static void SetPeer(object target, Java.Lang.Object peer)
        {
            lock (gate)
            {
                peers.Remove(target);
                if (peer != null)
                    peers.Add(target, peer);
            }
        }

        /// <summary>
        /// The Java class of an object made from a managed subclass: a subclass of the bound class
        /// whose registered methods that the managed type overrides call the managed handlers.
        /// </summary>
        internal static JavaClass ClassForManagedSubclass(JavaClass bound, Type managedType)
        {
            lock (gate)
            {
                if (managedSubclasses.TryGetValue(managedType, out var existing))
                    return existing;
                var subclass = new JavaClass("mono/" + managedType.FullName.Replace('.', '/'), bound.Name);
                for (var type = managedType.BaseType; type != null && type != typeof(Java.Lang.Object); type = type.BaseType)
                    foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        var register = method.GetCustomAttribute<Android.Runtime.RegisterAttribute>();
                        var overridden = managedType.GetMethod(method.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                            null, method.GetParameters().Select(p => p.ParameterType).ToArray(), null);
                        if (register == null || string.IsNullOrEmpty(register.Connector) || overridden.DeclaringType == type)
                            continue;
                        var handler = (Delegate)type.GetMethod(register.Connector, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
                        subclass.Methods[register.Name + "." + register.Signature] = (self, args) => CallHandler(handler, self, args);
                    }
                managedSubclasses[managedType] = subclass;
                classes[subclass.Name] = subclass;
                return subclass;
            }
        }

        /// <summary>Calls a native method: the JNI environment, a local reference to this, then the arguments.</summary>
        static object CallHandler(Delegate handler, JavaObject self, object[] args)
        {
            var frame = new List<IntPtr> { NewLocalRef(self) };
            var native = new List<object> { IntPtr.Zero, frame[0] };
            foreach (var arg in args)
            {
                if (arg is bool || arg is int)
                    native.Add(arg);
                else
                {
                    frame.Add(NewLocalRef(arg));
                    native.Add(frame[frame.Count - 1]);
                }
            }
            try
            {
                return handler.DynamicInvoke(native.ToArray());
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                frame.ForEach(DeleteRef);
            }
        }
    }
}
