// Stand-in for the viewer library's ViewerConfig: the settings a reader activity is started with.
package com.pdftron.pdf.config;

import android.os.Parcelable;

public class ViewerConfig implements Parcelable {
}
