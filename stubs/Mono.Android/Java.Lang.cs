// Stand-in for the Android runtime's Java.Lang peers (Mono.Android): managed objects that stand for
// Java objects of the in-process JVM of JavaVM.cs, one peer per Java object.
using Android.Runtime;
using Java.Interop;
using JavaHost;
using System;
using System.Reflection;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>Takes a reference of its own to the Java object and becomes its peer.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            var target = JavaVM.Target(value);
            Handle = JavaVM.NewLocalRef(target);
            JNIEnv.Release(value, transfer);
            if (target != null)
                JavaVM.SetPeer(target, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>
        /// The peer of the Java object: the one it has where that is of the type asked for, else a new
        /// one of that type (for an interface, its invoker), or of the mapped type of the object's Java
        /// class where that is more derived.
        /// </summary>
        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            var target = JavaVM.Target(handle);
            if (target == null)
                return null;
            var peer = JavaVM.PeerOf(target);
            if (type.IsInstanceOfType(peer))
            {
                JNIEnv.Release(handle, transfer);
                return peer;
            }
            if (type.IsInterface)
                type = type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector);
            else if (target is JavaObject javaObject)
            {
                var mapped = TypeManager.GetJavaToManagedType(javaObject.Class);
                if (mapped != null && type.IsAssignableFrom(mapped))
                    type = mapped;
            }
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public void Dispose()
        {
            if (Handle == IntPtr.Zero)
                return;
            JavaVM.SetPeer(JavaVM.Target(Handle), null);
            JNIEnv.DeleteLocalRef(Handle);
            Handle = IntPtr.Zero;
        }

        public override string ToString() =>
            Handle == IntPtr.Zero ? base.ToString() : (string)JavaVM.CallMethod(Handle, "toString", "()Ljava/lang/String;");
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public class Enum : Object
    {
        public Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>A Java exception thrown to managed code.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable(IntPtr handle, JniHandleOwnership transfer) : base((string)((JavaObject)JavaVM.Target(handle)).Fields["message"])
        {
            Handle = JavaVM.NewLocalRef(JavaVM.Target(handle));
            JNIEnv.Release(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            JNIEnv.DeleteLocalRef(Handle);
            Handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : Throwable
    {
        public IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
    public class NullPointerException : Throwable
    {
        public NullPointerException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
