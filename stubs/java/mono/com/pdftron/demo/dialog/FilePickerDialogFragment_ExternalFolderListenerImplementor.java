// Stand-in for the Java class Android's build generates for FilePickerDialogFragment.IExternalFolderListenerImplementor: hands each call to the runtime.
// (mono.com.pdftron.demo.dialog.FilePickerDialogFragment_ExternalFolderListenerImplementor): it hands each call to the runtime's dispatch, mono.android.Runtime.invoke.
package mono.com.pdftron.demo.dialog;

import com.pdftron.demo.dialog.FilePickerDialogFragment;
import com.pdftron.pdf.model.ExternalFileInfo;

public class FilePickerDialogFragment_ExternalFolderListenerImplementor implements FilePickerDialogFragment.ExternalFolderListener {
    public void onExternalFolderSelected(int p0, Object p1, ExternalFileInfo p2) {
        mono.android.Runtime.invoke(this, "onExternalFolderSelected", "(ILjava/lang/Object;Lcom/pdftron/pdf/model/ExternalFileInfo;)V", new Object[] { p0, p1, p2 });
    }
}
