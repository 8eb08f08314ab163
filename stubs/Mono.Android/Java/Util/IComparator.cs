// Stand-in for the Android runtime: binding of the interface java.util.Comparator. A caller's own
// class implementing it gets a Java peer whose compare calls come back to Compare.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject {
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.IComparatorInvoker, Mono.Android")]
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}

	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	internal sealed class IComparatorInvoker : Java.Lang.Object, IComparator {
		static readonly JniPeerMembers _members = new JniPeerMembers ("java/util/Comparator", typeof (IComparatorInvoker));
		static Delegate cb_compare;

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// No check is made here that the handle is a Comparator; Mono.Android's generated invoker
		/// constructor throws InvalidCastException for any other object.
		/// </summary>
		public IComparatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			return cb_compare ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare);
		}

		static int n_Compare (IntPtr jnienv, IntPtr native__this, IntPtr native_o1, IntPtr native_o2)
		{
			var __this = GetObject<IComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (GetObject<Java.Lang.Object> (native_o1, JniHandleOwnership.DoNotTransfer), GetObject<Java.Lang.Object> (native_o2, JniHandleOwnership.DoNotTransfer));
		}

		public unsafe int Compare (Java.Lang.Object o1, Java.Lang.Object o2)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (o1);
			args [1] = new JniArgumentValue (o2);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, args);
		}
	}
}
