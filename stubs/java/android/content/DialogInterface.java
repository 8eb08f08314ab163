package android.content;

/** Stand-in for android.content.DialogInterface: the positive button's number and the button listener. */
public interface DialogInterface {
    int BUTTON_POSITIVE = -1;

    interface OnClickListener {
        void onClick(DialogInterface dialog, int which);
    }
}
