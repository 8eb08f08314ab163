// Stand-in for Android's android.view.ViewGroup.
package android.view;

import android.content.Context;
import android.util.AttributeSet;

public abstract class ViewGroup extends View {
	public ViewGroup (Context context) { super (context); }

	public ViewGroup (Context context, AttributeSet attrs, int defStyle) { super (context); }
}
