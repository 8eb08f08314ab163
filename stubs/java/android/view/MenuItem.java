package android.view;

/** Stand-in for android.view.MenuItem: an id and a checked mark. */
public interface MenuItem {
    int getItemId();

    MenuItem setChecked(boolean checked);
}
