// Stand-in for the Android runtime: binding of android.widget.Button (a click, as the user makes it).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Button", typeof (Button));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Xamarin.Android binds this on View, as a virtual method. Here only Button has it.
		/// </summary>
		[Register ("performClick", "()Z", "")]
		public unsafe bool PerformClick () => _members.InstanceMethods.InvokeVirtualBooleanMethod ("performClick.()Z", this, null);
	}
}
