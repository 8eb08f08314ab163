// Stand-in for Android's android.content.Context.
package android.content;

public abstract class Context {
}
