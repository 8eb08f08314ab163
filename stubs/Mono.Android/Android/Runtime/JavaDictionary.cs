// Stand-in for the Android runtime: copies a .NET dictionary into a new java.util.HashMap, and a
// Java map back into a .NET dictionary, converting keys and values as JavaList does.
using System;
using System.Collections;

namespace Android.Runtime {

	public class JavaDictionary : Hashtable {
		public static IntPtr ToLocalJniHandle (IDictionary items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr map = JavaList.New ("java/util/HashMap");
			foreach (DictionaryEntry e in items)
				JavaList.Call (map, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", e.Key, e.Value);
			return map;
		}

		public static unsafe JavaDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaDictionary ();
			// A map's keySet and values iterate in the same order.
			IntPtr keys = Jvm.CallObject (handle, "keySet", "()Ljava/util/Set;"), values = Jvm.CallObject (handle, "values", "()Ljava/util/Collection;");
			object [] k = JavaList.Elements (keys, typeof (Java.Lang.Object)), v = JavaList.Elements (values, typeof (Java.Lang.Object));
			for (int i = 0; i < k.Length; i++)
				r [k [i]] = v [i];
			JNIEnv.DeleteLocalRef (keys);
			JNIEnv.DeleteLocalRef (values);
			JNIEnv.Release (handle, transfer);
			return r;
		}
	}
}
