package android.view;

/** Stand-in for android.view.Menu: a list of items. */
public interface Menu {
    MenuItem add(int groupId, int itemId, int order, CharSequence title);

    int size();

    MenuItem getItem(int index);
}
