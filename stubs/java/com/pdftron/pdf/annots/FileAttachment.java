// Stand-in for the PDF engine's com.pdftron.pdf.annots.FileAttachment: it keeps the attached file's
// name and bytes, and its icon by name (Graph, PushPin (when none is given), Paperclip, Tag; any other
// name is e_Unknown).
package com.pdftron.pdf.annots;

import com.pdftron.pdf.Annot;
import com.pdftron.pdf.Rect;
import com.pdftron.sdf.Doc;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.Path;
import java.util.Arrays;

public class FileAttachment extends Markup {
	private static final String[] ICONS = { "Graph", "PushPin", "Paperclip", "Tag" };

	public FileAttachment () {}
	public FileAttachment (Annot a) { super (a); }
	private FileAttachment (Doc doc, Rect r) { super (doc, r, "FileAttachment"); }

	public static FileAttachment create (Doc doc, Rect r, String path) throws IOException { return create (doc, r, path, "PushPin"); }

	public static FileAttachment create (Doc doc, Rect r, String path, String iconName) throws IOException {
		Path p = Path.of (path);
		byte[] bytes = Files.readAllBytes (p);
		FileAttachment a = new FileAttachment (doc, r);
		a.d.put ("FS", p.getFileName ().toString ());
		a.d.put ("EF", bytes);
		a.d.put ("Name", iconName);
		return a;
	}

	public String getIconName () { return (String) d.get ("Name"); }
	public void SetIconName (String name) { d.put ("Name", name); }

	public int getIcon () {
		int i = Arrays.asList (ICONS).indexOf (getIconName ());
		return i < 0 ? ICONS.length : i;
	}

	public void setIcon (int icon) { SetIconName (icon >= 0 && icon < ICONS.length ? ICONS [icon] : "Unknown"); }

	public void export () throws IOException { export ((String) d.get ("FS")); }
	public void export (String path) throws IOException { Files.write (Path.of (path), (byte[]) d.get ("EF")); }
}
