// Stand-in for the Android runtime: binding of the FloatingActionButton library's button (the type only).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Clans.Fab {

	/// <summary>
	/// Derives from View here, unlike the library's button, which extends ImageButton.
	/// </summary>
	[Register ("com/github/clans/fab/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/clans/fab/FloatingActionButton", typeof (FloatingActionButton));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected FloatingActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
