// Stand-in for Android's android.graphics.Rect: four integer sides.
package android.graphics;

public final class Rect {
	public int left, top, right, bottom;

	public Rect (int left, int top, int right, int bottom) {
		this.left = left;
		this.top = top;
		this.right = right;
		this.bottom = bottom;
	}
}
