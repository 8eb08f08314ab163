// Stand-in for the Android runtime: binding of java.util.LinkedHashSet (the JDK's own class).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	/// <summary>
	/// Mono.Android's LinkedHashSet extends HashSet and has public constructors; this one neither.
	/// </summary>
	[Register ("java/util/LinkedHashSet", DoNotGenerateAcw = true)]
	public class LinkedHashSet : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/LinkedHashSet", typeof (LinkedHashSet));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected LinkedHashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	}
}
