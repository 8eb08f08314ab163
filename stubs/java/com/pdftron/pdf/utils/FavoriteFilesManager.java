package com.pdftron.pdf.utils;

/** Stand-in for the viewer library's FavoriteFilesManager: the app's one list of favourite files. */
public class FavoriteFilesManager extends FileInfoManager {
    static final FavoriteFilesManager INSTANCE = new FavoriteFilesManager();

    public static FavoriteFilesManager getInstance() { return INSTANCE; }
}
