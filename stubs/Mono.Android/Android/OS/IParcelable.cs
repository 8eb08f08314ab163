// Stand-in for the Android runtime: binding of the interface android.os.Parcelable.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	/// <summary>
	/// This stub's interface is empty, while Mono.Android's IParcelable declares DescribeContents
	/// and WriteToParcel.
	/// </summary>
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject {
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal sealed class IParcelableInvoker : Java.Lang.Object, IParcelable {
		static readonly JniPeerMembers _members = new JniPeerMembers ("android/os/Parcelable", typeof (IParcelableInvoker));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
