// Stand-in for the PDF engine's com.pdftron.pdf.annots.Line: it runs from its rectangle's first corner
// to its second until its points are set; unset styles are e_None (9), the intent e_null (2), the
// caption e_Inline (0) and hidden, lengths and offsets 0.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Point;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;

public class Line extends Markup {
	public Line () {}
	public Line (Annot a) { super (a); }

	private Line (Doc doc, Rect r) {
		super (doc, r, "Line");
		d.put ("L", ((double[]) d.get ("Rect")).clone ());
	}

	public static Line create (Doc doc, Rect r) { return new Line (doc, r); }

	private double[] l () { return (double[]) d.get ("L"); }
	private double num (String key) { return (double) d.getOrDefault (key, 0.0); }

	public Point getStartPoint () { return new Point (l () [0], l () [1]); }
	public Point getEndPoint () { return new Point (l () [2], l () [3]); }

	public void setStartPoint (Point p) {
		l () [0] = p.x;
		l () [1] = p.y;
	}

	public void setEndPoint (Point p) {
		l () [2] = p.x;
		l () [3] = p.y;
	}

	public int getStartStyle () { return (int) d.getOrDefault ("LE0", 9); }
	public void setStartStyle (int s) { d.put ("LE0", s); }
	public int getEndStyle () { return (int) d.getOrDefault ("LE1", 9); }
	public void setEndStyle (int s) { d.put ("LE1", s); }
	public int getIntentType () { return (int) d.getOrDefault ("IT", 2); }
	public void setIntentType (int t) { d.put ("IT", t); }
	public int getCaptionPosition () { return (int) d.getOrDefault ("CP", 0); }
	public void setCaptionPosition (int p) { d.put ("CP", p); }
	public boolean getShowCaption () { return d.containsKey ("Cap"); }
	public void setShowCaption (boolean show) { if (show) d.put ("Cap", true); else d.remove ("Cap"); }
	public double getLeaderLineLength () { return num ("LL"); }
	public void setLeaderLineLength (double v) { d.put ("LL", v); }
	public double getLeaderLineExtensionLength () { return num ("LLE"); }
	public void setLeaderLineExtensionLength (double v) { d.put ("LLE", v); }
	public double getLeaderLineOffset () { return num ("LLO"); }
	public void setLeaderLineOffset (double v) { d.put ("LLO", v); }
	public double getTextHOffset () { return num ("CO0"); }
	public void setTextHOffset (double v) { d.put ("CO0", v); }
	public double getTextVOffset () { return num ("CO1"); }
	public void setTextVOffset (double v) { d.put ("CO1", v); }
}
