// Stand-in for the Android runtime: binding of the interface android.view.Menu (the type only).
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/Menu", "", "")]
	public interface IMenu : IJavaObject {
	}
}
