/*
 * Managed peer for the Java Markup annotation class, which derives from Annot. It inherits
 * __GetHandle and keeps its own lookup table, hiding Annot's with new.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF.Annots {

	[global::Android.Runtime.Register ("com/pdftron/pdf/annots/Markup", DoNotGenerateAcw=true)]
	public class Markup : global::ixratra.PDF.Annot {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/annots/Markup", typeof (Markup));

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

		/// <summary>
		/// Only the wrapping constructor exists, so Markup objects come from Java.
		/// </summary>
		protected Markup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
