/*
 * Wraps a Java enum with three constants, Center, Left and Right, as a sealed managed class so
 * .NET code can pass and receive them across JNI. Every member resolves through the shared
 * _members descriptor. Constants are read from Java static fields on each access, ValueOf and
 * Values call the enum's static Java methods, and the handle constructor lets the runtime wrap
 * instances that Java hands back. No constant values are held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivadex.Starioextension {
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$AlignmentPosition", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderAlignmentPosition : global::Java.Lang.Enum {
        /// <summary>
        /// Each access performs a fresh JNI static-field read. The key is the Java field name, a
        /// dot, then the field's JNI type signature. TransferLocalRef hands the returned local
        /// reference to the wrapper, which is then responsible for releasing it.
        /// </summary>
        [Register("Center")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition Center {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition> (_members.StaticFields.GetObjectValue ("Center.Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Left")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition Left {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition> (_members.StaticFields.GetObjectValue ("Left.Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        [Register("Right")]
		public static global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition Right {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition> (_members.StaticFields.GetObjectValue ("Right.Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets this enum's JNI class handle
		/// rather than the base Enum's.
		/// </summary>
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
		/// Internal, so managed code outside this assembly cannot create new constants; the runtime
		/// uses it to wrap Java instances such as those read by the getters above.
		/// </summary>
		internal CommandBuilderAlignmentPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$AlignmentPosition", typeof (CommandBuilderAlignmentPosition));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition ValueOf (string p0)
		{
			// The Java string is a local reference that the finally block deletes whether or not
			// valueOf throws; the result carries its own local reference, owned by the wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition[] Values ()
		{
			return (global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$AlignmentPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition));
		}

	}
}
