// Stand-in for the Java class Android's build generates for FilePickerDialogFragment.ILocalFolderListenerImplementor: hands each call to the runtime.
// (mono.com.pdftron.demo.dialog.FilePickerDialogFragment_LocalFolderListenerImplementor): it hands each call to the runtime's dispatch, mono.android.Runtime.invoke.
package mono.com.pdftron.demo.dialog;

import com.pdftron.demo.dialog.FilePickerDialogFragment;
import java.io.File;

public class FilePickerDialogFragment_LocalFolderListenerImplementor implements FilePickerDialogFragment.LocalFolderListener {
    public void onLocalFolderSelected(int p0, Object p1, File p2) {
        mono.android.Runtime.invoke(this, "onLocalFolderSelected", "(ILjava/lang/Object;Ljava/io/File;)V", new Object[] { p0, p1, p2 });
    }
}
