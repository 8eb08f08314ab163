// Stand-in for Android's android.support.v4.app.DialogFragment: nothing is drawn; it keeps the state its methods set.
package android.support.v4.app;

import android.app.Dialog;
import android.os.Bundle;

/**
 * Stand-in for the support library's DialogFragment: keeps its arguments, and, as the host's record,
 * the dialog fragment shown and not dismissed since (getShown).
 */
public class DialogFragment {
    static DialogFragment sShown;
    Bundle mArguments;

    public static DialogFragment getShown() { return sShown; }

    public void setArguments(Bundle args) { mArguments = args; }

    public Bundle getArguments() { return mArguments; }

    public void onCreate(Bundle savedInstanceState) {
    }

    public Dialog onCreateDialog(Bundle savedInstanceState) { return new Dialog(null); }

    public void show() { sShown = this; }

    public void dismiss() { if (sShown == this) sShown = null; }
}
