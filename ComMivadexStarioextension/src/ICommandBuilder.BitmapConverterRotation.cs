/*
 * Exposes the four constants of the Java enum ICommandBuilder$BitmapConverterRotation (Left90,
 * Normal, Right90, Rotate180) to C# as a sealed wrapper class. Each constant's property looks up a
 * JNI field ID on its first call and keeps it. On every call it reads the Java static field again
 * and wraps the returned reference. ValueOf and Values forward to the Java enum's own static
 * methods through the shared _members table, which also supplies the class handle that the field
 * lookups need.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension
{
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderBitmapConverterRotation : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for Left90. IntPtr.Zero means it has not been looked up yet, so the
		/// first getter call fills it and later calls skip the lookup.
		/// </summary>
		static IntPtr Left90_jfieldId;

		[Register ("Left90")]
		public static Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation Left90 {
			get {
				if (Left90_jfieldId == IntPtr.Zero)
					Left90_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left90", "Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;");
				// Only the ID is reused. The field itself is read on each call, and the type
				// descriptor in the lookup above must match the Java field's declared type exactly
				// or the lookup fails.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Left90_jfieldId);
				// TransferLocalRef hands the JNI local reference to the wrapper, so the getter
				// does not delete __ret itself.
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Normal_jfieldId;

		[Register ("Normal")]
		public static Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation Normal {
			get {
				if (Normal_jfieldId == IntPtr.Zero)
					Normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Normal", "Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Normal_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Right90_jfieldId;

		[Register ("Right90")]
		public static Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation Right90 {
			get {
				if (Right90_jfieldId == IntPtr.Zero)
					Right90_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right90", "Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Right90_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Rotate180_jfieldId;

		[Register ("Rotate180")]
		public static Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation Rotate180 {
			get {
				if (Rotate180_jfieldId == IntPtr.Zero)
					Rotate180_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Rotate180", "Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Rotate180_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// The Java class handle comes from _members. That static field is initialized where it is
		/// declared, so it is ready before any getter reads class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties point back to _members, so the base class sees this enum's own
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when an existing Java reference is wrapped. transfer states whether the wrapper
		/// takes over that reference.
		/// </summary>
		internal CommandBuilderBitmapConverterRotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation ValueOf (string p0)
		{
			// The managed name becomes a Java string local reference so it can be passed as the
			// single JNI argument below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the method name, a dot, then its JNI signature. Java's Enum.valueOf
				// matches names case-sensitively, so "Left90" resolves but "left90" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;", __args);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is freed on
				// every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation[] Values ()
		{
			// Calls the Java static values() with no arguments and copies the returned Java array
			// into a managed array of wrappers, in the Java enum's declaration order.
			return (Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation));
		}

		/// <summary>
		/// Binds this type to the JNI name of the nested Java enum, where $ separates
		/// ICommandBuilder from the nested type. Every field and method lookup in this class goes
		/// through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation", typeof (CommandBuilderBitmapConverterRotation));
	}
}
