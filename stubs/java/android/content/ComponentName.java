package android.content;

/** Stand-in for android.content.ComponentName: names the class of a component. */
public final class ComponentName {
    final String mClass;

    public ComponentName(Context context, Class<?> cls) { mClass = cls.getName(); }

    public String getClassName() { return mClass; }
}
