// Stand-in for the Java class Android's build generates for ImportWebpageUrlSelectorDialogFragment.IOnLinkSelectedListenerImplementor: hands each call to the runtime.
// (mono.com.pdftron.demo.dialog.ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListenerImplementor): it hands each call to the runtime's dispatch, mono.android.Runtime.invoke.
package mono.com.pdftron.demo.dialog;

import com.pdftron.demo.dialog.ImportWebpageUrlSelectorDialogFragment;

public class ImportWebpageUrlSelectorDialogFragment_OnLinkSelectedListenerImplementor implements ImportWebpageUrlSelectorDialogFragment.OnLinkSelectedListener {
    public void linkSelected(String p0) {
        mono.android.Runtime.invoke(this, "linkSelected", "(Ljava/lang/String;)V", new Object[] { p0 });
    }
}
