// Stand-in for the PDF engine's com.pdftron.pdf.PDFDoc: a document whose object table holds the
// outline items, actions and annotations made in it.
package com.pdftron.pdf;

public class PDFDoc extends com.pdftron.sdf.Doc {
	public PDFDoc () {}
}
