// Stand-in for Android's android.app.Application: a concrete Context a caller can create.
package android.app;

import android.content.Context;

public class Application extends Context {
	public Application () {}
}
