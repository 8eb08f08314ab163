// Stand-in for the Android runtime: hands a CharSequence to Java as a new local reference.
using System;

namespace Android.Runtime {

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => JNIEnv.ToLocalJniHandle (value);
	}
}
