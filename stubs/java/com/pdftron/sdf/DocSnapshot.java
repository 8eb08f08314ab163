// Stand-in for the PDF engine's com.pdftron.sdf.DocSnapshot: the state of the document with the given
// handle (which object stands at each number) when the snapshot was taken.
package com.pdftron.sdf;

public class DocSnapshot {
	private long doc;
	private final int hash;

	public DocSnapshot (long handle) {
		Doc d = Doc.at (handle);
		if (d == null)
			throw new IllegalArgumentException ("no document with handle " + handle);
		doc = handle;
		hash = d.state ();
	}

	public int getHash () { return hash; }
	public boolean isValid () { return doc != 0; }
	public long __GetHandle () { return doc; }
	public void destroy () { doc = 0; }
	public boolean equals (DocSnapshot o) { return o != null && doc != 0 && doc == o.doc && hash == o.hash; }
}
