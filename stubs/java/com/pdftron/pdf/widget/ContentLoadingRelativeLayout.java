// Stand-in for the viewer library's ContentLoadingRelativeLayout: the layout a list shows while it loads.
package com.pdftron.pdf.widget;

import android.content.Context;
import android.view.ViewGroup;

public class ContentLoadingRelativeLayout extends ViewGroup {
    public ContentLoadingRelativeLayout(Context context) { super(context); }
}
