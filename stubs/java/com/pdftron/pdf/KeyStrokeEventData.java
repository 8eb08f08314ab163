// Stand-in for the PDF engine's com.pdftron.pdf.KeyStrokeEventData: a form field's text and the
// text a keystroke adds to it.
package com.pdftron.pdf;

public class KeyStrokeEventData {
	final String current, change;

	public KeyStrokeEventData (String current, String change) {
		this.current = current;
		this.change = change;
	}
}
