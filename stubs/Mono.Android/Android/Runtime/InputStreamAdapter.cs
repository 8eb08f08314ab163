// Stand-in for the Android runtime: hands a .NET Stream to Java as a java.io.InputStream (the
// stream's remaining bytes, read into a java.io.ByteArrayInputStream).
using System;
using System.IO;

namespace Android.Runtime {

	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream stream)
		{
			if (stream == null)
				return IntPtr.Zero;
			var bytes = new MemoryStream ();
			stream.CopyTo (bytes);
			IntPtr array = JNIEnv.NewArray (bytes.ToArray ());
			try {
				IntPtr o = JNIEnv.StartCreateInstance ("java/io/ByteArrayInputStream", "([B)V");
				JNIEnv.FinishCreateInstance (o, "([B)V", new JValue (array));
				return o;
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}
	}
}
