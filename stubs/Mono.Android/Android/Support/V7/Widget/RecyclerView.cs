// Stand-in for the Android runtime: binding of the support library's RecyclerView (the type only).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v7/widget/RecyclerView", typeof (RecyclerView));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only the handle constructor exists, while Xamarin.Android's binding also offers
		/// RecyclerView (Context).
		/// </summary>
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
