// Stand-in for Android's android.widget.Button: nothing is drawn; it keeps the state its methods set.
package android.widget;

import android.content.Context;

/** Stand-in for android.widget.Button: a click does nothing unless the button's owner gives it a job. */
public class Button extends TextView {
    public Button(Context context) { super(context); }

    public boolean performClick() { return false; }
}
