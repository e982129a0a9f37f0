/*
 * Forwards managed calls on IMelodySpeakerCommandBuilder to the wrapped Java object through JNI.
 * Each method packs its arguments into a stack-allocated JniArgumentValue array and invokes the
 * Java method, named by a "name.(arguments)return" JNI signature, through one shared static set of
 * peer members. The methods are invoked as abstract, so the Java object's runtime class decides
 * which code runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension {
	/// <summary>
	/// Wraps a Java object that implements IMelodySpeakerCommandBuilder; each call goes to the Java
	/// object's own method.
	/// </summary>
	[global::Android.Runtime.Register ("com/mivadex/starioextension/IMelodySpeakerCommandBuilder", DoNotGenerateAcw=true)]
	internal partial class IMelodySpeakerCommandBuilderInvoker : global::Java.Lang.Object, IMelodySpeakerCommandBuilder {

		internal static readonly JniPeerMembers _members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder = new XAPeerMembers ("com/mivadex/starioextension/IMelodySpeakerCommandBuilder", typeof (IMelodySpeakerCommandBuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder.ManagedPeerType; }
		}

		public IMelodySpeakerCommandBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe void AppendSound (SoundSetting p0)
		{
			const string __id = "appendSound.(Lcom/mivadex/starioextension/SoundSetting;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null SoundSetting is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0, and so its Java handle, reachable until the Java call has returned, so the
			// garbage collector cannot collect it while the call is running.
			global::System.GC.KeepAlive (p0);
		}

		public unsafe void AppendSoundData (byte[] p0, SoundSetting p1)
		{
			const string __id = "appendSoundData.([BLcom/mivadex/starioextension/SoundSetting;)V";
			// The byte array is copied into a Java array for the call, and its local reference is
			// released afterwards.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Being in the finally block, the release happens even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		public unsafe byte[] GetCommands ()
		{
			const string __id = "getCommands.()[B";
			var __rm = _members_com_mivadex_starioextension_IMelodySpeakerCommandBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef makes GetArray release the returned local reference after copying
			// the Java array into a new managed byte array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
