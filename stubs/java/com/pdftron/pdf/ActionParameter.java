// Stand-in for the PDF engine's com.pdftron.pdf.ActionParameter: an action with where it is run;
// its handle is its place among all parameters + 1, until it is destroyed.
package com.pdftron.pdf;

import java.util.ArrayList;

public class ActionParameter {
	private static final ArrayList<ActionParameter> all = new ArrayList<> ();
	private Action action;
	private long handle;

	public ActionParameter (Action action) {
		this.action = action;
		synchronized (all) {
			all.add (this);
			handle = all.size ();
		}
	}

	public ActionParameter (Action action, Page page) { this (action); }

	public ActionParameter (Action action, Annot annot) { this (action); }

	public static ActionParameter __Create (long handle) {
		synchronized (all) {
			return handle < 1 || handle > all.size () ? null : all.get ((int) handle - 1);
		}
	}

	public long __GetHandle () { return handle; }

	public Action getAction () { return action; }

	public void destroy () {
		synchronized (all) {
			if (handle > 0)
				all.set ((int) handle - 1, null);
		}
		handle = 0;
		action = null;
	}
}
