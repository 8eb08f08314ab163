// Stand-in for the Android runtime: binding of android.widget.Filter; InvokeFilter runs the filtering and publishes the results at once, on the calling thread.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget {

	[Register ("android/widget/Filter", DoNotGenerateAcw = true)]
	public abstract class Filter : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Filter", typeof (Filter));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The connectors are empty here, while Xamarin.Android's binding names Get…Handler methods
		/// for overrides.
		/// </summary>
		[Register ("performFiltering", "(Ljava/lang/CharSequence;)Landroid/widget/Filter$FilterResults;", "")]
		protected abstract FilterResults PerformFiltering (Java.Lang.ICharSequence constraint);

		[Register ("publishResults", "(Ljava/lang/CharSequence;Landroid/widget/Filter$FilterResults;)V", "")]
		protected abstract void PublishResults (Java.Lang.ICharSequence constraint, FilterResults results);

		[Register ("filter", "(Ljava/lang/CharSequence;)V", "")]
		public unsafe void InvokeFilter (string constraint)
		{
			IntPtr s = JNIEnv.NewString (constraint);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (s);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("filter.(Ljava/lang/CharSequence;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}

		/// <summary>
		/// Xamarin.Android's FilterResults also has a public constructor and Count and Values
		/// fields.
		/// </summary>
		[Register ("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
		public class FilterResults : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Filter$FilterResults", typeof (FilterResults));

			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;

			protected FilterResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
