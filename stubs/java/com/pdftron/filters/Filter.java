// Stand-in for the PDF engine's com.pdftron.filters.Filter: a source of bytes, read as a stream.
package com.pdftron.filters;

public abstract class Filter extends java.io.InputStream {
}
