/*
 * Binds the Java interface com/mivadex/starioextension/ICommandBuilder for managed code. The
 * interface adds no members to IJavaObject and IDisposable. The third argument of its Register
 * attribute names ICommandBuilderInvoker as the connector, the managed class built when a Java
 * object typed as this interface needs a peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivadex.starioextension']/interface[@name='ICommandBuilder']"
	[Register ("com/mivadex/starioextension/ICommandBuilder", "", "Com.Mivadex.Starioextension.ICommandBuilderInvoker")]
	public partial interface ICommandBuilder : IJavaObject, IDisposable {
	}

	/// <summary>
	/// Wraps a Java object that implements ICommandBuilder when it arrives in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ICommandBuilder", DoNotGenerateAcw=true)]
	internal partial class ICommandBuilderInvoker : global::Java.Lang.Object, ICommandBuilder {

		/// <summary>
		/// One static set of peer members, keyed by the JNI class name, serves every invoker
		/// instance; JniPeerMembers, ThresholdClass and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members_com_mivadex_starioextension_ICommandBuilder = new XAPeerMembers ("com/mivadex/starioextension/ICommandBuilder", typeof (ICommandBuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_mivadex_starioextension_ICommandBuilder; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_mivadex_starioextension_ICommandBuilder.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_mivadex_starioextension_ICommandBuilder.ManagedPeerType; }
		}

		public ICommandBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
