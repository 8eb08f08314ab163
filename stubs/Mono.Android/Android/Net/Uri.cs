// Stand-in for the Android runtime: binding of android.net.Uri (ToString gives the URI text).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net {

	/// <summary>
	/// This stub's Uri is a concrete class with only Parse, while Mono.Android binds Uri as an
	/// abstract class with many more members.
	/// </summary>
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/Uri", typeof (Uri));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static unsafe Uri Parse (string uriString)
		{
			IntPtr s = JNIEnv.NewString (uriString);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (s);
				return GetObject<Uri> (_members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}
	}
}
