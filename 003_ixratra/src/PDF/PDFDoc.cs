/*
 * Wraps a Java document object that extends ixratra.SDF.Doc. It declares its own member table with
 * new, so lookups go to this Java class rather than the base class. The parameterless constructor
 * creates a fresh Java instance, unless a handle was already bound during base construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {

	[global::Android.Runtime.Register ("com/pdftron/pdf/PDFDoc", DoNotGenerateAcw=true)]
	public class PDFDoc : global::ixratra.SDF.Doc {
		/// <summary>
		/// new hides the base class's table; without it, member lookups would resolve against the
		/// Java class of ixratra.SDF.Doc.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/PDFDoc", typeof (PDFDoc));

		internal static new IntPtr class_ref {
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

		protected PDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PDFDoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			// Passing null as the arguments matches the empty "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
