// Stand-in for the PDF engine's com.pdftron.pdf.KeyStrokeActionResult: the field's text after a keystroke.
package com.pdftron.pdf;

public class KeyStrokeActionResult {
	private final String text;

	KeyStrokeActionResult (String text) { this.text = text; }

	public String getText () { return text; }
}
