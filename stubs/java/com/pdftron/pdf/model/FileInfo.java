// Stand-in for the viewer library's FileInfo: a local file and its type.
package com.pdftron.pdf.model;

import java.io.File;

public class FileInfo {
    final int mType;
    final File mFile;

    public FileInfo(int type, File file) { mType = type; mFile = file; }

    public int getType() { return mType; }

    public File getFile() { return mFile; }

    public String getFileName() { return mFile.getName(); }

    public String getAbsolutePath() { return mFile.getAbsolutePath(); }
}
