/*
 * Exposes a Java class and three enums nested inside it to C# through JNI. Each managed type owns
 * one static JniPeerMembers table, keyed by its slash-separated Java class name, and every
 * property and method looks up its Java field or method in that table by a "name.signature"
 * string. The two static factory methods take an enum peer, pass its Java handle across, and wrap
 * the returned local reference as a managed interface peer. Enum constants are read from Java
 * static fields on every access, and ValueOf and Values convert a C# string or a Java array across
 * the boundary.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mivadex.Starioextension {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt']"
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ElviVanExt", DoNotGenerateAcw=true)]
	public class ElviVanExt : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by _members. It is internal, so it can be used
		/// elsewhere in the assembly wherever a jclass for this Java type is needed.
		/// </summary>
		internal	static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's lookup table, so inherited Java.Lang.Object calls resolve
		/// members against the Java class ElviVanExt and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the Java class where this binding stops. The runtime
		/// compares them with the instance's actual type to choose between virtual and non-virtual
		/// Java calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether to take
		/// over, copy or leave the incoming reference, so the caller must pass the ownership that
		/// actually matches the handle.
		/// </summary>
		protected ElviVanExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt']/constructor[@name='ElviVanExt' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ElviVanExt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so returning
			// here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type from GetType() is passed so that a managed subclass is built as its
			// own Java type, not as the base ElviVanExt class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from StartCreateInstance and binds it to this managed
			// object; after this call the local reference must not be used or deleted by anyone
			// else.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle, so this peer is already
			// mapped to the Java object while that constructor executes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, read-only, and backed by the Java static getDescription method. Nothing is
		/// cached, so each read makes a new JNI call and produces a new managed string.
		/// </summary>
		public static unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature, and a typo in either
				// part fails only at run time. GetString copies the Java string and, with
				// TransferLocalRef, deletes the local reference, so repeated reads do not pile up
				// references.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDescription.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt']/method[@name='createCommandBuilder' and count(parameter)=1 and parameter[1][@type='com.mivadex.starioextension.ElviVanExt.Emulation']]"
		[Register ("createCommandBuilder", "(Lcom/mivadex/starioextension/ElviVanExt$Emulation;)Lcom/mivadex/starioextension/ICommandBuilder;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.ICommandBuilder CreateCommandBuilder (global::Com.Mivadex.Starioextension.ElviVanExt.Emulation p0)
		{
			// One argument slot on the stack, which lives only for this call and needs no heap
			// allocation or cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null emulation is passed to Java as a null reference (IntPtr.Zero); any check on
			// it happens on the Java side. The cast reaches the Handle of the underlying Java enum
			// object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The nested Java type is written with a dollar sign, ElviVanExt$Emulation, and must
			// match the Java declaration exactly or the method lookup fails.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createCommandBuilder.(Lcom/mivadex/starioextension/ElviVanExt$Emulation;)Lcom/mivadex/starioextension/ICommandBuilder;", __args);
			// GetObject takes ownership of the returned local reference and wraps it in a managed
			// peer typed as the ICommandBuilder interface.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ICommandBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the JNI call has returned, so a collection cannot release
			// its Java handle while Java still uses it.
			global::System.GC.KeepAlive (p0);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt']/method[@name='createMelodySpeakerCommandBuilder' and count(parameter)=1 and parameter[1][@type='com.mivadex.starioextension.ElviVanExt.MelodySpeakerModel']]"
		[Register ("createMelodySpeakerCommandBuilder", "(Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;)Lcom/mivadex/starioextension/IMelodySpeakerCommandBuilder;", "")]
		public static unsafe global::Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilder CreateMelodySpeakerCommandBuilder (global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel p0)
		{
			// Same pattern as CreateCommandBuilder: one stack argument slot, filled with the
			// handle of a MelodySpeakerModel constant.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature ties the argument to ElviVanExt$MelodySpeakerModel and the result to
			// IMelodySpeakerCommandBuilder; passing a different enum type is already stopped at
			// compile time by the C# parameter type.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createMelodySpeakerCommandBuilder.(Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;)Lcom/mivadex/starioextension/IMelodySpeakerCommandBuilder;", __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds p0 alive across the call, for the same reason as in CreateCommandBuilder.
			global::System.GC.KeepAlive (p0);
			return __r;
		}

		/// <summary>
		/// Built once when the type is initialized and shared by every member above. The class name
		/// string and typeof(ElviVanExt) must agree with the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ElviVanExt", typeof (ElviVanExt));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']"
		[global::Android.Runtime.Register ("com/mivadex/starioextension/ElviVanExt$CharacterCode", DoNotGenerateAcw=true)]
		public sealed class CharacterCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/field[@name='Japanese']"
			[Register ("Japanese")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode Japanese {
				get {
					// Each read fetches the Java static field again over JNI and wraps the
					// returned local reference. Callers on hot paths can keep the value in a local
					// instead of reading it repeatedly.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (_members.StaticFields.GetObjectValue ("Japanese.Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/field[@name='None']"
			[Register ("None")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode None {
				get {
					// None is a real Java constant like the others, not a C# null, so a check
					// against null does not detect it.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (_members.StaticFields.GetObjectValue ("None.Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/field[@name='SimplifiedChinese']"
			[Register ("SimplifiedChinese")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode SimplifiedChinese {
				get {
					// The lookup key joins the Java field name with its type descriptor; both must
					// match the Java enum exactly.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (_members.StaticFields.GetObjectValue ("SimplifiedChinese.Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/field[@name='Standard']"
			[Register ("Standard")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode Standard {
				get {
					// Read in the same way as Japanese: one JNI field read per access, with the
					// local reference handed to GetObject.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (_members.StaticFields.GetObjectValue ("Standard.Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/field[@name='TraditionalChinese']"
			[Register ("TraditionalChinese")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode TraditionalChinese {
				get {
					// As with the other constants, the wrapper's lifetime is managed by the
					// runtime once GetObject has taken the reference.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (_members.StaticFields.GetObjectValue ("TraditionalChinese.Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the nested Java enum ElviVanExt$CharacterCode, taken from this
			/// class's own _members table and not from the outer class's table.
			/// </summary>
			internal	static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited Java.Lang.Enum members at this enum's lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for the enum. The class is sealed, so the managed type here
			/// always equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside the assembly cannot create new constants and only receives
			/// wrappers for existing Java ones.
			/// </summary>
			internal CharacterCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode ValueOf (string p0)
			{
				// Copies the C# string into a new Java string held by a local reference, which the
				// finally block must release.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;", __args);
					// Java enum valueOf matches the constant name exactly and is case-sensitive:
					// "Japanese" returns that constant, while "japanese" makes Java throw
					// IllegalArgumentException, which reaches the caller as an exception.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws. Without it, each call would leak one local
					// reference, and a long loop could fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.CharacterCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode[] Values ()
			{
				// Java returns a new array of the constants in their Java declaration order.
				// GetArray copies it into a managed array of peers and releases the local array
				// reference, so changing the returned C# array has no effect on Java.
				return (global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.ElviVanExt.CharacterCode));
			}

			/// <summary>
			/// Lookup table for ElviVanExt$CharacterCode; the dollar-sign name marks it as nested
			/// inside ElviVanExt.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ElviVanExt$CharacterCode", typeof (CharacterCode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']"
		[global::Android.Runtime.Register ("com/mivadex/starioextension/ElviVanExt$Emulation", DoNotGenerateAcw=true)]
		public sealed class Emulation : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='EscPos']"
			[Register ("EscPos")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation EscPos {
				get {
					// The Java field name EscPos is used unchanged in the key, and it is also the
					// string ValueOf accepts for this constant.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("EscPos.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='EscPosMobile']"
			[Register ("EscPosMobile")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation EscPosMobile {
				get {
					// Read fresh from Java on every access, like each other constant of this enum.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("EscPosMobile.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='None']"
			[Register ("None")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation None {
				get {
					// A distinct constant named None, separate from a null Emulation reference.
					// CreateCommandBuilder receives IntPtr.Zero only for C# null, not for this
					// value.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("None.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='StarDotImpact']"
			[Register ("StarDotImpact")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation StarDotImpact {
				get {
					// Key format: field name, a dot, then the descriptor of the nested enum type.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("StarDotImpact.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='StarGraphic']"
			[Register ("StarGraphic")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation StarGraphic {
				get {
					// Same access path as EscPos, through the shared _members table of Emulation.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("StarGraphic.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='StarLine']"
			[Register ("StarLine")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation StarLine {
				get {
					// Each access is a separate JNI round trip that returns a new local reference
					// for GetObject to own.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("StarLine.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='StarPRNT']"
			[Register ("StarPRNT")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation StarPRNT {
				get {
					// The C# name matches the Java field name StarPRNT letter for letter, so
					// ValueOf("StarPRNT") resolves to this constant.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("StarPRNT.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/field[@name='StarPRNTL']"
			[Register ("StarPRNTL")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.Emulation StarPRNTL {
				get {
					// StarPRNTL is a separate Java field, so it has its own lookup key and is not
					// a variant of StarPRNT on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (_members.StaticFields.GetObjectValue ("StarPRNTL.Lcom/mivadex/starioextension/ElviVanExt$Emulation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for ElviVanExt$Emulation, used when this enum type itself must be
			/// passed to JNI.
			/// </summary>
			internal	static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes inherited enum members, such as name and ordinal lookups, through this enum's
			/// lookup table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for this enum; because the class is sealed, no managed subclass can
			/// change how its calls are dispatched.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; the runtime uses it when GetObject meets an Emulation
			/// handle.
			/// </summary>
			internal Emulation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$Emulation;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.Emulation ValueOf (string p0)
			{
				// New Java string for the constant name, released in the finally block below.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$Emulation;", __args);
					// Returns the matching constant; an unknown or wrongly cased name makes Java
					// throw instead of returning None.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.Emulation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string's local reference on both the success and the
					// exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.Emulation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivadex/starioextension/ElviVanExt$Emulation;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.Emulation[] Values ()
			{
				// A new managed array on every call, with one peer per constant in Java
				// declaration order.
				return (global::Com.Mivadex.Starioextension.ElviVanExt.Emulation[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ElviVanExt$Emulation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.ElviVanExt.Emulation));
			}

			/// <summary>
			/// Lookup table for the Emulation enum, initialized once per type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ElviVanExt$Emulation", typeof (Emulation));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']"
		[global::Android.Runtime.Register ("com/mivadex/starioextension/ElviVanExt$MelodySpeakerModel", DoNotGenerateAcw=true)]
		public sealed class MelodySpeakerModel : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']/field[@name='FVP10']"
			[Register ("FVP10")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel Fvp10 {
				get {
					// The C# property is Fvp10, but the Java field is FVP10. The key uses the Java
					// spelling, so ValueOf needs "FVP10", and "Fvp10" makes Java throw.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel> (_members.StaticFields.GetObjectValue ("FVP10.Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']/field[@name='MCS10']"
			[Register ("MCS10")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel Mcs10 {
				get {
					// Likewise Mcs10 in C# reads the Java field MCS10, and ValueOf expects
					// "MCS10".
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel> (_members.StaticFields.GetObjectValue ("MCS10.Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']/field[@name='None']"
			[Register ("None")]
			public static global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel None {
				get {
					// None is a real Java constant here too. Passing it to
					// CreateMelodySpeakerCommandBuilder sends a non-null handle, unlike passing C#
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel> (_members.StaticFields.GetObjectValue ("None.Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for ElviVanExt$MelodySpeakerModel.
			/// </summary>
			internal	static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookup table used by inherited members of this enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type, consistent with the sealed enum wrappers above.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime wraps existing MelodySpeakerModel constants.
			/// </summary>
			internal MelodySpeakerModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel ValueOf (string p0)
			{
				// Converts the name to a Java string; a name taken from a C# property, such as
				// "Fvp10", will not match the upper-case Java name.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;", __args);
					// Wraps the constant that valueOf returns, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the Java string even if valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='ElviVanExt.MelodySpeakerModel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;", "")]
			public static unsafe global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel[] Values ()
			{
				// Copies the Java constants into a new managed array on each call, so callers that
				// repeat it often can keep the result.
				return (global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mivadex/starioextension/ElviVanExt$MelodySpeakerModel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mivadex.Starioextension.ElviVanExt.MelodySpeakerModel));
			}

			/// <summary>
			/// Lookup table for the MelodySpeakerModel enum; every constant and method of this
			/// class resolves through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ElviVanExt$MelodySpeakerModel", typeof (MelodySpeakerModel));
		}
	}
}
