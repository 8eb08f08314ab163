package android.widget;

/** Stand-in for android.widget.Filter: filter() runs performFiltering, then publishResults, at once on the calling thread. */
public abstract class Filter {
    /** Stand-in for android.widget.Filter.FilterResults. */
    public static class FilterResults {
        public Object values;
    }

    protected abstract FilterResults performFiltering(CharSequence constraint);

    protected abstract void publishResults(CharSequence constraint, FilterResults results);

    public final void filter(CharSequence constraint) { publishResults(constraint, performFiltering(constraint)); }
}
