// Stand-in for the floating-action-button library's com.github.clans.fab.FloatingActionButton: nothing is drawn.
package com.github.clans.fab;

import android.content.Context;
import android.view.View;

/** Stand-in for the FloatingActionButton library's button (the type only; nothing is drawn). */
public class FloatingActionButton extends View {
    public FloatingActionButton(Context context) { super(context); }
}
