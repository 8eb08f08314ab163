/*
 * Drives the bound file-picker, merge and web-page dialog fragments without a screen. Nested
 * subclasses expose the fragments' protected constants and members; each fragment is configured
 * from an argument bundle and then OnCreate. Confirm builds the dialog and presses its positive
 * button, which is what raises the C# events or listener calls the tests record. Every test gets
 * its own temporary folder from Dir and builds FileInfo values for files in it, so file contents
 * never leak between tests, while the picker and dialog state that outlive a test still do.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using pdftron.Demo.Dialog;
using Xunit;
using FileInfo = pdftron.PDF.Model.FileInfo;
using JFile = Java.IO.File;

namespace Bindings.Tests {

	// The pickers' last locations, the recent and favourite files and the dialog shown are JVM-wide.
	[Collection ("Dialogs")]
	public class Part002DialogTests {
		// A caller's subclass reaches the protected members, as the user would through the dialog.
		class Picker : FilePickerDialogFragment {
			/// <summary>
			/// These aliases of the protected bundle-key names let the tests read a bundle's
			/// entries by key.
			/// </summary>
			internal const string Code = RequestCode, Title = DialogTitle, Start = StartupFilePath, Type = StartupFileType,
				Parcel = RequestCustomParcelableData, Text = RequestCustomStringData, Append = StartupForAppend;
			/// <summary>
			/// Arguments is set before OnCreate so that the fragment configures itself from that
			/// bundle.
			/// </summary>
			public Picker (Bundle args) { Arguments = args; OnCreate (null); }
			public void Choose (FileInfo f) => AdjustItemChoices (0, f);
			/// <summary>
			/// Null parent and view and id 0 leave the position as the only input; positions follow
			/// the listed order, which for a Dir folder is sub, a.pdf, b.txt, c.pdf.
			/// </summary>
			public void Click (int position) => HandleItemClick (null, null, position, 0);
			public bool Takes (FileInfo f) => CanAdd (f);
			public IEnumerable<string> Names => MFileInfoList.Cast<FileInfo> ().Select (f => f.File.Name);
			public JFile Folder => MCurrentFolder;
			public void Show (int viewMode) { MViewMode = viewMode; RefreshFileInfoList (); }
			public void Save (string path) => SaveLastAccessLocation (false, ViewModeLocal, path);
			public pdftron.PDF.Tools.Utils.FileInfoManager Recent => RecentFilesManager;
			public pdftron.PDF.Tools.Utils.FileInfoManager Favorites => FavoriteFilesManager;
			/// <summary>
			/// Values read back are Java.Lang.Integer objects, even after a Dictionary&lt;string,
			/// int&gt; is assigned.
			/// </summary>
			public IDictionary Counts { get => MSelectedFoldersToFileCount; set => MSelectedFoldersToFileCount = value; }
		}

		class Merge : MergeDialogFragment {
			internal const string Types = BundleFileTypes, Paths = BundleFilePaths, Names = BundleFileNames, Screen = BundleScreenId;
			internal const int Request = SelectFileRequest;
			public Merge (Bundle args) { Arguments = args; OnCreate (null); }
			public IList Files => MFileList;
			public int Invalid => MInitialNumInvalid;
			public bool CanAdd (FileInfo f) => CanAddFile (f);
			public void Add () => HandleAddDocument ();
		}

		/// <summary>
		/// ItemId is the only member the tests need; OnMenuItemClick is given ids that are view
		/// modes or menu choices.
		/// </summary>
		class Item : Java.Lang.Object, IMenuItem {
			public Item (int id) { ItemId = id; }
			public int ItemId { get; }
		}

		/// <summary>
		/// An empty parcelable, used only to check that a bundle hands back the very same object.
		/// </summary>
		class Data : Java.Lang.Object, IParcelable { }

		/// <summary>
		/// Stores the three arguments of the confirmed merge: the files, the temporary files among
		/// them, and the output name.
		/// </summary>
		class Merged : Java.Lang.Object, MergeDialogFragment.IMergeDialogFragmentListener {
			public IList<FileInfo> Files, Temp;
			public string Name;
			public void OnMergeConfirmed (IList<FileInfo> p0, IList<FileInfo> p1, string p2) => (Files, Temp, Name) = (p0, p1, p2);
		}

		// A folder holding a.pdf, b.txt, c.pdf and the empty folder sub.
		static string Dir ()
		{
			// CreateTempSubdirectory makes a new folder for each call, so tests never see one
			// another's files.
			string d = Directory.CreateTempSubdirectory ("picker").FullName;
			Directory.CreateDirectory (Path.Combine (d, "sub"));
			foreach (var n in new [] { "a.pdf", "b.txt", "c.pdf" })
				File.WriteAllText (Path.Combine (d, n), n);
			return d;
		}

		/// <summary>
		/// The type 2 given here is the value MergeDialogFragment's bundle later reports for each
		/// file.
		/// </summary>
		static FileInfo Info (string dir, string name) => new FileInfo (2, new JFile (Path.Combine (dir, name)));

		/// <summary>
		/// Each call builds a new dialog, so a test can confirm the same fragment several times.
		/// </summary>
		static void Confirm (DialogFragment f) => ((AlertDialog) f.OnCreateDialog (null)).GetButton (DialogInterface.ButtonPositive).PerformClick ();

		/// <summary>
		/// TransferLocalRef hands the local reference from NewString to the new Object.
		/// </summary>
		static Java.Lang.Object JavaString (string s) => new Java.Lang.Object (JNIEnv.NewString (s), JniHandleOwnership.TransferLocalRef);

		[Fact]
		public void ConfiguresAPicker ()
		{
			string dir = Dir ();
			var folder = new JFile (dir);
			var uri = Android.Net.Uri.Parse ("content://docs/tree/1");
			var data = new Data ();
			// A local folder puts its path in the start entry and ViewModeLocal in the type entry,
			// beside code 7, title 3, the string data and the append flag.
			var b = FilePickerDialogFragment.NewInstance (7, 3, folder, null, JavaString ("note"), true).Arguments;
			Assert.Equal ((7, 3, dir, FilePickerDialogFragment.ViewModeLocal, "note", true),
				(b.GetInt (Picker.Code), b.GetInt (Picker.Title), b.GetString (Picker.Start), b.GetInt (Picker.Type), b.GetString (Picker.Text), b.GetBoolean (Picker.Append)));
			// Given a Uri instead of a folder, the start entry holds the Uri's string and the type
			// entry holds ViewModeExternal.
			b = FilePickerDialogFragment.BuildBundle (8, 4, null, uri, data, false);
			Assert.Equal ((8, 4, uri.ToString (), FilePickerDialogFragment.ViewModeExternal, false),
				(b.GetInt (Picker.Code), b.GetInt (Picker.Title), b.GetString (Picker.Start), b.GetInt (Picker.Type), b.GetBoolean (Picker.Append)));
			Assert.Same (data, b.GetParcelable (Picker.Parcel));
			// The shorter NewInstance overloads leave the title at 0 when none is given and store
			// the folder path or Uri string as the start.
			foreach (var (f, code, title, start) in new [] {
					(FilePickerDialogFragment.NewInstance (1, folder), 1, 0, dir), (FilePickerDialogFragment.NewInstance (2, uri), 2, 0, uri.ToString ()),
					(FilePickerDialogFragment.NewInstance (3, 5, folder), 3, 5, dir), (FilePickerDialogFragment.NewInstance (4, 6, uri), 4, 6, uri.ToString ()),
					(FilePickerDialogFragment.NewInstance (5, 7, null, uri, data), 5, 7, uri.ToString ()) })
				Assert.Equal ((code, title, start), (f.Arguments.GetInt (Picker.Code), f.Arguments.GetInt (Picker.Title), f.Arguments.GetString (Picker.Start)));
		}

		[Fact]
		public void PicksFiles ()
		{
			string dir = Dir ();
			var p = new Picker (FilePickerDialogFragment.BuildBundle (5, 0, new JFile (dir), null, null, false));
			FilePickerDialogFragment.MultipleFilesEventArgs got = null;
			p.MultipleFiles += (s, e) => got = e;
			// With nothing chosen, confirming raises no MultipleFiles event.
			Confirm (p);
			Assert.Null (got);
			// Trace: click 1 chooses a.pdf; clicking 3 twice chooses and then unchooses c.pdf; the
			// two Choose calls on c.pdf do the same; b.txt is then chosen, leaving a.pdf and
			// b.txt.
			p.Click (1);
			p.Click (3);
			p.Click (3);
			p.Choose (Info (dir, "c.pdf"));
			p.Choose (Info (dir, "c.pdf")); // chosen again, though by another FileInfo: no longer chosen
			p.Choose (Info (dir, "b.txt"));
			Assert.False (p.Takes (Info (dir, "sub")));
			Confirm (p);
			Assert.Equal (5, got.P0);
			Assert.Equal (new [] { "a.pdf", "b.txt" }, got.P1.Select (f => f.File.Name));
			// Counts maps a folder path to the number of files chosen in it: here 2, for a.pdf and
			// b.txt.
			Assert.Equal (2, ((Java.Lang.Integer) p.Counts [dir]).IntValue ());
			p.Counts = new Dictionary<string, int> { [dir] = 3 };
			Assert.Equal (3, ((Java.Lang.Integer) p.Counts [dir]).IntValue ());
		}

		[Fact]
		public void SingleOrMultipleListenerAndRemovedHandlers ()
		{
			string dir = Dir ();
			FileInfo a = Info (dir, "a.pdf"), c = Info (dir, "c.pdf");
			var singles = new List<FileInfo> ();
			int multiple = 0;
			var p = new Picker (FilePickerDialogFragment.BuildBundle (1, 0, new JFile (dir), null, null, false));
			// With only SingleFile subscribed, confirming raises SingleFile; while MultipleFiles
			// has a handler, it is raised instead; after that handler is removed, SingleFile is
			// raised again. The totals asserted at the end, 2 and c twice, show which event each
			// Confirm raised.
			p.SingleFile += (s, e) => singles.Add (e.P1);
			p.Choose (a);
			p.Choose (c);
			Confirm (p);
			EventHandler<FilePickerDialogFragment.MultipleFilesEventArgs> h = (s, e) => multiple += e.P1.Count;
			p.MultipleFiles += h;
			p.Choose (a);
			Confirm (p);
			p.MultipleFiles -= h;
			Confirm (p);
			Assert.Equal (2, multiple);
			Assert.Equal (new [] { c, c }, singles);
		}

		[Fact]
		public void PicksAFolder ()
		{
			string dir = Dir ();
			FilePickerDialogFragment.LocalFolderEventArgs local = null;
			var p = new Picker (FilePickerDialogFragment.NewInstance (9, 0, new JFile (dir), null, JavaString ("note")).Arguments);
			p.LocalFolder += (s, e) => local = e;
			// Position 0 is the sub folder; the LocalFolder event reports code 9, the string data
			// and that folder's path.
			p.Click (0);
			Confirm (p);
			Assert.Equal ((9, "note", Path.Combine (dir, "sub")), (local.P0, local.P1.ToString (), local.P2.AbsolutePath));

			var uri = Android.Net.Uri.Parse ("content://docs/tree/2");
			var x = FilePickerDialogFragment.NewInstance (4, uri);
			int n = 0;
			// The handler counts its calls; after OnCurrentRootRemoved, BuildPath is empty and
			// confirming raises no event, so the count stays 1.
			x.ExternalFolder += (s, e) => { n++; Assert.Equal ((4, uri.ToString ()), (e.P0, e.P2.Uri.ToString ())); };
			x.OnCreate (null);
			Assert.Equal (uri.ToString (), x.BuildPath ());
			Confirm (x);
			x.OnCurrentRootRemoved ();
			Assert.Equal ("", x.BuildPath ());
			Confirm (x);
			Assert.Equal (1, n);
		}

		[Fact]
		public void ListsWhatThePickerShows ()
		{
			string dir = Dir ();
			var p = new Picker (FilePickerDialogFragment.BuildBundle (1, 0, new JFile (dir), null, null, false));
			// Folders are listed before files, and b.txt is listed along with the PDFs.
			Assert.Equal (new [] { "sub", "a.pdf", "b.txt", "c.pdf" }, p.Names);
			p.Recent.AddFile (null, Info (dir, "c.pdf"));
			p.Recent.AddFile (null, Info (dir, "c.pdf")); // the same file again: listed once
			p.Favorites.AddFile (null, Info (dir, "a.pdf"));
			// The item id ViewModeRecent switches the view, and the click reports that it was
			// handled.
			Assert.True (p.OnMenuItemClick (new Item (FilePickerDialogFragment.ViewModeRecent)));
			Assert.Equal (new [] { "c.pdf" }, p.Names);
			p.Show (FilePickerDialogFragment.ViewModeFavorite);
			Assert.Equal (new [] { "a.pdf" }, p.Names);
			// The saved location outlives the picker: a new picker built without a start folder
			// opens there.
			p.Save (Path.Combine (dir, "sub"));
			Assert.Equal (Path.Combine (dir, "sub"), new Picker (FilePickerDialogFragment.BuildBundle (1, 0, null, null, null, false)).Folder.AbsolutePath);
		}

		[Fact]
		public void ChoosesAWebPage ()
		{
			var f = ImportWebpageUrlSelectorDialogFragment.NewInstance ();
			var links = new List<string> ();
			f.LinkSelected += (s, e) => links.Add (e.P0);
			var d = (AlertDialog) f.OnCreateDialog (null);
			// The URL with spaces around it is reported trimmed; the whitespace-only entry raises
			// no LinkSelected.
			foreach (var url in new [] { " https://example.org/page ", "  " }) {
				((TextView) d.CurrentFocus).Text = url;
				d.GetButton (DialogInterface.ButtonPositive).PerformClick ();
			}
			Assert.Equal (new [] { "https://example.org/page" }, links);
		}

		[Fact]
		public void MergesDocuments ()
		{
			string dir = Dir ();
			File.WriteAllText (Path.Combine (dir, "d.pdf"), "d");
			File.WriteAllText (Path.Combine (dir, "b"), "b"); // a non-PDF whose name is shorter than a temporary file's prefix
			// gone.pdf does not exist; the bundle still keeps all three paths and names, but the
			// fragment keeps two files and counts one invalid.
			var args = MergeDialogFragment.NewInstance (new List<FileInfo> { Info (dir, "a.pdf"), Info (dir, "b"), Info (dir, "gone.pdf") }, 7).Arguments;
			Assert.Equal ((7, Path.Combine (dir, "gone.pdf"), "b", 2), (args.GetInt (Merge.Screen), args.GetStringArrayList (Merge.Paths) [2],
				args.GetStringArrayList (Merge.Names) [1], args.GetIntegerArrayList (Merge.Types) [0].IntValue ()));
			var m = new Merge (args);
			Assert.Equal ((2, 1), (m.Files.Count, m.Invalid));
			Assert.False (m.CanAdd (Info (dir, "sub")));
			// Files grows from 2 to 3, so only one of the two offered files is added.
			m.OnMultipleFilesSelected (Merge.Request, new List<FileInfo> { Info (dir, "a.pdf"), Info (dir, "c.pdf") });
			Assert.Equal (3, m.Files.Count);

			m.Add ();
			// Add shows a file picker, which DialogFragment.Shown holds until it is confirmed.
			var picker = Assert.IsType<FilePickerDialogFragment> (DialogFragment.Shown);
			picker.OnCreate (null);
			// The shown picker is a plain FilePickerDialogFragment, not a Picker, so its protected
			// HandleItemClick is reached through reflection; the id must be a long, 0L, for Invoke
			// to match. Position 5 picks the file that the last assertion shows is d.pdf.
			typeof (FilePickerDialogFragment).GetMethod ("HandleItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke (picker, new object [] { null, null, 5, 0L });
			Confirm (picker);
			Assert.Null (DialogFragment.Shown);
			Assert.Equal ("d.pdf", ((FileInfo) m.Files [3]).File.Name);

			// After OnShowFileInfo (0) and menu item 1, the confirmed list starts with a temporary
			// file and then holds c.pdf and d.pdf.
			m.OnShowFileInfo (0);
			Assert.True (m.OnMenuItemClick (new Item (1)));
			var done = new Merged ();
			// The listener is registered before the dialog is built, so the positive button
			// reports to it.
			m.InitParams (done);
			var d = (AlertDialog) m.OnCreateDialog (null);
			((TextView) d.CurrentFocus).Text = "joined";
			d.GetButton (DialogInterface.ButtonPositive).PerformClick ();
			Assert.Equal ("joined", done.Name);
			Assert.Equal (new [] { "c.pdf", "d.pdf" }, done.Files.Skip (1).Select (f => f.File.Name));
			// Temp holds one file at the same path as the first merged file; its text "b" shows it
			// is a copy of the non-PDF b.
			Assert.Equal (done.Temp.Single ().File.AbsolutePath, done.Files [0].File.AbsolutePath);
			Assert.Equal ("b", File.ReadAllText (done.Files [0].File.AbsolutePath));
		}
	}
}
