// Stand-in for the Android runtime: binding of the support library's DialogFragment (its arguments,
// onCreate, onCreateDialog) and the host's record of the dialog fragment showing now.
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/app/DialogFragment", typeof (DialogFragment));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The dialog fragment shown and not dismissed since, or null.
		public static unsafe DialogFragment Shown => GetObject<DialogFragment> (_members.StaticMethods.InvokeObjectMethod ("getShown.()Landroid/support/v4/app/DialogFragment;", null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Bundle Arguments {
			[Register ("getArguments", "()Landroid/os/Bundle;", "")]
			get => GetObject<Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getArguments.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			[Register ("setArguments", "(Landroid/os/Bundle;)V", "")]
			set => Call ("setArguments.(Landroid/os/Bundle;)V", value);
		}

		/// <summary>
		/// Both virtual members here carry an empty connector. Xamarin.Android's bindings name a
		/// Get…Handler method there, and through it Java's calls reach C# overrides.
		/// </summary>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		public virtual void OnCreate (Bundle savedInstanceState) => Call ("onCreate.(Landroid/os/Bundle;)V", savedInstanceState);

		[Register ("onCreateDialog", "(Landroid/os/Bundle;)Landroid/app/Dialog;", "")]
		public virtual unsafe Android.App.Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
			return GetObject<Android.App.Dialog> (_members.InstanceMethods.InvokeVirtualObjectMethod ("onCreateDialog.(Landroid/os/Bundle;)Landroid/app/Dialog;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		unsafe void Call (string id, Bundle bundle)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (bundle == null ? IntPtr.Zero : bundle.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}
	}
}
