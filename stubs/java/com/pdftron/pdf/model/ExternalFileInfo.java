// Stand-in for the viewer library's ExternalFileInfo: a file or folder known by its Uri.
package com.pdftron.pdf.model;

import android.net.Uri;

public class ExternalFileInfo {
    final Uri mUri;

    public ExternalFileInfo(Uri uri) { mUri = uri; }

    public Uri getUri() { return mUri; }
}
