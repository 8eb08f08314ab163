// Stand-in for the Android runtime: binding of the support library's AlertDialog (its buttons).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V7.App {

	/// <summary>
	/// Derives straight from Dialog here; the support library's AlertDialog extends
	/// AppCompatDialog.
	/// </summary>
	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Android.App.Dialog {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/app/AlertDialog", typeof (AlertDialog));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// whichButton: Android.Content.DialogInterface.ButtonPositive.
		[Register ("getButton", "(I)Landroid/widget/Button;", "")]
		public unsafe Android.Widget.Button GetButton (int whichButton)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (whichButton);
			return GetObject<Android.Widget.Button> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getButton.(I)Landroid/widget/Button;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
