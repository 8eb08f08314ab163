// Stand-in for the support library's AlertDialog: a content view and buttons whose clicks call their listeners.
package android.support.v7.app;

import android.app.Dialog;
import android.content.Context;
import android.content.DialogInterface;
import android.view.View;
import android.widget.Button;
import java.util.HashMap;

public class AlertDialog extends Dialog {
    final HashMap<Integer, Button> mButtons = new HashMap<>();

    public AlertDialog(Context context) { super(context); }

    public void setView(View view) { setContentView(view); }

    public void setButton(int whichButton, CharSequence text, DialogInterface.OnClickListener listener) {
        Button button = new Button(null) {
            @Override public boolean performClick() { listener.onClick(AlertDialog.this, whichButton); return true; }
        };
        button.setText(text);
        mButtons.put(whichButton, button);
    }

    public Button getButton(int whichButton) { return mButtons.get(whichButton); }
}
