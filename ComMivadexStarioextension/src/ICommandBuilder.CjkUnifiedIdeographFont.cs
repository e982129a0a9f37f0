/*
 * Gives C# access to the four constants of the Java enum ICommandBuilder$CjkUnifiedIdeographFont:
 * Hangul, Japanese, SimplifiedChinese and TraditionalChinese. Every constant getter shares one
 * scheme. A static IntPtr caches the field ID found on first use, the Java static field is read
 * through the class handle from _members, and the reference is wrapped as this type. ValueOf turns
 * a constant name into its wrapper, and Values returns all constants as a managed array, with both
 * calls passing through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension
{
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont", DoNotGenerateAcw=true)]
	public sealed class CommandBuilderCjkUnifiedIdeographFont : global::Java.Lang.Enum {


		/// <summary>
		/// Starts as IntPtr.Zero, which the Hangul getter treats as "not yet looked up". It stays
		/// set for the rest of the process.
		/// </summary>
		static IntPtr Hangul_jfieldId;

		[Register ("Hangul")]
		public static Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont Hangul {
			get {
				if (Hangul_jfieldId == IntPtr.Zero)
					Hangul_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hangul", "Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;");
				// The field is read on every call, and only the field ID is cached, so each call
				// returns a wrapper for whatever the Java static field holds.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Hangul_jfieldId);
				// TransferLocalRef makes the returned wrapper responsible for the local reference,
				// so no DeleteLocalRef follows here, unlike in ValueOf.
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Japanese_jfieldId;

		[Register ("Japanese")]
		public static Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont Japanese {
			get {
				if (Japanese_jfieldId == IntPtr.Zero)
					Japanese_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Japanese", "Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Japanese_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SimplifiedChinese_jfieldId;

		[Register ("SimplifiedChinese")]
		public static Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont SimplifiedChinese {
			get {
				if (SimplifiedChinese_jfieldId == IntPtr.Zero)
					SimplifiedChinese_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SimplifiedChinese", "Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SimplifiedChinese_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TraditionalChinese_jfieldId;

		[Register ("TraditionalChinese")]
		public static Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont TraditionalChinese {
			get {
				if (TraditionalChinese_jfieldId == IntPtr.Zero)
					TraditionalChinese_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TraditionalChinese", "Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TraditionalChinese_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// The JNI handle of the Java enum class. It is needed by GetStaticFieldID and
		/// GetStaticObjectField in each getter above.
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
		/// Reports this enum's Java class to the Java.Lang.Object base, taken from the same
		/// _members entry as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, the type recorded in _members, which is this
		/// wrapper class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal. Instances come from the getters, ValueOf and
		/// Values rather than from callers building their own.
		/// </summary>
		internal CommandBuilderCjkUnifiedIdeographFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont ValueOf (string p0)
		{
			// A local reference to a new Java string holding p0. It must be released by this
			// method, which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The "valueOf." prefix plus signature picks the static method. A name not
				// declared in the Java enum, such as "Korean", makes Java throw instead of
				// returning a value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;", __args);
				return global::Java.Lang.Object.GetObject<Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference after the Java call has finished with it, and also
				// when that call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;", "")]
		public static unsafe Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont[] Values ()
		{
			// Invokes the parameterless static values(). JNIEnv.GetArray then builds a managed
			// array of wrappers from the Java array and takes ownership of its local reference.
			return (Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont));
		}

		/// <summary>
		/// Maps this class to the JNI name of the nested Java enum. Any change to that name must
		/// match the Java side, or every lookup in this class fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont", typeof (CommandBuilderCjkUnifiedIdeographFont));
	}
}
