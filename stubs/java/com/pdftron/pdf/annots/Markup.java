// Stand-in for the PDF engine's com.pdftron.pdf.annots.Markup, the base of markup annotations.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;

public class Markup extends Annot {
	protected Markup () {}
	protected Markup (Annot a) { super (a); }
	protected Markup (Doc doc, Rect r, String subtype) { super (doc, r, subtype); }
}
