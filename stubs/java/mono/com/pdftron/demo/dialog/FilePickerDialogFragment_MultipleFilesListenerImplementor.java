// Stand-in for the Java class Android's build generates for FilePickerDialogFragment.IMultipleFilesListenerImplementor: hands each call to the runtime.
// (mono.com.pdftron.demo.dialog.FilePickerDialogFragment_MultipleFilesListenerImplementor): it hands each call to the runtime's dispatch, mono.android.Runtime.invoke.
package mono.com.pdftron.demo.dialog;

import com.pdftron.demo.dialog.FilePickerDialogFragment;
import com.pdftron.pdf.model.FileInfo;
import java.util.ArrayList;

public class FilePickerDialogFragment_MultipleFilesListenerImplementor implements FilePickerDialogFragment.MultipleFilesListener {
    public void onMultipleFilesSelected(int p0, ArrayList<FileInfo> p1) {
        mono.android.Runtime.invoke(this, "onMultipleFilesSelected", "(ILjava/util/ArrayList;)V", new Object[] { p0, p1 });
    }
}
