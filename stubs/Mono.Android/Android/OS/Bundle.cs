// Stand-in for the Android runtime: binding of android.os.Bundle (values by key).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		/// <summary>
		/// In this stub Bundle derives directly from Java.Lang.Object and offers only the getters
		/// below. In Mono.Android it derives from BaseBundle and also has constructors and Put
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Calls the getter id with the key; the letter ending id (Z, I or an object) tells the result.
		unsafe JniArgumentValue Get (string id, string key)
		{
			IntPtr k = JNIEnv.NewString (key);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (k);
				char ret = id [id.Length - 1];
				return ret == 'Z' ? new JniArgumentValue (_members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, args))
					: ret == 'I' ? new JniArgumentValue (_members.InstanceMethods.InvokeVirtualInt32Method (id, this, args))
					: new JniArgumentValue (_members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args).Handle);
			} finally {
				JNIEnv.DeleteLocalRef (k);
			}
		}

		public int GetInt (string key) => Get ("getInt.(Ljava/lang/String;)I", key).i;
		public bool GetBoolean (string key) => Get ("getBoolean.(Ljava/lang/String;)Z", key).b != 0;
		public string GetString (string key) => JNIEnv.GetString (Get ("getString.(Ljava/lang/String;)Ljava/lang/String;", key).l, JniHandleOwnership.TransferLocalRef);
		public Android.OS.IParcelable GetParcelable (string key) => GetObject<IParcelable> (Get ("getParcelable.(Ljava/lang/String;)Landroid/os/Parcelable;", key).l, JniHandleOwnership.TransferLocalRef);
		public System.Collections.Generic.IList<Java.Lang.Integer> GetIntegerArrayList (string key) => JavaList<Java.Lang.Integer>.FromJniHandle (Get ("getIntegerArrayList.(Ljava/lang/String;)Ljava/util/ArrayList;", key).l, JniHandleOwnership.TransferLocalRef);
		public System.Collections.Generic.IList<string> GetStringArrayList (string key) => JavaList<string>.FromJniHandle (Get ("getStringArrayList.(Ljava/lang/String;)Ljava/util/ArrayList;", key).l, JniHandleOwnership.TransferLocalRef);
	}
}
