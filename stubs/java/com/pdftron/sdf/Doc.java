// Stand-in for the PDF engine's low-level document com.pdftron.sdf.Doc, kept in memory: its object
// table (entry 0 is the free head) and its handle, the document's place among all documents + 1.
package com.pdftron.sdf;

import java.util.ArrayList;

public class Doc {
	static final ArrayList<Doc> docs = new ArrayList<> ();
	protected long impl;
	public final ArrayList<Object> objs = new ArrayList<> ();
	boolean modified;

	public Doc () {
		synchronized (docs) {
			docs.add (this);
			impl = docs.size ();
		}
		objs.add (null);
	}

	public long __GetHandle () { return impl; }

	// For the engine's other packages: add an object to the table, find an object's number (-1: none).
	public long add (Object o) {
		modified = true;
		objs.add (o);
		return objs.size () - 1;
	}

	public long num (Object o) {
		for (int i = 0; i < objs.size (); i++)
			if (objs.get (i) == o)
				return i;
		return -1;
	}

	static Doc at (long handle) {
		synchronized (docs) {
			return handle < 1 || handle > docs.size () ? null : docs.get ((int) handle - 1);
		}
	}

	// The state a snapshot records: which object stands at each number.
	int state () {
		int h = 1;
		for (Object o : objs)
			h = 31 * h + System.identityHashCode (o);
		return h;
	}
}
