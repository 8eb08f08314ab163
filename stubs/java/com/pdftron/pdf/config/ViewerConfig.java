package com.pdftron.pdf.config;

import android.os.Parcelable;

/** Stand-in for the viewer library's ViewerConfig: the settings a reader activity is started with. */
public class ViewerConfig implements Parcelable {
}
