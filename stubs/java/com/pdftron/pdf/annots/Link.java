// Stand-in for the PDF engine's com.pdftron.pdf.annots.Link: its action (A), highlighting mode (H,
// e_invert = 1 when unset) and quad points.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Action;
import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;

public class Link extends Annot {
	public Link () {}
	public Link (Annot a) { super (a); }
	public Link (long num, Object ref) { super (num, ref); }
	private Link (Doc doc, Rect r) { super (doc, r, "Link"); }

	public static Link create (Doc doc, Rect r) { return new Link (doc, r); }

	public static Link create (Doc doc, Rect r, Action a) {
		Link l = new Link (doc, r);
		l.setAction (a);
		return l;
	}

	public Action getAction () { return (Action) d.get ("A"); }
	public void setAction (Action a) { d.put ("A", a); }
	public void removeAction () { d.remove ("A"); }
	public int getHighlightingMode () { return (int) d.getOrDefault ("H", 1); }
	public void setHighlightingMode (int mode) { d.put ("H", mode); }
	public int getQuadPointCount () { return ((double[]) d.getOrDefault ("QuadPoints", new double [0])).length / 8; }
}
