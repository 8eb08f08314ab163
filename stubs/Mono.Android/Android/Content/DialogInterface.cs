// Stand-in for the Android runtime: the button numbers of android.content.DialogInterface.
namespace Android.Content {

	public static class DialogInterface {
		public const int ButtonPositive = -1;
	}
}
