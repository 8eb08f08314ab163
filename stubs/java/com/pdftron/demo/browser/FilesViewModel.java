package com.pdftron.demo.browser;

import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;

/** Stand-in for the demo's FilesViewModel: holds the files the browser shows, in display order. */
public class FilesViewModel {
    final ArrayList<FileInfo> mFiles = new ArrayList<>();
}
