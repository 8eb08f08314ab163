// Stand-in for the PDF engine's com.pdftron.pdf.Page (only named by the bindings).
package com.pdftron.pdf;

public class Page {
}
