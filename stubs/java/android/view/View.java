// Stand-in for Android's android.view.View: nothing is drawn; it keeps the bounds layout() gives it.
package android.view;

import android.content.Context;

public class View {
	private int left, top, right, bottom;

	public View (Context context) {}

	public void layout (int l, int t, int r, int b) {
		left = l;
		top = t;
		right = r;
		bottom = b;
	}

	public final int getWidth () { return right - left; }

	public final int getHeight () { return bottom - top; }
}
