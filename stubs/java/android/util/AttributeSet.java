// Stand-in for Android's android.util.AttributeSet.
package android.util;

public interface AttributeSet {
}
