package mono.com.pdftron.demo.utils;

import com.pdftron.demo.utils.FileListFilter;
import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;

/** Stand-in for the Java class Android's build generates for FileListFilter.IFilterPublishListenerImplementor: hands each call to the runtime. */
public class FileListFilter_FilterPublishListenerImplementor implements FileListFilter.FilterPublishListener {
    public void onFilterResultsPublished(ArrayList<FileInfo> p0, int p1) {
        mono.android.Runtime.invoke(this, "onFilterResultsPublished", "(Ljava/util/ArrayList;I)V", new Object[] { p0, p1 });
    }
}
