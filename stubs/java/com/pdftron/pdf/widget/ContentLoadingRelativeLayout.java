// Stand-in for the bound Java library's com.pdftron.pdf.widget.ContentLoadingRelativeLayout, doing its work in memory from what it is handed.
package com.pdftron.pdf.widget;

import android.content.Context;
import android.view.ViewGroup;

/** Stand-in for the viewer library's ContentLoadingRelativeLayout: the layout a list shows while it loads. */
public class ContentLoadingRelativeLayout extends ViewGroup {
    public ContentLoadingRelativeLayout(Context context) { super(context); }
}
