// Stand-in for the Android runtime: binding of android.content.ComponentName.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/ComponentName", typeof (ComponentName));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Only ClassName is bound in this stub, while Mono.Android's ComponentName also has
		/// PackageName and public constructors.
		/// </summary>
		public unsafe string ClassName => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClassName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
