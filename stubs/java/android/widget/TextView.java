// Stand-in for Android's android.widget.TextView: nothing is drawn; it keeps the state its methods set.
package android.widget;

import android.content.Context;
import android.view.View;

/** Stand-in for android.widget.TextView: keeps its text. */
public class TextView extends View {
    CharSequence mText = "";

    public TextView(Context context) { super(context); }

    public CharSequence getText() { return mText; }

    public void setText(CharSequence text) { mText = text == null ? "" : text.toString(); }
}
