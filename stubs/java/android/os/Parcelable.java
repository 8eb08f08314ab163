package android.os;

/** Stand-in for android.os.Parcelable: marks objects that may travel in a Bundle. */
public interface Parcelable {
}
