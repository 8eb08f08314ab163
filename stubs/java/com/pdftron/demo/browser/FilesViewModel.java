// Stand-in for the bound Java library's com.pdftron.demo.browser.FilesViewModel, doing its work in memory from what it is handed.
package com.pdftron.demo.browser;

import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;

/** Stand-in for the demo's FilesViewModel: holds the files the browser shows, in display order. */
public class FilesViewModel {
    final ArrayList<FileInfo> mFiles = new ArrayList<>();
}
