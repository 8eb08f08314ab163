/*
 * Managed peer for the Java class com/pdftron/filters/Filter, under the ixratra namespace. It has
 * only the wrapping constructor, so managed code gets Filter objects only from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.Filters {

	[global::Android.Runtime.Register ("com/pdftron/filters/Filter", DoNotGenerateAcw=true)]
	public class Filter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/filters/Filter", typeof (Filter));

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

		/// <summary>
		/// Called by the runtime when a Java Filter reaches managed code.
		/// </summary>
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
