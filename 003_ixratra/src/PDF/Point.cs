/*
 * Wraps a Java point object that holds two doubles. The public constructor creates the Java
 * instance from p0 and p1 through the shared member table. X and Y read the Java fields x and y
 * directly on every access, with no managed copy, so they always show the Java object's current
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/Point", typeof (Point));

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

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(DD)V", "")]
		public unsafe Point (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";
			if (Handle != IntPtr.Zero)
				return;
			// The two slots follow the "(DD)V" signature: p0 first, then p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register ("x")]
		public double X {
			// The key "x.D" names field x with JNI type D (double). A mismatched type code would
			// fail the field lookup.
			get { return _members.InstanceFields.GetDoubleValue ("x.D", this); }
		}

		[Register ("y")]
		public double Y {
			get { return _members.InstanceFields.GetDoubleValue ("y.D", this); }
		}
	}
}
