/*
 * Wraps a Java enum of eighteen barcode width constants, ExtMode1 to ExtMode9 and Mode1 to Mode9,
 * so managed code can pass them to and receive them from Java. Each constant is fetched from its
 * Java static field on every access via the shared _members descriptor. ValueOf and Values call
 * the enum's static Java methods, and the internal constructor lets the runtime wrap instances
 * owned by Java. Each property name matches its quoted field name and Register name, so each
 * property mirrors exactly one Java field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivadex.Starioextension {
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$BarcodeWidth", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderBarcodeWidth : global::Java.Lang.Enum {
        /// <summary>
        /// Reads the Java static field ExtMode1, whose JNI type is the nested enum. The
        /// GetObjectValue key joins the field name and signature with a dot, and TransferLocalRef
        /// makes the wrapper responsible for releasing the returned local reference.
        /// </summary>
        [Register("ExtMode1")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode1.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Each getter below repeats this pattern with only the field name changed. A new constant
        /// needs a property whose quoted field name matches the Java field exactly, plus its
        /// Register attribute.
        /// </summary>
        [Register("ExtMode2")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode2.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode3")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode3.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode4")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode4.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode5")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode5.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode6")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode6.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode7")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode7.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode8")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode8.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("ExtMode9")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ExtMode9 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("ExtMode9.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// The Mode constants are separate Java fields from the ExtMode ones with the same digit,
        /// so Mode1 and ExtMode1 read different fields and yield different constants.
        /// </summary>
        [Register("Mode1")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode1.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode2")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode2.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode3")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode3.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode4")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode4.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode5")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode5.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode6")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode6.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode7")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode7.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode8")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode8.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Mode9")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth Mode9 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (_members.StaticFields.GetObjectValue ("Mode9.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the enum's JNI class handle from _members, hiding the inherited class_ref of the
		/// base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same descriptor the getters and static methods use, so all JNI
		/// lookups for this type share one class reference.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties come from _members, so the Java class and managed type they
		/// report always describe this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing Java reference and an ownership mode. Because it is internal on a
		/// sealed type, only the runtime and this assembly can create these wrappers.
		/// </summary>
		internal CommandBuilderBarcodeWidth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is created once when the type initializes. The $ in the JNI
		/// name marks the enum as nested in the ICommandBuilder interface, and a mismatch would
		/// break every field and method lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$BarcodeWidth", typeof (CommandBuilderBarcodeWidth));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth ValueOf (string p0)
		{
			// valueOf needs a Java string, so the name is converted first. Its local reference is
			// released in the finally block even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack is enough for valueOf(String); the slot holds the
				// Java string handle, not the managed string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;", __args);
				// Example: ValueOf("Mode3") returns the same constant the Mode3 property reads,
				// whereas "mode3" matches no field and the Java side throws.
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth[] Values ()
		{
			// Invokes the static values() with no arguments and converts the Java array into a
			// managed array with one wrapper per Java constant, in Java declaration order. The
			// array's local reference passes to GetArray.
			return (global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth));
		}

	}
}
