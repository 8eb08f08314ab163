// Stand-in for the Android runtime: binding of the interface android.view.MenuItem (its id). A
// caller's own C# class may implement it to hand a menu item to a dialog.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject {
		int ItemId {
			[Register ("getItemId", "()I", "GetGetItemIdHandler:Android.Views.IMenuItemInvoker, Mono.Android")]
			get;
		}
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	internal sealed class IMenuItemInvoker : Java.Lang.Object, IMenuItem {
		static readonly JniPeerMembers _members = new JniPeerMembers ("android/view/MenuItem", typeof (IMenuItemInvoker));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IMenuItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_getItemId;
		static Delegate GetGetItemIdHandler () => cb_getItemId ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemId);
		static int n_GetItemId (IntPtr jnienv, IntPtr native__this) => GetObject<IMenuItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemId;

		public unsafe int ItemId => _members.InstanceMethods.InvokeVirtualInt32Method ("getItemId.()I", this, null);
	}
}
