// Stand-in for the demo's SimpleReaderActivity: each open call starts this activity on the context.
package com.pdftron.demo.app;

import android.content.Context;
import android.net.Uri;
import com.pdftron.pdf.config.ViewerConfig;
import com.pdftron.pdf.controls.DocumentActivity;

public class SimpleReaderActivity extends DocumentActivity {
    public static void open(Context c) { open(c, null); }

    public static void open(Context c, ViewerConfig config) { start(c, SimpleReaderActivity.class, null, 0, null, config); }

    public static void openDocument(Context c, Uri uri) { openDocument(c, uri, null, null); }

    public static void openDocument(Context c, Uri uri, ViewerConfig config) { openDocument(c, uri, null, config); }

    public static void openDocument(Context c, Uri uri, String password) { openDocument(c, uri, password, null); }

    public static void openDocument(Context c, Uri uri, String password, ViewerConfig config) {
        start(c, SimpleReaderActivity.class, uri, 0, password, config);
    }

    public static void openDocument(Context c, int resId) { openDocument(c, resId, null, null); }

    public static void openDocument(Context c, int resId, ViewerConfig config) { openDocument(c, resId, null, config); }

    public static void openDocument(Context c, int resId, String password) { openDocument(c, resId, password, null); }

    public static void openDocument(Context c, int resId, String password, ViewerConfig config) {
        start(c, SimpleReaderActivity.class, null, resId, password, config);
    }
}
