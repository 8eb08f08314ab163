// Stand-in for the Android runtime: what a host's test API shows of a Context — the activities it
// was asked to start, and the settings the library reads (written here by a caller).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	public abstract partial class Context {
		// The oldest activity this context was asked to start and not read yet, or null.
		public unsafe Intent NextStartedActivity => GetObject<Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNextStartedActivity.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe void PutSetting (string key, bool value)
		{
			IntPtr k = JNIEnv.NewString (key);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (k);
				args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("putSetting.(Ljava/lang/String;Z)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (k);
			}
		}
	}
}
