package com.pdftron.pdf.utils;

/** Stand-in for the viewer library's RecentFilesManager: the app's one list of recent files. */
public class RecentFilesManager extends FileInfoManager {
    static final RecentFilesManager INSTANCE = new RecentFilesManager();

    public static RecentFilesManager getInstance() { return INSTANCE; }
}
