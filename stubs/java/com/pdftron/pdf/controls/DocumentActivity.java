// Stand-in for the viewer library's DocumentActivity: starts a reader activity for a document.
package com.pdftron.pdf.controls;

import android.content.Context;
import android.content.Intent;
import android.net.Uri;
import com.pdftron.pdf.config.ViewerConfig;

public class DocumentActivity {
    public static final String EXTRA_FILE_RES_ID = "file_res_id";
    public static final String EXTRA_FILE_PASSWORD = "file_password";
    public static final String EXTRA_CONFIG = "viewer_config";

    /** Asks the context to start the activity cls on the document (uri, or raw resource resId), with its password and config. */
    protected static void start(Context context, Class<?> cls, Uri uri, int resId, String password, ViewerConfig config) {
        context.startActivity(new Intent(context, cls).setData(uri).putExtra(EXTRA_FILE_RES_ID, resId)
                .putExtra(EXTRA_FILE_PASSWORD, password).putExtra(EXTRA_CONFIG, config));
    }
}
