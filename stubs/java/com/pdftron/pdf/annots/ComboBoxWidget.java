// Stand-in for the PDF engine's com.pdftron.pdf.annots.ComboBoxWidget: one selected option.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;

public class ComboBoxWidget extends Widget {
	public ComboBoxWidget () {}
	public ComboBoxWidget (Annot a) { super (a); }
	private ComboBoxWidget (Doc doc, Rect r, String field) { super (doc, r, field); }

	public static ComboBoxWidget create (Doc doc, Rect r) { return new ComboBoxWidget (doc, r, null); }
	public static ComboBoxWidget create (Doc doc, Rect r, String field) { return new ComboBoxWidget (doc, r, field); }

	public String getSelectedOption () { return (String) d.get ("V"); }
	public void setSelectedOption (String o) { d.put ("V", o); }
}
