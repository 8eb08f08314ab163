// Stand-in for the cropper library's EdgePair: two edges moved together.
package com.torrezo.cropper.cropwindow.edge;

public class EdgePair {
	public Edge primary;
	public Edge secondary;

	public EdgePair (Edge primary, Edge secondary) {
		this.primary = primary;
		this.secondary = secondary;
	}
}
