/*
 * Tells the Xamarin.Android type manager how to turn Java class names from eight com/pdftron/demo
 * packages into managed types. RegisterPackages hands over two parallel arrays: package names, and
 * one lookup delegate per package, matched by index. When the runtime asks a delegate about a
 * class, the delegate builds its package's mapping table on first use and keeps it in a static
 * field. It then passes that table and the class name to Lookup. Lookup resolves the entry to a
 * managed type name and loads that type by reflection, returning null whenever either step finds
 * nothing.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Has only static members, so all state lives in the per-package fields below and lasts as
	/// long as the loaded type does.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each field caches one package's table of "javaName:managedName" strings. It stays null
		/// until the matching lookup delegate is first called, so a package that is never queried
		/// never allocates its table.
		/// </summary>
		static string[] package_com_pdftron_demo_mappings;
		static string[] package_com_pdftron_demo_app_mappings;
		static string[] package_com_pdftron_demo_browser_mappings;
		static string[] package_com_pdftron_demo_dialog_mappings;
		static string[] package_com_pdftron_demo_model_mappings;
		static string[] package_com_pdftron_demo_utils_mappings;
		static string[] package_com_pdftron_demo_viewmodel_mappings;
		static string[] package_com_pdftron_demo_widget_mappings;

		/// <summary>
		/// Only registers delegates and builds none of the tables. It has to run before the runtime
		/// can resolve any of these Java classes through this code.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the fourth package name,
			// com/pdftron/demo/dialog, goes with lookup_com_pdftron_demo_dialog_package. Adding or
			// reordering a package therefore means editing both arrays in step; each currently
			// holds eight entries.
			TypeManager.RegisterPackages (
				new string[]{"com/pdftron/demo","com/pdftron/demo/app","com/pdftron/demo/browser","com/pdftron/demo/dialog","com/pdftron/demo/model","com/pdftron/demo/utils","com/pdftron/demo/viewmodel","com/pdftron/demo/widget"},
				new Converter<string, System.Type>[]{lookup_com_pdftron_demo_package,lookup_com_pdftron_demo_app_package,lookup_com_pdftron_demo_browser_package,lookup_com_pdftron_demo_dialog_package,lookup_com_pdftron_demo_model_package,lookup_com_pdftron_demo_utils_package,lookup_com_pdftron_demo_viewmodel_package,lookup_com_pdftron_demo_widget_package}
			);
		}

		/// <summary>
		/// Shared by all eight package delegates; the table the caller passes limits the search to
		/// one package.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// Null here means javaType has no entry in this package's table, and the method
			// returns null at once without touching reflection.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// The text after the colon is a type name with no assembly, so Type.GetType searches
			// the calling assembly and the core library and returns null instead of throwing if
			// the type is not found. For com/pdftron/demo/model/FileHeader, the name passed here
			// is pdftron.Demo.Model.FileHeader.
			return System.Type.GetType (managedType);
		}

		/// <summary>
		/// Same pattern in every package delegate below: build the table once, then hand it with
		/// klass to Lookup.
		/// </summary>
		static System.Type lookup_com_pdftron_demo_package (string klass)
		{
			// Lazy build: the table is made on the first request for this package and reused
			// afterwards, so later calls only search it.
			if (package_com_pdftron_demo_mappings == null) {
				// Each entry is the JNI class name with slashes as package separators, then a
				// colon, then the dotted managed type name.
				package_com_pdftron_demo_mappings = new string[]{
					"com/pdftron/demo/BuildConfig:pdftron.Demo.BuildConfig",
				};
			}
			return Lookup (package_com_pdftron_demo_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_app_package (string klass)
		{
			// Three entries, with the nested BrowserType listed right after its outer activity.
			if (package_com_pdftron_demo_app_mappings == null) {
				// Java inner classes appear with a $ separator, as in
				// AdvancedReaderActivity$BrowserType, and their managed counterparts are written
				// with a slash after the outer type name.
				package_com_pdftron_demo_app_mappings = new string[]{
					"com/pdftron/demo/app/AdvancedReaderActivity:pdftron.Demo.App.AdvancedReaderActivity",
					"com/pdftron/demo/app/AdvancedReaderActivity$BrowserType:pdftron.Demo.App.AdvancedReaderActivity/BrowserType",
					"com/pdftron/demo/app/SimpleReaderActivity:pdftron.Demo.App.SimpleReaderActivity",
				};
			}
			return Lookup (package_com_pdftron_demo_app_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_browser_package (string klass)
		{
			if (package_com_pdftron_demo_browser_mappings == null) {
				// Nine entries: the files component and its three nested event types, the event
				// bus, and the view model with its three nested types.
				package_com_pdftron_demo_browser_mappings = new string[]{
					"com/pdftron/demo/browser/FilesComponent:pdftron.Demo.Browser.FilesComponent",
					"com/pdftron/demo/browser/FilesComponent$UiUpdateEvent:pdftron.Demo.Browser.FilesComponent/UiUpdateEvent",
					"com/pdftron/demo/browser/FilesComponent$UserFilterEvent:pdftron.Demo.Browser.FilesComponent/UserFilterEvent",
					"com/pdftron/demo/browser/FilesComponent$UserUiUpdateEvent:pdftron.Demo.Browser.FilesComponent/UserUiUpdateEvent",
					"com/pdftron/demo/browser/FilesUiEventBus:pdftron.Demo.Browser.FilesUiEventBus",
					"com/pdftron/demo/browser/FilesViewModel:pdftron.Demo.Browser.FilesViewModel",
					"com/pdftron/demo/browser/FilesViewModel$FetchEvent:pdftron.Demo.Browser.FilesViewModel/FetchEvent",
					"com/pdftron/demo/browser/FilesViewModel$FileTuple:pdftron.Demo.Browser.FilesViewModel/FileTuple",
					"com/pdftron/demo/browser/FilesViewModel$ListFilesViewModelFactory:pdftron.Demo.Browser.FilesViewModel/ListFilesViewModelFactory",
				};
			}
			// A Java class in this package that has no entry above resolves to null, so a new Java
			// class needs a line added to the table.
			return Lookup (package_com_pdftron_demo_browser_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_dialog_package (string klass)
		{
			if (package_com_pdftron_demo_dialog_mappings == null) {
				// Seven entries, including the nested UrlChangeListener and two Populate tasks of
				// FilePickerDialogFragment.
				package_com_pdftron_demo_dialog_mappings = new string[]{
					"com/pdftron/demo/dialog/DialogOpenUrl:pdftron.Demo.Dialog.DialogOpenUrl",
					"com/pdftron/demo/dialog/DialogOpenUrl$UrlChangeListener:pdftron.Demo.Dialog.DialogOpenUrl/UrlChangeListener",
					"com/pdftron/demo/dialog/FilePickerDialogFragment:pdftron.Demo.Dialog.FilePickerDialogFragment",
					"com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateFavoriteFileListTask:pdftron.Demo.Dialog.FilePickerDialogFragment/PopulateFavoriteFileListTask",
					"com/pdftron/demo/dialog/FilePickerDialogFragment$PopulateRecentFileListTask:pdftron.Demo.Dialog.FilePickerDialogFragment/PopulateRecentFileListTask",
					"com/pdftron/demo/dialog/ImportWebpageUrlSelectorDialogFragment:pdftron.Demo.Dialog.ImportWebpageUrlSelectorDialogFragment",
					"com/pdftron/demo/dialog/MergeDialogFragment:pdftron.Demo.Dialog.MergeDialogFragment",
				};
			}
			return Lookup (package_com_pdftron_demo_dialog_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_model_package (string klass)
		{
			if (package_com_pdftron_demo_model_mappings == null) {
				// A single entry, so only FileHeader resolves from this package.
				package_com_pdftron_demo_model_mappings = new string[]{
					"com/pdftron/demo/model/FileHeader:pdftron.Demo.Model.FileHeader",
				};
			}
			return Lookup (package_com_pdftron_demo_model_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_utils_package (string klass)
		{
			if (package_com_pdftron_demo_utils_mappings == null) {
				// The largest table, with 18 entries; each nested class follows its outer class,
				// as with the three AddDocPdfHelper tasks.
				package_com_pdftron_demo_utils_mappings = new string[]{
					"com/pdftron/demo/utils/ActivityUtils:pdftron.Demo.Utils.ActivityUtils",
					"com/pdftron/demo/utils/AddDocPdfHelper:pdftron.Demo.Utils.AddDocPdfHelper",
					"com/pdftron/demo/utils/AddDocPdfHelper$ConvertTask:pdftron.Demo.Utils.AddDocPdfHelper/ConvertTask",
					"com/pdftron/demo/utils/AddDocPdfHelper$MultiConvertTask:pdftron.Demo.Utils.AddDocPdfHelper/MultiConvertTask",
					"com/pdftron/demo/utils/AddDocPdfHelper$SingleConvertTask:pdftron.Demo.Utils.AddDocPdfHelper/SingleConvertTask",
					"com/pdftron/demo/utils/AppUtils:pdftron.Demo.Utils.AppUtils",
					"com/pdftron/demo/utils/CacheUtils:pdftron.Demo.Utils.CacheUtils",
					"com/pdftron/demo/utils/FileInfoComparator:pdftron.Demo.Utils.FileInfoComparator",
					"com/pdftron/demo/utils/FileListFilter:pdftron.Demo.Utils.FileListFilter",
					"com/pdftron/demo/utils/MiscUtils:pdftron.Demo.Utils.MiscUtils",
					"com/pdftron/demo/utils/PDFTronDemoInitializer:pdftron.Demo.Utils.PDFTronDemoInitializer",
					"com/pdftron/demo/utils/RecursiveFileObserver:pdftron.Demo.Utils.RecursiveFileObserver",
					"com/pdftron/demo/utils/SettingsManager:pdftron.Demo.Utils.SettingsManager",
					"com/pdftron/demo/utils/ThumbnailPathCacheManager:pdftron.Demo.Utils.ThumbnailPathCacheManager",
					"com/pdftron/demo/utils/ThumbnailPathCacheManager$LazyHolder:pdftron.Demo.Utils.ThumbnailPathCacheManager/LazyHolder",
					"com/pdftron/demo/utils/ThumbnailPathCacheManager$ThumbLruCache:pdftron.Demo.Utils.ThumbnailPathCacheManager/ThumbLruCache",
					"com/pdftron/demo/utils/ThumbnailWorker:pdftron.Demo.Utils.ThumbnailWorker",
					"com/pdftron/demo/utils/ThumbnailWorker$CancelRequestTask:pdftron.Demo.Utils.ThumbnailWorker/CancelRequestTask",
				};
			}
			return Lookup (package_com_pdftron_demo_utils_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_viewmodel_package (string klass)
		{
			if (package_com_pdftron_demo_viewmodel_mappings == null) {
				// Two entries, one per view model class.
				package_com_pdftron_demo_viewmodel_mappings = new string[]{
					"com/pdftron/demo/viewmodel/FavoriteViewModel:pdftron.Demo.ViewModel.FavoriteViewModel",
					"com/pdftron/demo/viewmodel/RecentViewModel:pdftron.Demo.ViewModel.RecentViewModel",
				};
			}
			return Lookup (package_com_pdftron_demo_viewmodel_mappings, klass);
		}

		static System.Type lookup_com_pdftron_demo_widget_package (string klass)
		{
			if (package_com_pdftron_demo_widget_mappings == null) {
				// Seventeen entries. Two of them end in $ScrollListener, but they stay distinct
				// because each full name carries its own outer class, SimpleRecyclerFastScroller
				// or StickyHeader.
				package_com_pdftron_demo_widget_mappings = new string[]{
					"com/pdftron/demo/widget/FileTypeFilterPopupWindow:pdftron.Demo.Widget.FileTypeFilterPopupWindow",
					"com/pdftron/demo/widget/FixedNavigationView:pdftron.Demo.Widget.FixedNavigationView",
					"com/pdftron/demo/widget/FontMultiSelectListPreference:pdftron.Demo.Widget.FontMultiSelectListPreference",
					"com/pdftron/demo/widget/FontMultiSelectListPreference$FontPreferenceResource:pdftron.Demo.Widget.FontMultiSelectListPreference/FontPreferenceResource",
					"com/pdftron/demo/widget/FontMultiSelectListPreference$PopulateFontInfoTask:pdftron.Demo.Widget.FontMultiSelectListPreference/PopulateFontInfoTask",
					"com/pdftron/demo/widget/FontMultiSelectListPreference$SavedState:pdftron.Demo.Widget.FontMultiSelectListPreference/SavedState",
					"com/pdftron/demo/widget/ImageViewTopCrop:pdftron.Demo.Widget.ImageViewTopCrop",
					"com/pdftron/demo/widget/MoveUpwardBehaviour:pdftron.Demo.Widget.MoveUpwardBehaviour",
					"com/pdftron/demo/widget/MoveUpwardFrameLayout:pdftron.Demo.Widget.MoveUpwardFrameLayout",
					"com/pdftron/demo/widget/NonSwipeableViewPager:pdftron.Demo.Widget.NonSwipeableViewPager",
					"com/pdftron/demo/widget/ScrimInsetsFrameLayout:pdftron.Demo.Widget.ScrimInsetsFrameLayout",
					"com/pdftron/demo/widget/SimpleRecyclerFastScroller:pdftron.Demo.Widget.SimpleRecyclerFastScroller",
					"com/pdftron/demo/widget/SimpleRecyclerFastScroller$HandleHider:pdftron.Demo.Widget.SimpleRecyclerFastScroller/HandleHider",
					"com/pdftron/demo/widget/SimpleRecyclerFastScroller$ScrollListener:pdftron.Demo.Widget.SimpleRecyclerFastScroller/ScrollListener",
					"com/pdftron/demo/widget/SquareRelativeLayout:pdftron.Demo.Widget.SquareRelativeLayout",
					"com/pdftron/demo/widget/StickyHeader:pdftron.Demo.Widget.StickyHeader",
					"com/pdftron/demo/widget/StickyHeader$ScrollListener:pdftron.Demo.Widget.StickyHeader/ScrollListener",
				};
			}
			return Lookup (package_com_pdftron_demo_widget_mappings, klass);
		}
	}
}
