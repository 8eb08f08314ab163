// Stand-in for Android's android.support.v7.widget.RecyclerView: nothing is drawn; it keeps the state its methods set.
package android.support.v7.widget;

import android.content.Context;
import android.view.ViewGroup;

/** Stand-in for the support library's RecyclerView (the type only; nothing is drawn). */
public class RecyclerView extends ViewGroup {
    public RecyclerView(Context context) { super(context); }
}
