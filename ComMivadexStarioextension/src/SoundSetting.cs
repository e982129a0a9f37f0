/*
 * Binds the Java class com/mivadex/starioextension/SoundSetting. A SoundSetting can be built from
 * managed code with the no-argument constructor, or wrapped around an existing Java object, and is
 * then passed as a handle to builder methods such as appendSound and appendSoundData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mivadex.Starioextension {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivadex.starioextension']/class[@name='SoundSetting']"
	[global::Android.Runtime.Register ("com/mivadex/starioextension/SoundSetting", DoNotGenerateAcw=true)]
	public class SoundSetting : global::Java.Lang.Object {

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
		/// Wraps a Java object that already exists; transfer says whether the given reference is
		/// taken over.
		/// </summary>
		protected SoundSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/SoundSetting", typeof (SoundSetting));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SoundSetting ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A subclass constructed from Java already has a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Construction has two steps. StartCreateInstance allocates the Java object for the
			// runtime type, so a managed subclass gets its own class. SetHandle then binds this
			// peer to that object, and FinishCreateInstance runs the Java ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
