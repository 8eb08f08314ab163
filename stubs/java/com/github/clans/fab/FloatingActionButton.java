// Stand-in for the FloatingActionButton library's button (the type only; nothing is drawn).
package com.github.clans.fab;

import android.content.Context;
import android.view.View;

public class FloatingActionButton extends View {
    public FloatingActionButton(Context context) { super(context); }
}
