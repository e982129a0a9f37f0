/*
 * Lets managed code subclass a Java callback class with two hooks, OnConnected(bool, int) and
 * OnDisconnected(). The public constructor creates the matching Java object for the runtime type.
 * Java calls into overrides through the static n_ methods, whose delegates come from the handler
 * getters named in each Register attribute. The base implementations forward to the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mivadex.Starioextension {
	[global::Android.Runtime.Register ("com/mivadex/starioextension/ConnectionCallback", DoNotGenerateAcw=true)]
	public class ConnectionCallback : global::Java.Lang.Object {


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

		protected ConnectionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mivadex/starioextension/ConnectionCallback", typeof (ConnectionCallback));
	
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConnectionCallback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the object is already bound to a Java instance, so no
			// second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Using GetType() rather than this class makes the Java object match a subclass's
				// type. SetHandle binds the new reference between the start and finish steps,
				// which must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onConnected_ZI;
#pragma warning disable 0169
		/// <summary>
		/// This getter is found only through the name in the Register attribute on OnConnected, so
		/// renaming it breaks the link. The delegate is created on first request and reused
		/// afterward.
		/// </summary>
		static Delegate GetOnConnected_ZIHandler ()
		{
			if (cb_onConnected_ZI == null)
				cb_onConnected_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_OnConnected_ZI);
			return cb_onConnected_ZI;
		}

		static void n_OnConnected_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			// Uses DoNotTransfer because Java still owns the this reference. The virtual call then
			// reaches a subclass override if one exists.
			global::Com.Mivadex.Starioextension.ConnectionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ConnectionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onDisconnected;
#pragma warning disable 0169
		static Delegate GetOnDisconnectedHandler ()
		{
			if (cb_onDisconnected == null)
				cb_onDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisconnected);
			return cb_onDisconnected;
		}

		static void n_OnDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mivadex.Starioextension.ConnectionCallback __this = global::Java.Lang.Object.GetObject<global::Com.Mivadex.Starioextension.ConnectionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnected ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onConnected", "(ZI)V", "GetOnConnected_ZIHandler")]
		public virtual unsafe void OnConnected (bool p0, int p1)
		{
			const string __id = "onConnected.(ZI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onDisconnected", "()V", "GetOnDisconnectedHandler")]
		public virtual unsafe void OnDisconnected ()
		{
			const string __id = "onDisconnected.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
