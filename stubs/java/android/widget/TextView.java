// Stand-in for android.widget.TextView: keeps its text.
package android.widget;

import android.content.Context;
import android.view.View;

public class TextView extends View {
    CharSequence mText = "";

    public TextView(Context context) { super(context); }

    public CharSequence getText() { return mText; }

    public void setText(CharSequence text) { mText = text == null ? "" : text.toString(); }
}
