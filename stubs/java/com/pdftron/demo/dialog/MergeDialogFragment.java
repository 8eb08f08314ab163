// Stand-in for the bound Java library's com.pdftron.demo.dialog.MergeDialogFragment, doing its work in memory from what it is handed.
package com.pdftron.demo.dialog;

import android.app.Dialog;
import android.content.DialogInterface;
import android.os.Bundle;
import android.support.design.widget.TextInputEditText;
import android.support.v4.app.DialogFragment;
import android.support.v7.app.AlertDialog;
import android.support.v7.widget.Toolbar;
import android.view.MenuItem;
import android.widget.TextView;
import com.pdftron.demo.utils.FileListFilter;
import com.pdftron.pdf.model.FileInfo;
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.util.ArrayList;

/**
 * Stand-in for the demo's MergeDialogFragment. It lists the files to merge (those of its arguments,
 * then those picked through a FilePickerDialogFragment), each existing file once. Its dialog's text
 * field takes the output name; the positive button hands the listener the files in order, where a
 * file that isn't a PDF is replaced by a temporary PDF made from it (the stand-in copies its bytes),
 * the temporary files, and the name. Toolbar item MENU_REMOVE (1) removes the selected files: the
 * one whose info was shown last.
 */
public class MergeDialogFragment extends DialogFragment implements Toolbar.OnMenuItemClickListener, FilePickerDialogFragment.MultipleFilesListener {
    protected static final String BUNDLE_FILE_NAMES = "file_names";
    protected static final String BUNDLE_FILE_PATHS = "file_paths";
    protected static final String BUNDLE_FILE_TYPES = "file_types";
    protected static final String BUNDLE_SCREEN_ID = "screen_id";
    protected static final int SELECT_FILE_REQUEST = 0;
    static final int MENU_REMOVE = 1;

    public interface MergeDialogFragmentListener {
        void onMergeConfirmed(ArrayList<FileInfo> filesToMerge, ArrayList<FileInfo> filesToDelete, String title);
    }

    protected ArrayList<FileInfo> mFileList = new ArrayList<>();
    protected int mInitialNumInvalid;
    protected ArrayList<FileInfo> mSelectedFileList = new ArrayList<>();
    protected ArrayList<FileInfo> mTempFileList = new ArrayList<>();
    int mScreenId;
    int mSpanCount = 1;
    MergeDialogFragmentListener mListener;
    final TextInputEditText mNameField = new TextInputEditText(null);
    final TextView mInfoView = new TextView(null);
    final TextView mEmptyView = new TextView(null);

    public static MergeDialogFragment newInstance(ArrayList<FileInfo> files, int screenId) {
        ArrayList<Integer> types = new ArrayList<>();
        ArrayList<String> paths = new ArrayList<>(), names = new ArrayList<>();
        for (FileInfo f : files) {
            types.add(f.getType());
            paths.add(f.getAbsolutePath());
            names.add(f.getFileName());
        }
        Bundle b = new Bundle();
        b.putIntegerArrayList(BUNDLE_FILE_TYPES, types);
        b.putStringArrayList(BUNDLE_FILE_PATHS, paths);
        b.putStringArrayList(BUNDLE_FILE_NAMES, names);
        b.putInt(BUNDLE_SCREEN_ID, screenId);
        MergeDialogFragment f = new MergeDialogFragment();
        f.setArguments(b);
        return f;
    }

    public void initParams(MergeDialogFragmentListener listener) { mListener = listener; }

    @Override
    public void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        Bundle args = getArguments();
        mScreenId = args.getInt(BUNDLE_SCREEN_ID);
        addInitialFiles(args.getIntegerArrayList(BUNDLE_FILE_TYPES), args.getStringArrayList(BUNDLE_FILE_PATHS), args.getStringArrayList(BUNDLE_FILE_NAMES));
    }

    // names are the files' names as the caller showed them; each file is known by its path here.
    protected void addInitialFiles(ArrayList<Integer> types, ArrayList<String> paths, ArrayList<String> names) {
        for (int i = 0; i < paths.size(); i++) {
            FileInfo f = new FileInfo(types.get(i), new File(paths.get(i)));
            if (canAddFile(f))
                mFileList.add(f);
            else
                mInitialNumInvalid++;
        }
    }

    protected boolean canAddFile(FileInfo file) { return canAddFile(file, true); }

    // An existing file can be added; with checkRepeat, only if the list doesn't have it yet.
    protected boolean canAddFile(FileInfo file, boolean checkRepeat) {
        if (!file.getFile().isFile())
            return false;
        if (checkRepeat)
            for (FileInfo f : mFileList)
                if (FilePickerDialogFragment.samePath(f, file))
                    return false;
        return true;
    }

    @Override
    public void onMultipleFilesSelected(int requestCode, ArrayList<FileInfo> files) {
        if (requestCode != SELECT_FILE_REQUEST)
            return;
        for (FileInfo f : files)
            if (canAddFile(f))
                mFileList.add(f);
    }

    // Opens a file picker, at the folder of the last file listed, whose choice comes back here.
    protected void handleAddDocument() {
        File last = mFileList.isEmpty() ? null : mFileList.get(mFileList.size() - 1).getFile().getParentFile();
        FilePickerDialogFragment picker = FilePickerDialogFragment.newInstance(SELECT_FILE_REQUEST, last);
        picker.setMultipleFilesListener(this);
        picker.show();
    }

    @Override
    public Dialog onCreateDialog(Bundle savedInstanceState) {
        AlertDialog dialog = new AlertDialog(null);
        dialog.setView(mNameField);
        dialog.setButton(DialogInterface.BUTTON_POSITIVE, "Merge", (d, which) -> confirm());
        return dialog;
    }

    void confirm() {
        if (mListener != null) {
            ArrayList<FileInfo> toMerge = new ArrayList<>();
            for (FileInfo f : mFileList)
                toMerge.add(f.getFileName().toLowerCase().endsWith(".pdf") ? f : tempPdf(f));
            mListener.onMergeConfirmed(toMerge, new ArrayList<>(mTempFileList), mNameField.getText().toString());
        }
        dismiss();
    }

    FileInfo tempPdf(FileInfo file) {
        try {
            File temp = File.createTempFile("merge_" + file.getFileName(), ".pdf");
            Files.copy(file.getFile().toPath(), temp.toPath(), StandardCopyOption.REPLACE_EXISTING);
            FileInfo info = new FileInfo(file.getType(), temp);
            mTempFileList.add(info);
            return info;
        } catch (IOException e) {
            throw new RuntimeException(e);
        }
    }

    @Override
    public boolean onMenuItemClick(MenuItem item) {
        if (item.getItemId() != MENU_REMOVE)
            return false;
        mFileList.removeAll(mSelectedFileList);
        mSelectedFileList.clear();
        return true;
    }

    // The file at position is the selected one; its name and size are shown.
    public void onShowFileInfo(int position) {
        FileInfo f = mFileList.get(position);
        mSelectedFileList.clear();
        mSelectedFileList.add(f);
        mInfoView.setText(f.getFileName() + ", " + f.getFile().length() + " bytes");
    }

    // The files moved, so the selection (made by position) no longer holds.
    public void onFilesReordered() { mSelectedFileList.clear(); }

    public void updateSpanCount(int count) { mSpanCount = count; }

    public void onFilterResultsPublished(int resultCode) {
        mEmptyView.setText(resultCode == FileListFilter.FILTER_RESULT_SUCCESS ? "" : "No matching files");
    }
}
