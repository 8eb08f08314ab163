// Stand-in for the demo's FilesViewModel: holds the files the browser shows, in display order.
package com.pdftron.demo.browser;

import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;

public class FilesViewModel {
    final ArrayList<FileInfo> mFiles = new ArrayList<>();
}
