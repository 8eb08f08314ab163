// Stand-in for the support library's RecyclerView (the type only; nothing is drawn).
package android.support.v7.widget;

import android.content.Context;
import android.view.ViewGroup;

public class RecyclerView extends ViewGroup {
    public RecyclerView(Context context) { super(context); }
}
