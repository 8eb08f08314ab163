// Part 002: reader launch, file browser, browser events, file-list filter.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Java.Interop;
using pdftron.Demo.App;
using pdftron.Demo.Browser;
using pdftron.Demo.Utils;
using pdftron.PDF.Config;
using pdftron.PDF.Model;
using Xunit;

/// <summary>
/// Each test builds its own objects and asserts only on what the bound Java code returns, publishes
/// or stores in its fields.
/// </summary>
public class Part002FilesTests
{
    /// <summary>
    /// Every test file sits in /docs and gets the same leading argument 2, so files differ only by
    /// name.
    /// </summary>
    static FileInfo Info(string name) => new FileInfo(2, new Java.IO.File("/docs/" + name));
    /// <summary>
    /// Casts to FileInfo, so the comparator and the listener work only on lists of FileInfo and
    /// throw InvalidCastException on anything else.
    /// </summary>
    static string Name(object f) => ((FileInfo)f).File.Name;

    /// <summary>
    /// Sort mode handed to FilesComponent: sign 1 gives ascending name order and -1 descending,
    /// e.g. comparing "a.pdf" with "c.pdf" is negative with sign 1 and positive with -1.
    /// </summary>
    class ByName : Java.Lang.Object, Java.Util.IComparator
    {
        readonly int sign;
        public ByName(int sign) { this.sign = sign; }
        /// <summary>
        /// Ordinal comparison is case-sensitive, so upper-case names sort before lower-case ones.
        /// </summary>
        public int Compare(Java.Lang.Object a, Java.Lang.Object b) => sign * string.CompareOrdinal(Name(a), Name(b));
    }

    /// <summary>
    /// Keeps only the latest publication from a FileListFilter, because each call overwrites Names
    /// and Code, so Got checks the most recent result.
    /// </summary>
    class Listener : Java.Lang.Object, FileListFilter.IFilterPublishListener
    {
        public string[] Names;
        /// <summary>
        /// Stays -1 until something is published, so Got fails when no result arrived.
        /// </summary>
        public int Code = -1;
        /// <summary>
        /// The names are copied out at once, so later changes to the published list cannot change
        /// what Got compares.
        /// </summary>
        public void OnFilterResultsPublished(IList files, int code) { Names = files.Cast<object>().Select(Name).ToArray(); Code = code; }
        /// <summary>
        /// Code is compared first, then names in order; with no names it expects an empty array,
        /// which a null Names never matches.
        /// </summary>
        public void Got(int code, params string[] names) { Assert.Equal(code, Code); Assert.Equal(names, Names); }
    }

    [Fact]
    public void OpenCallsStartTheReaderWithDocumentPasswordAndConfig()
    {
        // NextStartedActivity hands back the started intents one at a time in start order, and
        // null once none remain.
        var ctx = new Application();
        var cfg = new ViewerConfig();
        var uri = Android.Net.Uri.Parse("file:///docs/a.pdf");
        // The ten calls cover every overload, in the same order as the rows of expected below.
        SimpleReaderActivity.Open(ctx);
        SimpleReaderActivity.Open(ctx, cfg);
        SimpleReaderActivity.OpenDocument(ctx, uri);
        SimpleReaderActivity.OpenDocument(ctx, uri, cfg);
        SimpleReaderActivity.OpenDocument(ctx, uri, "pw");
        SimpleReaderActivity.OpenDocument(ctx, uri, "pw", cfg);
        SimpleReaderActivity.OpenDocument(ctx, 7);
        SimpleReaderActivity.OpenDocument(ctx, 7, cfg);
        SimpleReaderActivity.OpenDocument(ctx, 7, "pw");
        SimpleReaderActivity.OpenDocument(ctx, 7, "pw", cfg);
        string u = uri.ToString();
        // Each row gives the data URI string, the resource id extra, the password extra and
        // whether the config is attached; URI overloads expect id 0, and id overloads expect no
        // data.
        var expected = new (string uri, int res, string pw, bool cfg)[] {
            (null, 0, null, false), (null, 0, null, true), (u, 0, null, false), (u, 0, null, true), (u, 0, "pw", false),
            (u, 0, "pw", true), (null, 7, null, false), (null, 7, null, true), (null, 7, "pw", false), (null, 7, "pw", true) };
        foreach (var e in expected)
        {
            // One intent is taken per row, so a missing or extra launch shifts every later
            // comparison.
            var intent = ctx.NextStartedActivity;
            Assert.Equal("com.pdftron.demo.app.SimpleReaderActivity", intent.Component.ClassName);
            Assert.Equal(e.uri, intent.Data?.ToString());
            // Bundle.GetInt gives 0 for an absent key, so the 0 rows hold whether the URI
            // overloads write 0 or write no id at all.
            Assert.Equal(e.res, intent.Extras.GetInt("file_res_id"));
            Assert.Equal(e.pw, intent.Extras.GetString("file_password"));
            // Same reference, not just an equal one: the config must be the very object that was
            // passed in.
            Assert.Same(e.cfg ? cfg : null, intent.Extras.GetParcelable("viewer_config"));
        }
        // No call may start more than one activity.
        Assert.Null(ctx.NextStartedActivity);
    }

