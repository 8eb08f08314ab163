// Stand-in for the Android runtime: binding of the interface java.lang.CharSequence.
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject {
	}
}
