package android.arch.lifecycle;

/** Stand-in for android.arch.lifecycle.LifecycleObserver: marks lifecycle-aware components. */
public interface LifecycleObserver {
}
