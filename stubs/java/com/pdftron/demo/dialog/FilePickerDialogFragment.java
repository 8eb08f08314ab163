// Stand-in for the bound Java library's com.pdftron.demo.dialog.FilePickerDialogFragment, doing its work in memory from what it is handed.
package com.pdftron.demo.dialog;

import android.app.Dialog;
import android.content.DialogInterface;
import android.net.Uri;
import android.os.Bundle;
import android.os.Parcelable;
import android.support.v4.app.DialogFragment;
import android.support.v7.app.AlertDialog;
import android.support.v7.widget.RecyclerView;
import android.support.v7.widget.Toolbar;
import android.view.Menu;
import android.view.MenuItem;
import android.view.View;
import android.widget.TextView;
import com.github.clans.fab.FloatingActionButton;
import com.pdftron.pdf.model.ExternalFileInfo;
import com.pdftron.pdf.model.FileInfo;
import com.pdftron.pdf.utils.CustomAsyncTask;
import com.pdftron.pdf.utils.FavoriteFilesManager;
import com.pdftron.pdf.utils.FileInfoManager;
import com.pdftron.pdf.utils.RecentFilesManager;
import com.pdftron.pdf.widget.ContentLoadingRelativeLayout;
import java.io.File;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.LinkedHashSet;
import java.util.List;

/**
 * Stand-in for the demo's FilePickerDialogFragment. It lists a local folder (VIEW_MODE_LOCAL: its
 * subfolders, then the files that canAdd takes, each by name), a Uri location (VIEW_MODE_EXTERNAL) or
 * the recent or favourite files; clicking a folder goes into it, clicking a file chooses it (again:
 * unchooses; with no MultipleFilesListener a new choice replaces the old). The dialog's positive
 * button hands the choice to the listener; with a Local- or ExternalFolderListener set the picker
 * picks the current folder instead. Its toolbar's menu items have the view modes as ids. A picker
 * given no location starts where the last one confirmed (saveLastAccessLocation) for its kind.
 */
public class FilePickerDialogFragment extends DialogFragment implements Toolbar.OnMenuItemClickListener {
    protected static final int DIALOG_MODE_FILES = 0;
    protected static final int DIALOG_MODE_FOLDERS = 1;
    protected static final String DIALOG_TITLE = "dialog_title";
    protected static final String REQUEST_CODE = "request_code";
    protected static final String REQUEST_CUSTOM_PARCELABLE_DATA = "request_custom_parcelable_data";
    protected static final String REQUEST_CUSTOM_STRING_DATA = "request_custom_string_data";
    protected static final String STARTUP_FILE_PATH = "startup_file_path";
    protected static final String STARTUP_FILE_TYPE = "startup_file_type";
    protected static final String STARTUP_FOR_APPEND = "startup_for_append";
    public static final int VIEW_MODE_RECENT = 0;
    public static final int VIEW_MODE_FAVORITE = 1;
    public static final int VIEW_MODE_LOCAL = 2;
    public static final int VIEW_MODE_EXTERNAL = 3;
    static final int FILE_TYPE_FOLDER = 1, FILE_TYPE_FILE = 2;

    public interface SingleFileListener {
        void onSingleFileSelected(int requestCode, FileInfo file);
    }

    public interface MultipleFilesListener {
        void onMultipleFilesSelected(int requestCode, ArrayList<FileInfo> files);
    }

    public interface LocalFolderListener {
        void onLocalFolderSelected(int requestCode, Object customData, File folder);
    }

    public interface ExternalFolderListener {
        void onExternalFolderSelected(int requestCode, Object customData, ExternalFileInfo folder);
    }

    // The last location confirmed, by kind of picker (files, folders): view mode and path or Uri.
    static final int[] sLastViewMode = { VIEW_MODE_LOCAL, VIEW_MODE_LOCAL };
    static final String[] sLastLocation = new String[2];