    [Fact]
    public void FilesComponentKeepsFilesInComparatorOrderAndSwitchesViewMode()
    {
        var vm = new FilesViewModel();
        var browser = new FilesComponent(new Application(), vm, new FilesUiEventBus(), new ByName(1));
        // There is no public getter, so the test reads private Java fields over JNI; "mGridMode.Z"
        // names a boolean field by its JNI signature.
        var fields = new JniPeerMembers("com/pdftron/demo/browser/FilesComponent", typeof(FilesComponent)).InstanceFields;
        var files = new JniPeerMembers("com/pdftron/demo/browser/FilesViewModel", typeof(FilesViewModel)).InstanceFields;
        // Re-reads the view model's mFiles list on every call and maps it to names, so each
        // assertion sees the current order.
        string[] Files() => JavaList.FromJniHandle(files.GetObjectValue("mFiles.Ljava/util/ArrayList;", vm).Handle, JniHandleOwnership.TransferLocalRef).Cast<object>().Select(Name).ToArray();
        FileInfo b = Info("b.pdf");
        // Files go in as b, c, a to show that insertion follows the comparator, not arrival order.
        browser.AddFile(b);
        browser.AddFile(Info("c.pdf"));
        browser.AddFile(Info("a.pdf"));
        Assert.Equal(new[] { "a.pdf", "b.pdf", "c.pdf" }, Files());
        // This is the same instance that was added, so it is removed.
        browser.DeleteFile(b);
        browser.DeleteFile(Info("a.pdf")); // not the same file: nothing is removed
        Assert.Equal(new[] { "a.pdf", "c.pdf" }, Files());
        // Changing the comparator re-sorts the files already held: with sign -1, "c.pdf" comes
        // before "a.pdf".
        browser.SetSortMode(new ByName(-1));
        Assert.Equal(new[] { "c.pdf", "a.pdf" }, Files());
        // SetGridMode and both Enable methods write mGridMode; the sequence true, false, true,
        // false shows that each call changes it.
        browser.SetGridMode(true);
        Assert.True(fields.GetBooleanValue("mGridMode.Z", browser));
        browser.EnableListMode();
        Assert.False(fields.GetBooleanValue("mGridMode.Z", browser));
        browser.EnableGridMode();
        Assert.True(fields.GetBooleanValue("mGridMode.Z", browser));
        browser.SetGridMode(false);
        Assert.False(fields.GetBooleanValue("mGridMode.Z", browser));
    }

