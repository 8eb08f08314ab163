// Stand-in for the Android runtime: binding of the support library's Toolbar and its
// OnMenuItemClickListener (the demo's dialogs implement it).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/Toolbar", typeof (Toolbar));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v7/widget/Toolbar$OnMenuItemClickListener", "", "")]
		public interface IOnMenuItemClickListener : IJavaObject {
			/// <summary>
			/// The connector is empty here, while Xamarin.Android's binding names the handler and
			/// invoker for Java's call.
			/// </summary>
			[Register ("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "")]
			bool OnMenuItemClick (Android.Views.IMenuItem item);
		}
	}
}
