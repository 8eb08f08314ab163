// Stand-in for android.widget.Button: performClick does nothing and returns false unless its owner overrides it (AlertDialog does).
package android.widget;

import android.content.Context;

public class Button extends TextView {
    public Button(Context context) { super(context); }

    public boolean performClick() { return false; }
}
