// Stand-in for the PDF engine's com.pdftron.pdf.annots.Widget: a form field's widget with its field
// name (T), choice options (Opt) and value (V); without a name the field is named "field" + its
// object number.
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;
import java.util.ArrayList;
import java.util.Arrays;

public class Widget extends Annot {
	protected Widget () {}
	protected Widget (Annot a) { super (a); }

	protected Widget (Doc doc, Rect r, String field) {
		super (doc, r, "Widget");
		d.put ("T", field != null ? field : "field" + doc.num (d));
		d.put ("Opt", new ArrayList<String> ());
	}

	@SuppressWarnings ("unchecked")
	private ArrayList<String> opt () { return (ArrayList<String>) d.get ("Opt"); }

	public void addOption (String o) { opt ().add (o); }
	public void addOptions (String[] o) { opt ().addAll (Arrays.asList (o)); }
	public void removeOption (String o) { opt ().remove (o); }

	public void replaceOptions (String[] o) {
		opt ().clear ();
		addOptions (o);
	}

	public String[] getOptions () { return opt ().toArray (new String [0]); }
}
