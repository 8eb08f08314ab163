// Stand-in for android.app.Dialog: its content view is the view that has the focus.
package android.app;

import android.content.Context;
import android.content.DialogInterface;
import android.view.View;

public class Dialog implements DialogInterface {
    View mContentView;

    public Dialog(Context context) {
    }

    public void setContentView(View view) { mContentView = view; }

    public View getCurrentFocus() { return mContentView; }
}
