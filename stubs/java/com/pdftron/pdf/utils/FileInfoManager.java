// Stand-in for the viewer library's FileInfoManager: a list of files (recent or favourite) kept in memory.
package com.pdftron.pdf.utils;

import android.content.Context;
import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;
import java.util.List;

public class FileInfoManager {
    final ArrayList<FileInfo> mFiles = new ArrayList<>();

    public void addFile(Context context, FileInfo file) { mFiles.removeIf(f -> f.getAbsolutePath().equals(file.getAbsolutePath())); mFiles.add(0, file); }

    public List<FileInfo> getFiles(Context context) { return new ArrayList<>(mFiles); }
}
