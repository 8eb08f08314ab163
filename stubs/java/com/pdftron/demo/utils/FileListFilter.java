// Stand-in for the bound Java library's com.pdftron.demo.utils.FileListFilter, doing its work in memory from what it is handed.
package com.pdftron.demo.utils;

import android.content.Context;
import android.widget.Filter;
import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

/**
 * Stand-in for the demo's FileListFilter: keeps the files whose names contain the text (ignoring case)
 * and whose file type, told by the name's extension, is enabled. File types: 0 PDF (pdf),
 * 1 Office (doc docx ppt pptx xls xlsx), 2 image (jpg jpeg png bmp gif); files of other types never pass.
 * The settings key of type t is "file_type_" + t + suffix (a boolean; enabled when absent).
 */
public class FileListFilter extends Filter {
    public static final int FILTER_RESULT_SUCCESS = 0;
    public static final int FILTER_RESULT_EMPTY_ORIGINAL_LIST = 1;
    public static final int FILTER_RESULT_NO_STRING_MATCH = 2;
    public static final int FILTER_RESULT_NO_ITEMS_OF_SELECTED_FILE_TYPES = 3;

    public interface FilterPublishListener {
        void onFilterResultsPublished(ArrayList<FileInfo> files, int resultCode);
    }

    static final List<List<String>> EXTENSIONS = Arrays.asList(Arrays.asList("pdf"),
            Arrays.asList("doc", "docx", "ppt", "pptx", "xls", "xlsx"), Arrays.asList("jpg", "jpeg", "png", "bmp", "gif"));

    final List<FileInfo> mOriginal;
    final FilterPublishListener mListener;
    final Object mLock;
    final boolean[] mEnabled = { true, true, true };
    int mResultCode;

    public FileListFilter(List<FileInfo> files, FilterPublishListener listener, Object lock) {
        mOriginal = files;
        mListener = listener;
        mLock = lock;
    }

    public void setFileTypeEnabledInFilter(int fileType, boolean enabled) { mEnabled[fileType] = enabled; }

    public void setFileTypeEnabledInFilterFromSettings(Context context, String settingsSuffix) {
        for (int t = 0; t < mEnabled.length; t++)
            mEnabled[t] = context.getSetting("file_type_" + t + settingsSuffix, true);
    }

    static int fileType(String name) {
        int dot = name.lastIndexOf('.');
        if (dot < 0) return -1;
        for (int t = 0; t < EXTENSIONS.size(); t++)
            if (EXTENSIONS.get(t).contains(name.substring(dot + 1))) return t;
        return -1;
    }

    @Override
    protected FilterResults performFiltering(CharSequence constraint) {
        String text = constraint == null ? "" : constraint.toString().toLowerCase();
        ArrayList<FileInfo> found = new ArrayList<>();
        boolean ofEnabledType = false;
        synchronized (mLock) {
            for (FileInfo f : mOriginal) {
                String name = f.getFileName().toLowerCase();
                int t = fileType(name);
                if (t < 0 || !mEnabled[t]) continue;
                ofEnabledType = true;
                if (name.contains(text)) found.add(f);
            }
            mResultCode = mOriginal.isEmpty() ? FILTER_RESULT_EMPTY_ORIGINAL_LIST
                    : !ofEnabledType ? FILTER_RESULT_NO_ITEMS_OF_SELECTED_FILE_TYPES
                    : found.isEmpty() ? FILTER_RESULT_NO_STRING_MATCH : FILTER_RESULT_SUCCESS;
        }
        FilterResults results = new FilterResults();
        results.values = found;
        return results;
    }

    @Override
    @SuppressWarnings("unchecked")
    protected void publishResults(CharSequence constraint, FilterResults results) {
        mListener.onFilterResultsPublished((ArrayList<FileInfo>) results.values, mResultCode);
    }
}
