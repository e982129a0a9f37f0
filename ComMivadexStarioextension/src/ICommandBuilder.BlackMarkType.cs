/*
 * Wraps the three constants of the Java enum ICommandBuilder$BlackMarkType (Invalid, Valid and
 * ValidWithDetection) in a sealed C# class. Each constant property resolves its JNI field ID
 * lazily against class_ref, then reads the field and wraps it. ValueOf and Values call the Java
 * enum's static methods by name and signature through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension
{
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$BlackMarkType", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderBlackMarkType : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until the Invalid getter first runs. After that it holds the field ID, so later
		/// reads only fetch the field value.
		/// </summary>
		static IntPtr Invalid_jfieldId;

		[Register ("Invalid")]
		public static Com.Mivadex.Starioextension.CommandBuilderBlackMarkType Invalid {
			get {
				if (Invalid_jfieldId == IntPtr.Zero)
					Invalid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Invalid", "Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Invalid_jfieldId);
				// The wrapper takes ownership of the local reference read just above, which keeps
				// repeated getter calls from piling up local references.
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBlackMarkType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Valid_jfieldId;

		[Register ("Valid")]
		public static Com.Mivadex.Starioextension.CommandBuilderBlackMarkType Valid {
			get {
				if (Valid_jfieldId == IntPtr.Zero)
					Valid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Valid", "Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Valid_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBlackMarkType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ValidWithDetection_jfieldId;

		[Register ("ValidWithDetection")]
		public static Com.Mivadex.Starioextension.CommandBuilderBlackMarkType ValidWithDetection {
			get {
				// The descriptor string names this enum's own type because each constant is a
				// static field of that type on the Java side.
				if (ValidWithDetection_jfieldId == IntPtr.Zero)
					ValidWithDetection_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ValidWithDetection", "Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ValidWithDetection_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBlackMarkType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Invoked by the wrapping calls in this class to build a managed instance around a Java
		/// reference they already hold.
		/// </summary>
		internal CommandBuilderBlackMarkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderBlackMarkType ValueOf (string p0)
		{
			// Creates a Java string from the managed name. It is a local reference, which the
			// finally block below deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Looks up and calls the static valueOf whose signature takes one String and
				// returns this enum. A name matching no constant makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderBlackMarkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string here, after the call, keeps it alive while Java reads it and
				// frees it whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderBlackMarkType[] Values ()
		{
			// Passing null as the argument pointer fits values(), which takes no parameters. The
			// returned array reference is owned and converted by GetArray.
			return (Com.Mivadex.Starioextension.CommandBuilderBlackMarkType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$BlackMarkType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mivadex.Starioextension.CommandBuilderBlackMarkType));
		}

		/// <summary>
		/// Holds the JNI class name and managed type that class_ref, the threshold properties and
		/// both static calls rely on.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$BlackMarkType", typeof (CommandBuilderBlackMarkType));
	}
}
