// Stand-in for the PDF engine's com.pdftron.pdf.Point.
package com.pdftron.pdf;

public class Point {
	public double x, y;

	public Point (double x, double y) {
		this.x = x;
		this.y = y;
	}
}
