// Stand-in for the support library's Toolbar: a title and a menu of items (kept in the order added).
package android.support.v7.widget;

import android.content.Context;
import android.view.Menu;
import android.view.MenuItem;
import android.view.ViewGroup;
import java.util.ArrayList;

public class Toolbar extends ViewGroup {
    public interface OnMenuItemClickListener {
        boolean onMenuItemClick(MenuItem item);
    }

    static class Item implements MenuItem {
        final int mId;
        boolean mChecked;

        Item(int id) { mId = id; }

        public int getItemId() { return mId; }

        public MenuItem setChecked(boolean checked) { mChecked = checked; return this; }
    }

    final ArrayList<MenuItem> mItems = new ArrayList<>();
    final Menu mMenu = new Menu() {
        public MenuItem add(int groupId, int itemId, int order, CharSequence title) {
            MenuItem item = new Item(itemId);
            mItems.add(item);
            return item;
        }

        public int size() { return mItems.size(); }

        public MenuItem getItem(int index) { return mItems.get(index); }
    };
    CharSequence mTitle;

    public Toolbar(Context context) { super(context); }

    public Menu getMenu() { return mMenu; }

    public void setTitle(CharSequence title) { mTitle = title; }
}
