// Stand-in for the PDF engine's com.pdftron.sdf.SDFDoc, kept in memory. From the bytes it is opened
// from: the header is the first line, each "N G obj" line an object, "/Encrypt <password>" makes it
// encrypted, "/Linearized" linearized, and bytes without "startxref" have their xref repaired.
package com.pdftron.sdf;

import com.pdftron.filters.Filter;
import java.io.ByteArrayOutputStream;
import java.io.File;
import java.io.IOException;
import java.io.InputStream;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.nio.file.Path;
import java.util.BitSet;
import java.util.Collections;
import java.util.concurrent.TimeUnit;
import java.util.concurrent.locks.ReentrantReadWriteLock;

public class SDFDoc extends Doc {
	public enum SaveMode {
		NO_FLAGS (0), INCREMENTAL (1), REMOVE_UNUSED (2), HEX_STRINGS (4), OMIT_XREF (8), LINEARIZED (16), COMPATIBILITY (32);

		private final int value;

		SaveMode (int value) { this.value = value; }

		public int getValue () { return value; }
	}

	private String fileName = "", header = "%PDF-1.7", password = "";
	private boolean encrypted, unlocked, linearized, repaired, full, diskCaching;
	private final BitSet marks = new BitSet ();
	private final ReentrantReadWriteLock rw = new ReentrantReadWriteLock ();
	private Object ref;

	public SDFDoc () {}

	public SDFDoc (String path) throws IOException {
		this (Files.readAllBytes (Path.of (path)));
		fileName = path;
	}

	public SDFDoc (InputStream in) throws IOException { this (in, 8192); }

	public SDFDoc (InputStream in, int bufSize) throws IOException { this (read (in, bufSize)); }

	public SDFDoc (Filter filter) throws IOException { this ((InputStream) filter); }

	public SDFDoc (byte[] buf) {
		String s = new String (buf, StandardCharsets.ISO_8859_1);
		String[] lines = s.split ("\r\n|\r|\n");
		header = lines [0];
		for (String l : lines) {
			if (l.matches ("\\d+ \\d+ obj\\b.*"))
				objs.add (l);
			int e = l.indexOf ("/Encrypt");
			if (e >= 0) {
				encrypted = true;
				password = new String (l.substring (e + 8).trim ().getBytes (StandardCharsets.ISO_8859_1), StandardCharsets.UTF_8);
			}
		}
		linearized = s.contains ("/Linearized");
		repaired = !s.contains ("startxref");
	}

	private static byte[] read (InputStream in, int bufSize) throws IOException {
		ByteArrayOutputStream out = new ByteArrayOutputStream ();
		byte[] b = new byte [Math.max (bufSize, 1)];
		for (int n; (n = in.read (b)) > 0; )
			out.write (b, 0, n);
		return out.toByteArray ();
	}

	public String getFileName () { return fileName; }
	public String getHeader () { return header; }
	public boolean isEncrypted () { return encrypted; }
	public boolean isLinearized () { return linearized; }
	public boolean isModified () { return modified; }
	public boolean isFullSaveRequired () { return full || repaired; }
	public boolean hasRepairedXRef () { return repaired; }
	public long xRefSize () { return objs.size (); }

	public boolean initSecurityHandler () { return initStdSecurityHandler (""); }

	public boolean initSecurityHandler (Object customData) { return initStdSecurityHandler (customData == null ? "" : customData.toString ()); }

	public boolean initStdSecurityHandler (byte[] password) { return initStdSecurityHandler (new String (password, StandardCharsets.UTF_8)); }

	public boolean initStdSecurityHandler (String password) {
		boolean ok = !encrypted || this.password.equals (password);
		unlocked |= ok;
		return ok;
	}

	public void removeSecurity () {
		if (encrypted && !unlocked)
			throw new IllegalStateException ("the document is locked: init its security handler first");
		encrypted = false;
		modified = full = true;
	}

	public boolean canSaveToPath (String path, SaveMode mode) { return canSaveToPath (path, mode.getValue ()); }

	// The folder must exist and be writable, the path not be a folder, the document unlocked; an incremental save needs no full save.
	public boolean canSaveToPath (String path, long flags) {
		File f = new File (path).getAbsoluteFile (), dir = f.getParentFile ();
		return dir != null && dir.isDirectory () && dir.canWrite () && !f.isDirectory () && (!f.exists () || f.canWrite ())
			&& !(encrypted && !unlocked) && !((flags & SaveMode.INCREMENTAL.value) != 0 && isFullSaveRequired ());
	}

	public void swap (long a, long b) {
		Collections.swap (objs, (int) a, (int) b);
		marks.set ((int) a);
		marks.set ((int) b);
		modified = full = true;
	}

	public void clearMarks () { marks.clear (); }
	public void enableDiskCaching (boolean on) { diskCaching = on; }

	public void close () {
		objs.clear ();
		synchronized (docs) {
			docs.set ((int) impl - 1, null);
		}
	}

	public void lock () { rw.writeLock ().lock (); }
	public void unlock () { rw.writeLock ().unlock (); }
	public void lockRead () { rw.readLock ().lock (); }
	public void unlockRead () { rw.readLock ().unlock (); }
	public boolean tryLockRead () { return rw.readLock ().tryLock (); }
	public boolean timedLock (int ms) throws InterruptedException { return rw.writeLock ().tryLock (ms, TimeUnit.MILLISECONDS); }
	public boolean timedLockRead (int ms) throws InterruptedException { return rw.readLock ().tryLock (ms, TimeUnit.MILLISECONDS); }

	// The document with this handle; ref is what keeps its owner alive.
	public static SDFDoc __Create (long impl, Object ref) {
		SDFDoc d = (SDFDoc) at (impl);
		if (d != null)
			d.ref = ref;
		return d;
	}

	public Object __GetRefHandle () { return ref; }
	public void __SetRef (Object ref) { this.ref = ref; }
}