    [Fact]
    public void BrowserEnumsNameTheirConstants()
    {
        // Values() must return the constants in exactly this order, which is alphabetical by name.
        Assert.Equal(new[] { FilesComponent.UiUpdateEvent.EmptyList, FilesComponent.UiUpdateEvent.FilterFinished, FilesComponent.UiUpdateEvent.FilterNoMatches,
            FilesComponent.UiUpdateEvent.FilterStarted, FilesComponent.UiUpdateEvent.LoadingErrored, FilesComponent.UiUpdateEvent.LoadingFinished,
            FilesComponent.UiUpdateEvent.LoadingStarted, FilesComponent.UiUpdateEvent.SearchFinished, FilesComponent.UiUpdateEvent.SearchNoMatches,
            FilesComponent.UiUpdateEvent.SearchStarted, FilesComponent.UiUpdateEvent.SortFinished, FilesComponent.UiUpdateEvent.SortStarted },
            FilesComponent.UiUpdateEvent.Values());
        Assert.Equal(new[] { FilesComponent.UserFilterEvent.FilterNone, FilesComponent.UserFilterEvent.OffFilterImages, FilesComponent.UserFilterEvent.OffFilterOffice,
            FilesComponent.UserFilterEvent.OffFilterPdf, FilesComponent.UserFilterEvent.OnFilterImages, FilesComponent.UserFilterEvent.OnFilterOffice,
            FilesComponent.UserFilterEvent.OnFilterPdf }, FilesComponent.UserFilterEvent.Values());
        // ValueOf takes the Java constant name in upper snake case, e.g. "SORT_FINISHED" for
        // SortFinished.
        Assert.Equal(FilesComponent.UiUpdateEvent.SortFinished, FilesComponent.UiUpdateEvent.ValueOf("SORT_FINISHED"));
        Assert.Equal(FilesComponent.UserFilterEvent.OnFilterPdf, FilesComponent.UserFilterEvent.ValueOf("ON_FILTER_PDF"));
        // ToString gives the Java constant name, checked here for every UserUiUpdateEvent.
        Assert.Equal(new[] { "FILTER", "REFETCH", "REFRESH", "SEARCH", "SORT" }, new[] { FilesComponent.UserUiUpdateEvent.Filter,
            FilesComponent.UserUiUpdateEvent.Refetch, FilesComponent.UserUiUpdateEvent.Refresh, FilesComponent.UserUiUpdateEvent.Search,
            FilesComponent.UserUiUpdateEvent.Sort }.Select(e => e.ToString()));
    }

    [Fact]
    public void UnknownEnumNameRaisesTheJavaException()
    {
        // The Java exception arrives as Java.Lang.Throwable, and its message begins with the Java
        // class name.
        Assert.StartsWith("java.lang.IllegalArgumentException", Assert.Throws<Java.Lang.Throwable>(() => FilesComponent.UiUpdateEvent.ValueOf("NOPE")).Message);
        Assert.StartsWith("java.lang.IllegalArgumentException", Assert.Throws<Java.Lang.Throwable>(() => FilesComponent.UserFilterEvent.ValueOf("NOPE")).Message);
    }

    /// <summary>
    /// Each call gets a fresh listener and a file list built from the names; the third argument is
    /// a plain Java object.
    /// </summary>
    static (Listener, FileListFilter) Filter(params string[] names)
    {
        var listener = new Listener();
        return (listener, new FileListFilter(names.Select(Info).ToArray(), listener, new Java.Lang.Object()));
    }

    [Fact]
    public void FilterHandsTheListenerTheMatchingFilesOfEnabledTypes()
    {
        var (listener, filter) = Filter("Report.pdf", "notes.docx", "photo.png", "report.txt", "pdf");
        // Matching ignores case: "REP" finds "Report.pdf". "report.txt" also matches the text but
        // is left out, so only files of an enabled type count.
        filter.InvokeFilter("REP");
        listener.Got(FileListFilter.FilterResultSuccess, "Report.pdf");
        filter.InvokeFilter(""); // an empty text keeps every file of an enabled type; a name without extension has none
        listener.Got(FileListFilter.FilterResultSuccess, "Report.pdf", "notes.docx", "photo.png");
    }

    [Fact]
    public void FilterResultCodesAndFileTypeSettings()
    {
        var (listener, filter) = Filter("Report.pdf", "notes.docx", "photo.png");
        // In these assertions type 0 holds Report.pdf, type 1 notes.docx and type 2 photo.png.
        filter.SetFileTypeEnabledInFilter(0, false);
        filter.InvokeFilter("rep");
        // Files of enabled types remain, so a failed text match is reported as NoStringMatch
        // rather than NoItemsOfSelectedFileTypes.
        listener.Got(FileListFilter.FilterResultNoStringMatch);
        var ctx = new Application();
        // Setting keys are "file_type_" plus the type index plus the suffix passed below, here
        // "_local".
        ctx.PutSetting("file_type_0_local", false);
        ctx.PutSetting("file_type_1_local", false);
        filter.SetFileTypeEnabledInFilterFromSettings(ctx, "_local"); // type 2 has no setting: enabled
        filter.InvokeFilter("");
        listener.Got(FileListFilter.FilterResultSuccess, "photo.png");
        // With every type off, even an empty text finds nothing, and the result is
        // NoItemsOfSelectedFileTypes.
        filter.SetFileTypeEnabledInFilter(2, false);
        filter.InvokeFilter("");
        listener.Got(FileListFilter.FilterResultNoItemsOfSelectedFileTypes);
        (listener, filter) = Filter();
        filter.InvokeFilter("");
        listener.Got(FileListFilter.FilterResultEmptyOriginalList);
    }
}
