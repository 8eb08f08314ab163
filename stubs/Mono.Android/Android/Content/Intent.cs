// Stand-in for the Android runtime: binding of android.content.Intent (which activity was started, with what data and extras).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// This stub has no public constructors and only the three getters below, while
		/// Mono.Android's Intent can also be created and changed from managed code.
		/// </summary>
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe ComponentName Component => GetObject<ComponentName> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getComponent.()Landroid/content/ComponentName;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Android.Net.Uri Data => GetObject<Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Android.OS.Bundle Extras => GetObject<Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtras.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
