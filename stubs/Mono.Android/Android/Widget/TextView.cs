// Stand-in for the Android runtime: binding of android.widget.TextView (its text, to read or type).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Xamarin.Android binds getText as TextFormatted, an ICharSequence, and builds Text on it.
		/// Here Text calls getText itself.
		/// </summary>
		public unsafe string Text {
			[Register ("getText", "()Ljava/lang/CharSequence;", "")]
			get => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			[Register ("setText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				IntPtr s = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (s);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setText.(Ljava/lang/CharSequence;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (s);
				}
			}
		}
	}
}
