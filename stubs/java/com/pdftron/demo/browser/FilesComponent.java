// Stand-in for the demo's FilesComponent: keeps its view model's files in the comparator's order and its view mode.
package com.pdftron.demo.browser;

import android.arch.lifecycle.LifecycleObserver;
import android.content.Context;
import com.pdftron.pdf.model.FileInfo;
import java.util.Collections;
import java.util.Comparator;
import java.util.List;

public class FilesComponent implements LifecycleObserver {
    public enum UiUpdateEvent {
        EMPTY_LIST, FILTER_FINISHED, FILTER_NO_MATCHES, FILTER_STARTED, LOADING_ERRORED, LOADING_FINISHED,
        LOADING_STARTED, SEARCH_FINISHED, SEARCH_NO_MATCHES, SEARCH_STARTED, SORT_FINISHED, SORT_STARTED
    }

    public enum UserFilterEvent {
        FILTER_NONE, OFF_FILTER_IMAGES, OFF_FILTER_OFFICE, OFF_FILTER_PDF, ON_FILTER_IMAGES, ON_FILTER_OFFICE, ON_FILTER_PDF
    }

    public enum UserUiUpdateEvent { FILTER, REFETCH, REFRESH, SEARCH, SORT }

    final FilesViewModel mViewModel;
    Comparator<FileInfo> mComparator;
    boolean mGridMode;

    public FilesComponent(Context context, FilesViewModel viewModel, FilesUiEventBus eventBus, Comparator<FileInfo> comparator) {
        mViewModel = viewModel;
        mComparator = comparator;
    }

    public void addFile(FileInfo file) {
        List<FileInfo> files = mViewModel.mFiles;
        int i = Collections.binarySearch(files, file, mComparator);
        files.add(i < 0 ? -i - 1 : i, file);
    }

    public void deleteFile(FileInfo file) { mViewModel.mFiles.remove(file); }

    public void setSortMode(Comparator<FileInfo> comparator) {
        mComparator = comparator;
        mViewModel.mFiles.sort(comparator);
    }

    public void setGridMode(boolean grid) { mGridMode = grid; }

    public void enableGridMode() { setGridMode(true); }

    public void enableListMode() { setGridMode(false); }
}
