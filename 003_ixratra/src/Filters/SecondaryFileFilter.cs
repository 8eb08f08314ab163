/*
 * Managed peer for the Java SecondaryFileFilter, which derives from Filter on both the Java and
 * the managed side. It has its own lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.Filters {

	[global::Android.Runtime.Register ("com/pdftron/filters/SecondaryFileFilter", DoNotGenerateAcw=true)]
	public class SecondaryFileFilter : global::ixratra.Filters.Filter {
		/// <summary>
		/// The new keyword hides Filter's table, so members of this class resolve against the
		/// SecondaryFileFilter Java class and not the base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/filters/SecondaryFileFilter", typeof (SecondaryFileFilter));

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

		protected SecondaryFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
