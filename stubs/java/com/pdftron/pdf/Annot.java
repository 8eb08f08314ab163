// Stand-in for the PDF engine's com.pdftron.pdf.Annot: a view of an annotation dictionary kept in its
// document's object table. Views made from one another (new Link (annot) …) share the dictionary.
package com.pdftron.pdf;

import com.pdftron.sdf.Doc;
import java.util.HashMap;

public class Annot {
	protected final HashMap<String, Object> d;

	protected Annot () { d = new HashMap<> (); }

	protected Annot (Annot a) { d = a.d; }

	// The annotation with this object number in the document ref.
	@SuppressWarnings ("unchecked")
	protected Annot (long num, Object ref) { d = (HashMap<String, Object>) ((Doc) ref).objs.get ((int) num); }

	protected Annot (Doc doc, Rect r, String subtype) {
		d = new HashMap<> ();
		d.put ("doc", doc);
		d.put ("Subtype", subtype);
		d.put ("Rect", new double [] { r.x1, r.y1, r.x2, r.y2 });
		doc.add (d);
	}

	// Its object number in its document.
	public long __GetHandle () { return ((Doc) d.get ("doc")).num (d); }
}