    protected ExternalFileInfo mCurrentExternalFolder;
    protected File mCurrentFolder;
    protected Parcelable mCustomParcelable;
    protected String mCustomString;
    protected int mDialogMode = DIALOG_MODE_FILES;
    protected int mDialogTitle;
    protected TextView mEmptyView = new TextView(null);
    protected ArrayList<ExternalFileInfo> mExternalFileList = new ArrayList<>();
    protected ArrayList<ExternalFileInfo> mExternalRoots = new ArrayList<>();
    protected FloatingActionButton mFab = new FloatingActionButton(null);
    protected ArrayList<FileInfo> mFileInfoList = new ArrayList<>();
    protected ArrayList<FileInfo> mFileInfoSelectedList = new ArrayList<>();
    protected Object mFileListLock = new Object();
    protected boolean mIsForAppend;
    protected CustomAsyncTask<Void, Void, Void> mPopulateFileListTask;
    protected ContentLoadingRelativeLayout mProgressBarLayout;
    protected int mRequestCode;
    protected LinkedHashSet<Object> mSelectedFiles = new LinkedHashSet<>();
    protected HashMap<String, Integer> mSelectedFoldersToFileCount = new HashMap<>();
    protected Toolbar mToolbar = new Toolbar(null);
    protected int mViewMode = VIEW_MODE_LOCAL;
    SingleFileListener mSingleFileListener;
    MultipleFilesListener mMultipleFilesListener;
    LocalFolderListener mLocalFolderListener;
    ExternalFolderListener mExternalFolderListener;

    public FilePickerDialogFragment() {
        String[] titles = { "Recent", "Favorites", "Folders", "External" };
        for (int mode = VIEW_MODE_RECENT; mode <= VIEW_MODE_EXTERNAL; mode++)
            mToolbar.getMenu().add(0, mode, mode, titles[mode]);
    }

    public static FilePickerDialogFragment newInstance(int requestCode, File folder) { return newInstance(requestCode, 0, folder); }

    public static FilePickerDialogFragment newInstance(int requestCode, Uri location) { return newInstance(requestCode, 0, location); }

    public static FilePickerDialogFragment newInstance(int requestCode, int title, File folder) { return newInstance(requestCode, title, folder, null, null); }

    public static FilePickerDialogFragment newInstance(int requestCode, int title, Uri location) { return newInstance(requestCode, title, null, location, null); }

    public static FilePickerDialogFragment newInstance(int requestCode, int title, File folder, Uri location, Object customData) {
        return newInstance(requestCode, title, folder, location, customData, false);
    }

    public static FilePickerDialogFragment newInstance(int requestCode, int title, File folder, Uri location, Object customData, boolean forAppend) {
        FilePickerDialogFragment f = new FilePickerDialogFragment();
        f.setArguments(buildBundle(requestCode, title, folder, location, customData, forAppend));
        return f;
    }

    // The start is the folder's path (type VIEW_MODE_LOCAL) or else the Uri's text (VIEW_MODE_EXTERNAL).
    public static Bundle buildBundle(int requestCode, int title, File folder, Uri location, Object customData, boolean forAppend) {
        Bundle b = new Bundle();
        b.putInt(REQUEST_CODE, requestCode);
        b.putInt(DIALOG_TITLE, title);
        if (folder != null || location != null) {
            b.putString(STARTUP_FILE_PATH, folder != null ? folder.getAbsolutePath() : location.toString());
            b.putInt(STARTUP_FILE_TYPE, folder != null ? VIEW_MODE_LOCAL : VIEW_MODE_EXTERNAL);
        }
        if (customData instanceof Parcelable)
            b.putParcelable(REQUEST_CUSTOM_PARCELABLE_DATA, (Parcelable) customData);
        else if (customData instanceof String)
            b.putString(REQUEST_CUSTOM_STRING_DATA, (String) customData);
        b.putBoolean(STARTUP_FOR_APPEND, forAppend);
        return b;
    }

