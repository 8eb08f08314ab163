// Stand-in for the cropper library's Edge: the four edges of a crop window, each holding its
// coordinate, with the snapping, bounds and aspect-ratio rules the bindings call.
package com.torrezo.cropper.cropwindow.edge;

import android.graphics.Rect;
import android.view.View;

public enum Edge {
	LEFT, TOP, RIGHT, BOTTOM;

	public static final int MIN_CROP_LENGTH_PX = 40;

	private float coordinate;

	public float getCoordinate () { return coordinate; }

	public void setCoordinate (float coordinate) { this.coordinate = coordinate; }

	public void offset (float distance) { coordinate += distance; }

	public static float getWidth () { return RIGHT.coordinate - LEFT.coordinate; }

	public static float getHeight () { return BOTTOM.coordinate - TOP.coordinate; }

	private float side (Rect rect) {
		switch (this) {
		case LEFT: return rect.left;
		case TOP: return rect.top;
		case RIGHT: return rect.right;
		default: return rect.bottom;
		}
	}

	// How far inside the rect's matching side the edge lies (negative when past it).
	private float inset (Rect rect) {
		return this == LEFT || this == TOP ? coordinate - side (rect) : side (rect) - coordinate;
	}

	public float snapOffset (Rect rect) { return side (rect) - coordinate; }

	public float snapToRect (Rect rect) {
		float old = coordinate;
		coordinate = side (rect);
		return coordinate - old;
	}

	public void snapToView (View view) {
		coordinate = this == LEFT || this == TOP ? 0 : this == RIGHT ? view.getWidth () : view.getHeight ();
	}

	public boolean isOutsideMargin (Rect rect, float margin) { return inset (rect) < margin; }

	public boolean isOutsideFrame (Rect rect) { return inset (rect) < 0; }

	// This edge's coordinate that gives the window (l, t, r, b) the aspect ratio width / height.
	private float forAspect (float l, float t, float r, float b, float aspectRatio) {
		switch (this) {
		case LEFT: return r - (b - t) * aspectRatio;
		case RIGHT: return l + (b - t) * aspectRatio;
		case TOP: return b - (r - l) / aspectRatio;
		default: return t + (r - l) / aspectRatio;
		}
	}

	public void adjustCoordinate (float aspectRatio) {
		coordinate = forAspect (LEFT.coordinate, TOP.coordinate, RIGHT.coordinate, BOTTOM.coordinate, aspectRatio);
	}

	public void adjustCoordinate (float x, float y, Rect rect, float snapRadius, float aspectRatio) {
		float min = MIN_CROP_LENGTH_PX;
		if (aspectRatio != 1)
			min = this == LEFT || this == RIGHT ? Math.max (min, min * aspectRatio) : Math.max (min, min / aspectRatio);
		switch (this) {
		case LEFT: coordinate = x - rect.left < snapRadius ? rect.left : Math.min (x, RIGHT.coordinate - min); break;
		case TOP: coordinate = y - rect.top < snapRadius ? rect.top : Math.min (y, BOTTOM.coordinate - min); break;
		case RIGHT: coordinate = rect.right - x < snapRadius ? rect.right : Math.max (x, LEFT.coordinate + min); break;
		default: coordinate = rect.bottom - y < snapRadius ? rect.bottom : Math.max (y, TOP.coordinate + min); break;
		}
	}

	public boolean isNewRectangleOutOfBounds (Edge edge, Rect rect, float aspectRatio) {
		float[] c = { LEFT.coordinate, TOP.coordinate, RIGHT.coordinate, BOTTOM.coordinate };
		c [edge.ordinal ()] = edge.side (rect);
		c [ordinal ()] = forAspect (c [0], c [1], c [2], c [3], aspectRatio);
		return c [0] < rect.left || c [1] < rect.top || c [2] > rect.right || c [3] > rect.bottom;
	}
}
