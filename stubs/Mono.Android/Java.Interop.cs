// Stand-in for the Android runtime's Java.Interop peer members (Mono.Android): member access keyed
// "name.signature", as the binding's generated code calls it, against the in-process JVM of JavaVM.cs.
using Android.Runtime;
using JavaHost;
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }

        public IntPtr Handle { get; }
    }

    /// <summary>One JNI argument: a reference or a primitive, read back by the method's signature.</summary>
    public struct JniArgumentValue
    {
        readonly long value;

        public JniArgumentValue(IntPtr value) { this.value = value.ToInt64(); }
        public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue(int value) { this.value = value; }

        /// <summary>The Java values of the arguments that a signature such as "(ZI)V" names.</summary>
        internal static unsafe object[] Read(string encodedMember, JniArgumentValue* args)
        {
            var signature = encodedMember.Substring(encodedMember.IndexOf('(') + 1);
            var values = new List<object>();
            for (var i = 0; signature[i] != ')'; i++)
            {
                var kind = signature[i];
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                var arg = args[values.Count].value;
                values.Add(kind == 'Z' ? arg != 0 : kind == 'I' ? (object)(int)arg : JavaVM.Target(new IntPtr(arg)));
            }
            return values.ToArray();
        }
    }

    public class JniType
    {
        internal JniType(JavaClass javaClass)
        {
            Class = javaClass;
            PeerReference = new JniObjectReference(JavaVM.NewLocalRef(javaClass));
        }

        internal JavaClass Class { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            StaticFields = new JniStaticFields(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceMethods = new JniInstanceMethods(this);
        }

        /// <summary>The Java class, found when first used.</summary>
        public JniType JniPeerType => jniPeerType ?? (jniPeerType = JavaVM.Run(() => new JniType(JavaVM.FindClass(jniPeerTypeName))));
        public Type ManagedPeerType { get; }
        public JniStaticFields StaticFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceMethods InstanceMethods { get; }
    }

    public class JniStaticFields
    {
        readonly JniPeerMembers members;

        internal JniStaticFields(JniPeerMembers members) { this.members = members; }

        public JniObjectReference GetObjectValue(string encodedMember) =>
            new JniObjectReference(JavaVM.NewLocalRef(members.JniPeerType.Class.StaticFields[encodedMember]));
    }

    public class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            var args = JniArgumentValue.Read(encodedMember, parameters);
            return new JniObjectReference(JavaVM.Run(() => JavaVM.NewLocalRef(JavaVM.InvokeStatic(members.JniPeerType.Class, encodedMember, args))));
        }
    }

    public class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

        /// <summary>
        /// Allocates the Java object. For a managed subclass it is an object of a Java subclass whose
        /// overridden registered methods call the managed handlers.
        /// </summary>
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            var javaClass = members.JniPeerType.Class;
            if (declaringType != members.ManagedPeerType)
                javaClass = JavaVM.ClassForManagedSubclass(javaClass, declaringType);
            return new JniObjectReference(JavaVM.NewLocalRef(new JavaObject(javaClass)));
        }

        /// <summary>Runs the Java constructor on the object that StartCreateInstance allocated.</summary>
        public unsafe void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
        {
            var args = JniArgumentValue.Read(constructorSignature, parameters);
            JavaVM.Run(() => JavaVM.Invoke((JavaObject)JavaVM.Target(self.Handle), "<init>." + constructorSignature, args, false, members.JniPeerType.Class));
        }

        /// <summary>
        /// A virtual call; but from a managed subclass, whose own override is what called it, the
        /// method of this Java class runs, so a base call does not come back to the override.
        /// </summary>
        public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            Invoke(encodedMember, self, parameters, self.GetType() == members.ManagedPeerType);
        }

        public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            Invoke(encodedMember, self, parameters, true);
        }

        public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return new JniObjectReference(JavaVM.NewLocalRef(Invoke(encodedMember, self, parameters, true)));
        }

        unsafe object Invoke(string encodedMember, IJavaObject self, JniArgumentValue* parameters, bool virtualCall)
        {
            var args = JniArgumentValue.Read(encodedMember, parameters);
            return JavaVM.Run(() => JavaVM.Invoke((JavaObject)JavaVM.Target(self.Handle), encodedMember, args, virtualCall, members.JniPeerType.Class));
        }
    }
}
