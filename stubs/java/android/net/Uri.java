package android.net;

/** Stand-in for android.net.Uri: an immutable URI string. */
public final class Uri {
    final String mText;

    Uri(String text) { mText = text; }

    public static Uri parse(String text) { return new Uri(text); }

    @Override public String toString() { return mText; }
}
