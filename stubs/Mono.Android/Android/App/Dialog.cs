// Stand-in for the Android runtime: binding of android.app.Dialog (the view that has the focus).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	/// <summary>
	/// Implements no interfaces here, while Android's Dialog implements DialogInterface and
	/// Window.Callback.
	/// </summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Dialog", typeof (Dialog));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe Android.Views.View CurrentFocus {
			[Register ("getCurrentFocus", "()Landroid/view/View;", "")]
			get => GetObject<Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentFocus.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
