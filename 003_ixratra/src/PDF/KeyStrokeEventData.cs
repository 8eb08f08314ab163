/*
 * Creates and wraps a Java key-stroke event object built from two strings. The public constructor
 * turns each string into a JNI local reference, creates the Java object through the shared member
 * table and binds the new handle to this wrapper. The protected constructor instead wraps a
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/KeyStrokeEventData", DoNotGenerateAcw=true)]
	public class KeyStrokeEventData : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/KeyStrokeEventData", typeof (KeyStrokeEventData));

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

		protected KeyStrokeEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe KeyStrokeEventData (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			// If a handle is already bound, for example because the object was activated from an
			// existing Java instance, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument slots must follow the order of the two String parameters in __id;
				// p0 goes first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance creates the Java object and SetHandle binds it before
				// FinishCreateInstance runs, because FinishCreateInstance needs this to hold the
				// handle already.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local string references matter only for the call, so they are deleted even
				// if creation throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
