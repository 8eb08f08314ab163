// Stand-in for the bound Java library's com.pdftron.demo.dialog.ImportWebpageUrlSelectorDialogFragment, doing its work in memory from what it is handed.
package com.pdftron.demo.dialog;

import android.app.Dialog;
import android.content.DialogInterface;
import android.os.Bundle;
import android.support.design.widget.TextInputEditText;
import android.support.v4.app.DialogFragment;
import android.support.v7.app.AlertDialog;

/**
 * Stand-in for the demo's ImportWebpageUrlSelectorDialogFragment: its dialog's text field takes a
 * web page's URL; the positive button hands the URL typed (trimmed) to the listener, unless empty.
 */
public class ImportWebpageUrlSelectorDialogFragment extends DialogFragment {
    public interface OnLinkSelectedListener {
        void linkSelected(String link);
    }

    OnLinkSelectedListener mListener;
    final TextInputEditText mUrlField = new TextInputEditText(null);

    public static ImportWebpageUrlSelectorDialogFragment newInstance() { return new ImportWebpageUrlSelectorDialogFragment(); }

    public void setOnLinkSelectedListener(OnLinkSelectedListener listener) { mListener = listener; }

    @Override
    public Dialog onCreateDialog(Bundle savedInstanceState) {
        AlertDialog dialog = new AlertDialog(null);
        dialog.setView(mUrlField);
        dialog.setButton(DialogInterface.BUTTON_POSITIVE, "OK", (d, which) -> {
            String url = mUrlField.getText().toString().trim();
            if (!url.isEmpty() && mListener != null)
                mListener.linkSelected(url);
            dismiss();
        });
        return dialog;
    }
}
