// Stand-in for Android's android.content.Context.
package android.content;

public abstract class Context {
	// The activities this context was asked to start, oldest first, until a caller reads them.
	final java.util.ArrayDeque<Intent> mStartedActivities = new java.util.ArrayDeque<> ();
	// The app's settings (what SharedPreferences would hold): boolean values by key.
	final java.util.HashMap<String, Boolean> mSettings = new java.util.HashMap<> ();

	public void startActivity (Intent intent) { mStartedActivities.add (intent); }

	// Test API of the stand-in: the oldest started activity not read yet, or null.
	public Intent getNextStartedActivity () { return mStartedActivities.poll (); }

	public void putSetting (String key, boolean value) { mSettings.put (key, value); }

	public boolean getSetting (String key, boolean defValue) { return mSettings.getOrDefault (key, defValue); }
}
