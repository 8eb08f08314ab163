// Stand-in for the Android runtime: copies a .NET list into a new java.util.ArrayList, and a Java
// collection back into a .NET list. Elements convert as string <-> java.lang.String and peer <->
// its Java object, a boxed primitive goes as its Java box; other Java objects come back as their
// managed peers.
using System;
using System.Collections;

namespace Android.Runtime {

	public class JavaList : ArrayList {
		// Creates a Java object of class name with its no-argument constructor (a new local reference).
		internal static IntPtr New (string name)
		{
			IntPtr o = JNIEnv.StartCreateInstance (name, "()V");
			JNIEnv.FinishCreateInstance (o, "()V");
			return o;
		}

		// Calls the method name.sig of self with the elements converted to Java; the temporary references are freed.
		internal static unsafe void Call (IntPtr self, string name, string sig, params object [] values)
		{
			var args = stackalloc Java.Interop.JniArgumentValue [values.Length];
			for (int i = 0; i < values.Length; i++)
				args [i] = new Java.Interop.JniArgumentValue (JNIEnv.ToLocalElement (values [i]));
			try {
				var r = Jvm.CallMethod (sig [sig.Length - 1] == 'Z' ? 'Z' : 'L', self, name, sig, args);
				if (sig [sig.Length - 1] == ';')
					JNIEnv.DeleteLocalRef (r.l);
			} finally {
				for (int i = 0; i < values.Length; i++)
					JNIEnv.DeleteLocalRef (args [i].l);
			}
		}

		// The elements of a java.util.Collection, as strings or managed peers of type peerType.
		internal static unsafe object [] Elements (IntPtr collection, Type peerType)
		{
			IntPtr array = Jvm.CallObject (collection, "toArray", "()[Ljava/lang/Object;");
			var r = new object [JNIEnv.GetArrayLength (array)];
			IntPtr stringClass = Jvm.FindClass ("java/lang/String");
			for (int i = 0; i < r.Length; i++) {
				IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Jvm.Fn (173)) (Jvm.Env, array, i);
				r [i] = e != IntPtr.Zero && JNIEnv.IsInstanceOf (e, stringClass) ? JNIEnv.GetString (e, JniHandleOwnership.TransferLocalRef)
					: Runtime.GetObject (e, JniHandleOwnership.TransferLocalRef, peerType);
			}
			Jvm.DeleteLocalRef (stringClass);
			Jvm.DeleteLocalRef (array);
			return r;
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = New ("java/util/ArrayList");
			foreach (object item in items)
				Call (list, "add", "(Ljava/lang/Object;)Z", item);
			return list;
		}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaList ();
			r.AddRange (Elements (handle, typeof (Java.Lang.Object)));
			JNIEnv.Release (handle, transfer);
			return r;
		}
	}
}
