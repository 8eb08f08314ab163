// Stand-in for the Android runtime: binding of the interface android.arch.lifecycle.LifecycleObserver.
using Android.Runtime;

namespace Android.Arch.Lifecycle {

	[Register ("android/arch/lifecycle/LifecycleObserver", "", "")]
	public interface ILifecycleObserver : IJavaObject {
	}
}
