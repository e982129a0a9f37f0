/*
 * Exposes a Java enum of nine barcode symbologies to managed code as sealed wrapper instances.
 * Each static property reads one Java static field through the shared _members descriptor. ValueOf
 * and Values forward to the enum's static Java methods, and the internal handle constructor is how
 * the runtime wraps instances returned from Java. Nothing is cached on the managed side, so every
 * call crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivadex.Starioextension {
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$BarcodeSymbology", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderBarcodeSymbology : global::Java.Lang.Enum {
        /// <summary>
        /// The string passed to GetObjectValue names the Java field followed by its JNI type
        /// signature; that string, not the property name, decides which constant is read.
        /// </summary>
        [Register("Code128")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("Code128.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Code39")]
        public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Code39
		{
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("Code39.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Code93")]
        public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("Code93.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Managed and Java spellings differ here: the property is Itf, but the field and Register
        /// name are ITF. Only the quoted strings must match Java.
        /// </summary>
        [Register("ITF")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Itf {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("ITF.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("JAN13")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Jan13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("JAN13.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("JAN8")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Jan8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("JAN8.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("NW7")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Nw7 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("NW7.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("UPCA")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Upca {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("UPCE")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology Upce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java enum class held by _members; the new modifier hides
		/// the base Enum class handle from callers in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member descriptor, the same one every property and
		/// static method here uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's Java class and managed type to the
		/// base peer class. Both are taken from _members, so they stay consistent with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CommandBuilderBarcodeSymbology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type. The JNI name must match the Java class exactly, with $ separating
		/// the nested enum from its enclosing interface, or every lookup through _members fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$BarcodeSymbology", typeof (CommandBuilderBarcodeSymbology));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology ValueOf (string p0)
		{
			// Example: ValueOf("ITF") returns the Itf constant, while ValueOf("Itf") is rejected
			// by Java's valueOf because names are matched exactly and case-sensitively. The Java
			// string created here is deleted in the finally block either way.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// values() takes no arguments, so null is passed for the argument block. GetArray converts
		/// the returned Java array into a managed array of wrappers in Java declaration order and
		/// takes ownership of the array's local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology[] Values ()
		{
			return (global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$BarcodeSymbology;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology));
		}

	}
}
