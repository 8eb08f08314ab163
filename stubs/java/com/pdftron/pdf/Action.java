// Stand-in for the PDF engine's com.pdftron.pdf.Action, kept in its document's object table; its
// handle is its object number there. Executing a ResetForm clears the document's choice fields,
// a HideField hides the fields named.
package com.pdftron.pdf;

import com.pdftron.sdf.Doc;
import java.util.Arrays;
import java.util.Map;

public class Action {
	private final PDFDoc doc;
	private final int type;
	private final Object data;
	private int flags;

	private Action (PDFDoc doc, int type, Object data) {
		this.doc = doc;
		this.type = type;
		this.data = data;
		doc.add (this);
	}

	public static Action createURI (PDFDoc doc, String uri) { return new Action (doc, 5, uri); }
	public static Action createJavaScript (PDFDoc doc, String script) { return new Action (doc, 13, script); }
	public static Action createLaunch (PDFDoc doc, String path) { return new Action (doc, 3, path); }
	public static Action createImportData (PDFDoc doc, String path) { return new Action (doc, 12, path); }
	public static Action createResetForm (PDFDoc doc) { return new Action (doc, 11, null); }
	public static Action createHideField (PDFDoc doc, String[] fields) { return new Action (doc, 8, fields.clone ()); }

	// The action with this object number in the document ref.
	public static Action __Create (long num, Object ref) { return (Action) ((Doc) ref).objs.get ((int) num); }

	public long __GetHandle () { return doc.num (this); }
	public Object __GetRefHandle () { return doc; }
	public boolean isValid () { return doc.num (this) >= 0; }
	public int getType () { return type; }
	public int getFormActionFlag (int flag) { return flags >> flag & 1; }
	public void setFormActionFlag (int flag, boolean on) { flags = on ? flags | 1 << flag : flags & ~(1 << flag); }

	// Hide field, reset form, import data and JavaScript change the document.
	public boolean needsWriteLock () { return type == 8 || type >= 11 && type <= 13; }

	public void Execute () {
		for (Object o : doc.objs)
			if (o instanceof Map && "Widget".equals (((Map<?, ?>) o).get ("Subtype"))) {
				@SuppressWarnings ("unchecked") Map<String, Object> w = (Map<String, Object>) o;
				if (type == 11)
					w.remove ("V");
				if (type == 8 && Arrays.asList ((String[]) data).contains (w.get ("T")))
					w.put ("Hidden", true);
			}
	}

	// The field's text with the keystroke's text added.
	public KeyStrokeActionResult executeKeyStrokeAction (KeyStrokeEventData e) { return new KeyStrokeActionResult (e.current + e.change); }
}
