// Stand-in for the Android runtime: copies a typed .NET list into a new java.util.ArrayList, and a
// Java collection back into a typed .NET list (strings, or peers of type T).
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public class JavaList<T> : List<T> {
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaList.ToLocalJniHandle ((System.Collections.IList) items);

		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaList<T> ();
			foreach (object e in JavaList.Elements (handle, typeof (T)))
				r.Add ((T) e);
			JNIEnv.Release (handle, transfer);
			return r;
		}
	}
}
