// Stand-in for the PDF engine's com.pdftron.pdf.Bookmark: a view of an outline item dictionary
// (Title, Parent, First, Last, Next, Prev, Open, F, C, A) kept in its document's object table.
// A deleted item's dictionary is emptied, and its views are no longer valid.
package com.pdftron.pdf;

import java.util.HashMap;
import java.util.Map;

@SuppressWarnings ({ "unchecked", "rawtypes" })
public class Bookmark {
	private final Map d;

	public Bookmark () { d = null; }

	private Bookmark (Map d) { this.d = d; }

	private static Bookmark of (Object d) { return d == null ? null : new Bookmark ((Map) d); }

	private Map d () {
		if (!isValid ())
			throw new IllegalStateException ("not a valid bookmark");
		return d;
	}

	public static Bookmark create (PDFDoc doc, String title) {
		Map m = new HashMap ();
		m.put ("doc", doc);
		m.put ("Title", title);
		doc.add (m);
		return new Bookmark (m);
	}

	public boolean isValid () { return d != null && !d.isEmpty (); }
	public String getTitle () { return (String) d ().get ("Title"); }
	public void setTitle (String title) { d ().put ("Title", title); }
	public Bookmark getFirstChild () { return of (d ().get ("First")); }
	public Bookmark getLastChild () { return of (d ().get ("Last")); }
	public Bookmark getNext () { return of (d ().get ("Next")); }
	public Bookmark getPrev () { return of (d ().get ("Prev")); }
	public Bookmark getParent () { return of (d ().get ("Parent")); }
	public boolean hasChildren () { return d ().containsKey ("First"); }
	public boolean isOpen () { return d ().containsKey ("Open"); }
	public void setOpen (boolean open) { put (d (), "Open", open ? true : null); }
	public int getFlags () { return (int) d ().getOrDefault ("F", 0); }
	public void setFlags (int flags) { d ().put ("F", flags); }
	public Action getAction () { return (Action) d ().get ("A"); }
	public void setAction (Action a) { put (d (), "A", a); }
	public void removeAction () { d ().remove ("A"); }
	public void setColor (double r, double g, double b) { d ().put ("C", new double [] { r, g, b }); }
	public void setColor () { d ().remove ("C"); }
	public double[] getColor () { return ((double[]) d ().getOrDefault ("C", new double [3])).clone (); }

	public int getIndent () {
		int n = 0;
		for (Object p = d ().get ("Parent"); p != null; p = ((Map) p).get ("Parent"))
			n++;
		return n;
	}

	// Open: the descendants shown; closed: minus those that opening it would show.
	public int getOpenCount () { return isOpen () ? shown (d) : -shown (d); }

	private static int shown (Map m) {
		int n = 0;
		for (Object c = m.get ("First"); c != null; c = ((Map) c).get ("Next"))
			n += 1 + (((Map) c).containsKey ("Open") ? shown ((Map) c) : 0);
		return n;
	}

	public Bookmark addChild (String title) { return add (title, 0); }
	public Bookmark addNext (String title) { return add (title, 1); }
	public Bookmark addPrev (String title) { return add (title, -1); }

	private Bookmark add (String title, int where) {
		Bookmark b = create ((PDFDoc) d ().get ("doc"), title);
		if (where == 0)
			addChild (b);
		else if (where > 0)
			addNext (b);
		else
			addPrev (b);
		return b;
	}

	// detach runs first, so the new neighbours are read after b has left its old place.
	public void addChild (Bookmark b) { link (detach (b), d (), d.get ("Last"), null); }
	public void addNext (Bookmark b) { link (detach (b), d ().get ("Parent"), d, d.get ("Next")); }
	public void addPrev (Bookmark b) { link (detach (b), d ().get ("Parent"), d.get ("Prev"), d); }

	private static Map detach (Bookmark b) {
		unlink (b.d ());
		return b.d;
	}

	// Puts m under parent p, between the siblings a and z (either may be null).
	private static void link (Map m, Object p, Object a, Object z) {
		put (m, "Parent", p);
		put (m, "Prev", a);
		put (m, "Next", z);
		if (a != null)
			((Map) a).put ("Next", m);
		else if (p != null)
			((Map) p).put ("First", m);
		if (z != null)
			((Map) z).put ("Prev", m);
		else if (p != null)
			((Map) p).put ("Last", m);
	}

	private static void unlink (Map m) {
		Object p = m.get ("Parent"), a = m.get ("Prev"), z = m.get ("Next");
		if (a != null)
			put ((Map) a, "Next", z);
		else if (p != null)
			put ((Map) p, "First", z);
		if (z != null)
			put ((Map) z, "Prev", a);
		else if (p != null)
			put ((Map) p, "Last", a);
		m.remove ("Parent");
		m.remove ("Prev");
		m.remove ("Next");
	}

	private static void put (Map m, String key, Object value) {
		if (value == null)
			m.remove (key);
		else
			m.put (key, value);
	}

	public void unlink () { unlink (d ()); }

	public void delete () {
		unlink ();
		clear (d);
	}

	private static void clear (Map m) {
		for (Object c = m.get ("First"); c != null; ) {
			Object next = ((Map) c).get ("Next");
			clear ((Map) c);
			c = next;
		}
		m.clear ();
	}

	// This item, its descendants, then its next siblings and theirs, depth first; null when none has the title.
	public Bookmark find (String title) { return of (find (d (), title)); }

	private static Object find (Map m, String title) {
		for (; m != null; m = (Map) m.get ("Next")) {
			if (title.equals (m.get ("Title")))
				return m;
			Object c = m.get ("First"), f = c == null ? null : find ((Map) c, title);
			if (f != null)
				return f;
		}
		return null;
	}
}
