// Stand-in for the bound Java library's com.pdftron.pdf.config.ViewerConfig, doing its work in memory from what it is handed.
package com.pdftron.pdf.config;

import android.os.Parcelable;

/** Stand-in for the viewer library's ViewerConfig: the settings a reader activity is started with. */
public class ViewerConfig implements Parcelable {
}
