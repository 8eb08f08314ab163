// Stand-in for android.os.Bundle: values kept by key in memory.
package android.os;

import java.util.ArrayList;
import java.util.HashMap;

public final class Bundle {
    final HashMap<String, Object> mMap = new HashMap<>();


    public void putInt(String key, int value) { mMap.put(key, value); }

    public int getInt(String key) { Object v = mMap.get(key); return v instanceof Integer ? (Integer) v : 0; }

    public void putBoolean(String key, boolean value) { mMap.put(key, value); }

    public boolean getBoolean(String key) { return Boolean.TRUE.equals(mMap.get(key)); }

    public void putString(String key, String value) { mMap.put(key, value); }

    public String getString(String key) { Object v = mMap.get(key); return v instanceof String ? (String) v : null; }

    public void putParcelable(String key, Parcelable value) { mMap.put(key, value); }

    public <T extends Parcelable> T getParcelable(String key) { @SuppressWarnings("unchecked") T v = (T) mMap.get(key); return v; }

    public void putIntegerArrayList(String key, ArrayList<Integer> value) { mMap.put(key, value); }

    @SuppressWarnings("unchecked")
    public ArrayList<Integer> getIntegerArrayList(String key) { return (ArrayList<Integer>) mMap.get(key); }

    public void putStringArrayList(String key, ArrayList<String> value) { mMap.put(key, value); }

    @SuppressWarnings("unchecked")
    public ArrayList<String> getStringArrayList(String key) { return (ArrayList<String>) mMap.get(key); }
}
