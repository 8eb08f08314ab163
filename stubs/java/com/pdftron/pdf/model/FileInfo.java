// Stand-in for the bound Java library's com.pdftron.pdf.model.FileInfo, doing its work in memory from what it is handed.
package com.pdftron.pdf.model;

import java.io.File;

/** Stand-in for the viewer library's FileInfo: a local file and its type. */
public class FileInfo {
    final int mType;
    final File mFile;

    public FileInfo(int type, File file) { mType = type; mFile = file; }

    public int getType() { return mType; }

    public File getFile() { return mFile; }

    public String getFileName() { return mFile.getName(); }

    public String getAbsolutePath() { return mFile.getAbsolutePath(); }
}
