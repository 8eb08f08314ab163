// Stand-in for the design library's TextInputEditText: a text field (its text is TextView's).
package android.support.design.widget;

import android.content.Context;
import android.widget.TextView;

public class TextInputEditText extends TextView {
    public TextInputEditText(Context context) { super(context); }
}
