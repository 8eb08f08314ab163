// Stand-in for the Android runtime: java.io.IOException, a Java exception raised in C#.
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Throwable {
		public IOException (string javaClassName, string message) : base (javaClassName, message) { }
	}
}
