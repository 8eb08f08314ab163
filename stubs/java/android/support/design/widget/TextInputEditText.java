// Stand-in for Android's android.support.design.widget.TextInputEditText: nothing is drawn; it keeps the state its methods set.
package android.support.design.widget;

import android.content.Context;
import android.widget.TextView;

/** Stand-in for the design library's TextInputEditText: a text field (its text is TextView's). */
public class TextInputEditText extends TextView {
    public TextInputEditText(Context context) { super(context); }
}
