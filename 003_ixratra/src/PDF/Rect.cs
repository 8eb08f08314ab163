/*
 * Wraps a Java object whose JNI class is named in the Register attribute, so managed code can
 * either wrap an existing Java instance or create a new one from four doubles. Every JNI lookup
 * for the class goes through the shared _members table. The four-double constructor builds the
 * Java object in three steps: start, bind the handle, then finish.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/Rect", DoNotGenerateAcw=true)]
	public class Rect : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/Rect", typeof (Rect));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(DDDD)V", "")]
		public unsafe Rect (double p0, double p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DDDD)V";
			// Handle is already non-zero when this peer was bound to an existing Java instance
			// before the constructor body ran. Returning here avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// SetHandle takes ownership of the local reference that StartCreateInstance returned,
			// and it must run before FinishCreateInstance. FinishCreateInstance receives this peer
			// together with the same "(DDDD)V" signature and arguments to complete construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
