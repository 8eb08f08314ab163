// Stand-in for the PDF engine's com.pdftron.filters.SecondaryFileFilter, a filter over a second file.
package com.pdftron.filters;

public abstract class SecondaryFileFilter extends Filter {
}
