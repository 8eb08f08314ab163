// Stand-in for android.content.Intent: the component to start, its data and its extras.
package android.content;

import android.net.Uri;
import android.os.Bundle;
import android.os.Parcelable;

public class Intent {
    final ComponentName mComponent;
    Uri mData;
    final Bundle mExtras = new Bundle();

    public Intent(Context context, Class<?> cls) { mComponent = new ComponentName(context, cls); }

    public ComponentName getComponent() { return mComponent; }

    public Intent setData(Uri data) { mData = data; return this; }

    public Uri getData() { return mData; }

    public Intent putExtra(String key, int value) { mExtras.putInt(key, value); return this; }

    public Intent putExtra(String key, String value) { mExtras.putString(key, value); return this; }

    public Intent putExtra(String key, Parcelable value) { mExtras.putParcelable(key, value); return this; }

    public Bundle getExtras() { return mExtras; }
}
