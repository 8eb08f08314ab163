// Stand-in for the PDF engine's com.pdftron.pdf.annots.ListBoxWidget: any number of selected options.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;

public class ListBoxWidget extends Widget {
	public ListBoxWidget () {}
	public ListBoxWidget (Annot a) { super (a); }
	private ListBoxWidget (Doc doc, Rect r, String field) { super (doc, r, field); }

	public static ListBoxWidget create (Doc doc, Rect r) { return new ListBoxWidget (doc, r, null); }
	public static ListBoxWidget create (Doc doc, Rect r, String field) { return new ListBoxWidget (doc, r, field); }

	public String[] getSelectedOptions () { return ((String[]) d.getOrDefault ("V", new String [0])).clone (); }
	public void setSelectedOptions (String[] o) { d.put ("V", o.clone ()); }
}
