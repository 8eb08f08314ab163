// Stand-in for the Android runtime: binding of the design library's TextInputEditText (the text
// field of the demo's dialogs; typing goes through TextView.Text).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.Design.Widget {

	[Register ("android/support/design/widget/TextInputEditText", DoNotGenerateAcw = true)]
	public class TextInputEditText : Android.Widget.TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/design/widget/TextInputEditText", typeof (TextInputEditText));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TextInputEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
