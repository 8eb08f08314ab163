// Stand-in for the Android runtime: binding of java.lang.Integer.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	/// <summary>
	/// Mono.Android's Integer extends Number and overrides IntValue; this one extends Object.
	/// </summary>
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe int IntValue () => _members.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", this, null);
	}
}
