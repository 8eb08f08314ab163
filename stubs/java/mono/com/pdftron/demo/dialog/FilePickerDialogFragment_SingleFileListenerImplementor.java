// Stand-in for the Java class Android's build generates for FilePickerDialogFragment.ISingleFileListenerImplementor: hands each call to the runtime.
// (mono.com.pdftron.demo.dialog.FilePickerDialogFragment_SingleFileListenerImplementor): it hands each call to the runtime's dispatch, mono.android.Runtime.invoke.
package mono.com.pdftron.demo.dialog;

import com.pdftron.demo.dialog.FilePickerDialogFragment;
import com.pdftron.pdf.model.FileInfo;

public class FilePickerDialogFragment_SingleFileListenerImplementor implements FilePickerDialogFragment.SingleFileListener {
    public void onSingleFileSelected(int p0, FileInfo p1) {
        mono.android.Runtime.invoke(this, "onSingleFileSelected", "(ILcom/pdftron/pdf/model/FileInfo;)V", new Object[] { p0, p1 });
    }
}