    @Override
    public void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        Bundle args = getArguments();
        mRequestCode = args.getInt(REQUEST_CODE);
        mDialogTitle = args.getInt(DIALOG_TITLE);
        mCustomParcelable = args.getParcelable(REQUEST_CUSTOM_PARCELABLE_DATA);
        mCustomString = args.getString(REQUEST_CUSTOM_STRING_DATA);
        mIsForAppend = args.getBoolean(STARTUP_FOR_APPEND);
        String location = args.getString(STARTUP_FILE_PATH);
        mViewMode = location != null ? args.getInt(STARTUP_FILE_TYPE) : sLastViewMode[mDialogMode];
        if (location == null)
            location = sLastLocation[mDialogMode];
        if (location != null && mViewMode == VIEW_MODE_EXTERNAL)
            mCurrentExternalFolder = new ExternalFileInfo(Uri.parse(location));
        else if (location != null)
            mCurrentFolder = new File(location);
        refreshFileInfoList();
    }

    @Override
    public Dialog onCreateDialog(Bundle savedInstanceState) {
        AlertDialog dialog = new AlertDialog(null);
        dialog.setView(mEmptyView);
        dialog.setButton(DialogInterface.BUTTON_POSITIVE, "OK", (d, which) -> confirm());
        updateToolbarMenu(mToolbar.getMenu());
        updateTitle();
        return dialog;
    }

    void confirm() {
        Object customData = mCustomParcelable != null ? mCustomParcelable : mCustomString;
        ArrayList<FileInfo> files = new ArrayList<>();
        for (Object o : mSelectedFiles)
            if (o instanceof FileInfo)
                files.add((FileInfo) o);
        if (mDialogMode == DIALOG_MODE_FOLDERS && mViewMode == VIEW_MODE_EXTERNAL) {
            if (mExternalFolderListener != null && mCurrentExternalFolder != null)
                mExternalFolderListener.onExternalFolderSelected(mRequestCode, customData, mCurrentExternalFolder);
        } else if (mDialogMode == DIALOG_MODE_FOLDERS) {
            if (mLocalFolderListener != null && mCurrentFolder != null)
                mLocalFolderListener.onLocalFolderSelected(mRequestCode, customData, mCurrentFolder);
        } else if (!files.isEmpty() && mMultipleFilesListener != null) {
            mMultipleFilesListener.onMultipleFilesSelected(mRequestCode, files);
        } else if (!files.isEmpty() && mSingleFileListener != null) {
            mSingleFileListener.onSingleFileSelected(mRequestCode, files.get(0));
        }
        String location = buildPath();
        if (!location.isEmpty())
            saveLastAccessLocation(mDialogMode == DIALOG_MODE_FOLDERS, mViewMode, location);
        dismiss();
    }

    protected void saveLastAccessLocation(boolean forFolders, int viewMode, String location) {
        int kind = forFolders ? DIALOG_MODE_FOLDERS : DIALOG_MODE_FILES;
        sLastViewMode[kind] = viewMode;
        sLastLocation[kind] = location;
    }

    public void setSingleFileListener(SingleFileListener listener) { mSingleFileListener = listener; }

    public void setMultipleFilesListener(MultipleFilesListener listener) { mMultipleFilesListener = listener; }

    public void setLocalFolderListener(LocalFolderListener listener) { mLocalFolderListener = listener; updateDialogMode(); }

    public void setExternalFolderListener(ExternalFolderListener listener) { mExternalFolderListener = listener; updateDialogMode(); }

    void updateDialogMode() {
        mDialogMode = mLocalFolderListener != null || mExternalFolderListener != null ? DIALOG_MODE_FOLDERS : DIALOG_MODE_FILES;
    }

    protected FileInfoManager getRecentFilesManager() { return RecentFilesManager.getInstance(); }

    protected FileInfoManager getFavoriteFilesManager() { return FavoriteFilesManager.getInstance(); }

    // A file may be chosen when it is a file that exists; when appending, only a PDF.
    protected boolean canAdd(FileInfo file) {
        File f = file.getFile();
        return f.isFile() && (!mIsForAppend || f.getName().toLowerCase().endsWith(".pdf"));
    }

    protected void refreshFileInfoList() {
        if (mViewMode == VIEW_MODE_RECENT || mViewMode == VIEW_MODE_FAVORITE) {
            mPopulateFileListTask = mViewMode == VIEW_MODE_RECENT ? new PopulateRecentFileListTask() : new PopulateFavoriteFileListTask();
            mPopulateFileListTask.execute();
        } else if (mViewMode == VIEW_MODE_EXTERNAL) {
            onPopulateSdFilesTaskStarted();
            onPopulateSdFilesTaskFinished();
        } else {
            onPopulateFolderTaskStarted();
            onPopulateFolderTaskProgressUpdated(mCurrentFolder);
            onPopulateFolderTaskFinished();
        }
    }

    public void onPopulateFolderTaskStarted() {
        synchronized (mFileListLock) {
            mFileInfoList.clear();
        }
    }

    // Lists the folder: its subfolders and, when picking files, the files canAdd takes.
    public void onPopulateFolderTaskProgressUpdated(File folder) {
        File[] entries = folder == null ? null : folder.listFiles();
        if (entries == null)
            return;
        synchronized (mFileListLock) {
            for (File f : entries) {
                FileInfo info = new FileInfo(f.isDirectory() ? FILE_TYPE_FOLDER : FILE_TYPE_FILE, f);
                if (f.isDirectory() || mDialogMode == DIALOG_MODE_FILES && canAdd(info))
                    mFileInfoList.add(info);
            }
        }
    }

    public void onPopulateFolderTaskFinished() {
        synchronized (mFileListLock) {
            mFileInfoList.sort((a, b) -> a.getFile().isDirectory() != b.getFile().isDirectory() ? (a.getFile().isDirectory() ? -1 : 1)
                    : a.getFileName().compareToIgnoreCase(b.getFileName()));
        }
        listed();
    }

    void listed() {
        remakeItemChoices(mFileInfoList);
        mEmptyView.setText(mFileInfoList.isEmpty() ? "No files" : "");
        updateTitle();
    }

    public void onPopulateSdFilesTaskStarted() {
        synchronized (mFileListLock) {
            mExternalFileList.clear();
        }
    }

    public void onPopulateSdFilesTaskProgressUpdated(List<ExternalFileInfo> files) {
        synchronized (mFileListLock) {
            mExternalFileList.addAll(files);
        }
    }

    // A file found in a folder under a root: the root is known from now on, the file is listed.
    public void onPopulateSdFilesTaskProgressUpdated(ExternalFileInfo root, ExternalFileInfo folder, ExternalFileInfo file) {
        synchronized (mFileListLock) {
            if (!mExternalRoots.contains(root))
                mExternalRoots.add(root);
            mExternalFileList.add(file);
        }
    }

    public void onPopulateSdFilesTaskFinished() {
        remakeExternalItemChoices(mExternalFileList);
        mEmptyView.setText(mExternalFileList.isEmpty() ? "No files" : "");
        updateTitle();
    }

    // The path shown: the current folder's, or the current Uri location's text.
    public String buildPath() {
        if (mViewMode == VIEW_MODE_EXTERNAL)
            return mCurrentExternalFolder == null ? "" : mCurrentExternalFolder.getUri().toString();
        return mViewMode == VIEW_MODE_LOCAL && mCurrentFolder != null ? mCurrentFolder.getAbsolutePath() : "";
    }

    public void updateTitle() { mToolbar.setTitle(buildPath()); }

    public void onCurrentRootRemoved() {
        mCurrentExternalFolder = null;
        synchronized (mFileListLock) {
            mExternalFileList.clear();
        }
        updateTitle();
    }

    public void cancelAllThumbRequests() {
        // Nothing is drawn in the stand-in, so no thumbnail is ever requested.
    }

    protected void handleItemClick(RecyclerView recyclerView, View view, int position, long id) {
        if (mViewMode == VIEW_MODE_EXTERNAL) {
            mCurrentExternalFolder = mExternalFileList.get(position);
            refreshFileInfoList();
            return;
        }
        FileInfo info = mFileInfoList.get(position);
        if (info.getFile().isDirectory()) {
            mCurrentFolder = info.getFile();
            mViewMode = VIEW_MODE_LOCAL;
            refreshFileInfoList();
        } else if (canAdd(info)) {
            adjustItemChoices(position, info);
        }
    }

    protected void adjustItemChoices(int position, FileInfo file) {
        if (!mSelectedFiles.removeIf(o -> samePath(o, file))) {
            if (mMultipleFilesListener == null)
                mSelectedFiles.clear();
            mSelectedFiles.add(file);
        }
        mSelectedFoldersToFileCount.clear();
        for (Object o : mSelectedFiles)
            if (o instanceof FileInfo)
                mSelectedFoldersToFileCount.merge(((FileInfo) o).getFile().getParent(), 1, Integer::sum);
        remakeItemChoices(mFileInfoList);
    }

    protected void adjustExternalItemChoices(int position, ExternalFileInfo file) {
        if (!mSelectedFiles.remove(file))
            mSelectedFiles.add(file);
        remakeExternalItemChoices(mExternalFileList);
    }

    // A chosen file is known by its path, whichever FileInfo stands for it.
    static boolean samePath(Object o, FileInfo file) {
        return o instanceof FileInfo && ((FileInfo) o).getAbsolutePath().equals(file.getAbsolutePath());
    }

    // The listed files that are chosen (matched by path).
    protected void remakeItemChoices(ArrayList<FileInfo> files) {
        mFileInfoSelectedList.clear();
        for (FileInfo f : files)
            for (Object o : mSelectedFiles)
                if (samePath(o, f))
                    mFileInfoSelectedList.add(f);
    }

    // Chosen external files are kept only while they are listed.
    protected void remakeExternalItemChoices(ArrayList<ExternalFileInfo> files) {
        mSelectedFiles.removeIf(o -> o instanceof ExternalFileInfo && !files.contains(o));
    }

    @Override
    public boolean onMenuItemClick(MenuItem item) {
        int mode = item.getItemId();
        if (mode < VIEW_MODE_RECENT || mode > VIEW_MODE_EXTERNAL)
            return false;
        mViewMode = mode;
        refreshFileInfoList();
        updateToolbarMenu(mToolbar.getMenu());
        return true;
    }

    protected void updateToolbarMenu(Menu menu) {
        for (int i = 0; i < menu.size(); i++)
            menu.getItem(i).setChecked(menu.getItem(i).getItemId() == mViewMode);
    }

    void populateFrom(FileInfoManager manager) {
        synchronized (mFileListLock) {
            mFileInfoList.clear();
            for (FileInfo f : manager.getFiles(null))
                if (mDialogMode == DIALOG_MODE_FILES ? canAdd(f) : f.getFile().isDirectory())
                    mFileInfoList.add(f);
        }
    }

    protected class PopulateRecentFileListTask extends CustomAsyncTask<Void, Void, Void> {
        @Override
        protected Void doInBackground(Void... params) { populateFrom(getRecentFilesManager()); return null; }

        @Override
        protected void onPostExecute(Void result) { listed(); }
    }

    protected class PopulateFavoriteFileListTask extends CustomAsyncTask<Void, Void, Void> {
        @Override
        protected Void doInBackground(Void... params) { populateFrom(getFavoriteFilesManager()); return null; }

        @Override
        protected void onPostExecute(Void result) { listed(); }
    }
}
