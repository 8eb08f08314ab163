// Stand-in for the bound Java library's com.pdftron.pdf.model.ExternalFileInfo, doing its work in memory from what it is handed.
package com.pdftron.pdf.model;

import android.net.Uri;

/** Stand-in for the viewer library's ExternalFileInfo: a file or folder known by its Uri. */
public class ExternalFileInfo {
    final Uri mUri;

    public ExternalFileInfo(Uri uri) { mUri = uri; }

    public Uri getUri() { return mUri; }
}
