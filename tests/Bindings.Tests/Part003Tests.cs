// Part 003: documents, outline, actions and annotations, viewer, type mapping.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using ixratra.PDF;
using ixratra.PDF.Annots;
using ixratra.SDF;
using Xunit;
using Action = ixratra.PDF.Action;
using Throwable = Java.Lang.Throwable;

public class Part003Tests
{
    /// <summary>
    /// A minimal PDF: a header line, two objects (the second carrying /Linearized) and a startxref
    /// trailer; the tests expect header "%PDF-1.4", xref size 3 and linearized status.
    /// </summary>
    const string Pdf = "%PDF-1.4\n1 0 obj\n<< /Type /Catalog >>\nendobj\n2 0 obj\n<< /Linearized 1 >>\nendobj\nstartxref\n9\n%%EOF\n";
    /// <summary>
    /// ASCII is enough for Pdf; the one non-ASCII password below uses Encoding.UTF8 instead.
    /// </summary>
    static byte[] Bytes(string s) => Encoding.ASCII.GetBytes(s);
    /// <summary>
    /// One 10 by 10 rectangle shared by every annotation made in these tests.
    /// </summary>
    static readonly Rect R = new Rect(0, 0, 10, 10);

    [Fact]
    public void SameContentGivesSameAnswersWhicheverWayItCameIn()
    {
        // GetTempFileName creates the file, and WriteAllText then overwrites it with Pdf.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, Pdf);
        // Five sources: a path, a byte array, a stream, and a stream with a second argument of 3
        // and of 0; all must give the same results, so that argument changes none of them.
        var docs = new[] { new SDFDoc(path), new SDFDoc(Bytes(Pdf)), new SDFDoc(new MemoryStream(Bytes(Pdf))), new SDFDoc(new MemoryStream(Bytes(Pdf)), 3), new SDFDoc(new MemoryStream(Bytes(Pdf)), 0) };
        foreach (var d in docs)
            Assert.Equal(("%PDF-1.4", 3L, true, false, false), (d.Header, d.XRefSize(), d.IsLinearized, d.HasRepairedXRef, d.IsModified));
        // Only a document opened from a path reports a file name; one built from bytes reports an
        // empty string.
        Assert.Equal((path, ""), (docs[0].FileName, docs[1].FileName));
        Assert.Equal(("%PDF-1.7", 1L), (new SDFDoc().Header, new SDFDoc().XRefSize()));
        // Opening a missing path throws, and the Java message names NoSuchFileException.
        Assert.Contains("NoSuchFileException", Assert.Throws<Throwable>(() => new SDFDoc(path + ".missing")).Message);
    }

    [Fact]
    public void StatusComesFromTheInputAndFromWhatWasDoneSince()
    {
        // The input has no startxref, so the document reports a repaired xref and needs a full
        // save.
        var plain = new SDFDoc(Bytes("%PDF-1.7\nno cross-reference"));
        Assert.Equal(("%PDF-1.7", false, false, true, true, 1L), (plain.Header, plain.IsEncrypted, plain.IsLinearized, plain.HasRepairedXRef, plain.IsFullSaveRequired, plain.XRefSize()));
        var doc = new SDFDoc(Bytes(Pdf));
        // A freshly parsed document is neither modified nor in need of a full save; swapping
        // objects 1 and 2 sets both flags.
        Assert.Equal((false, false), (doc.IsModified, doc.IsFullSaveRequired));
        doc.Swap(1, 2);
        Assert.Equal((true, true), (doc.IsModified, doc.IsFullSaveRequired));
    }

    [Fact]
    public void PasswordUnlocksAndRemoveSecurityDropsIt()
    {
        // The tests open this document with the password "1234".
        SDFDoc Locked() => new SDFDoc(Bytes("%PDF-1.5\n/Encrypt 1234\nstartxref"));
        var d = Locked();
        Assert.True(d.IsEncrypted);
        // The handler fails without a password and with a wrong one, and RemoveSecurity throws
        // while still locked; so the right password must come first.
        Assert.False(d.InitSecurityHandler());
        Assert.False(d.InitStdSecurityHandler("4321"));
        Assert.Throws<Throwable>(d.RemoveSecurity);
        Assert.True(d.InitStdSecurityHandler("1234"));
        d.RemoveSecurity();
        // Removing security clears encryption and counts as a modification.
        Assert.Equal((false, true), (d.IsEncrypted, d.IsModified));
        // A byte-array password and a File whose path is the password both unlock; null does not.
        Assert.True(Locked().InitStdSecurityHandler(Bytes("1234")));
        Assert.True(Locked().InitSecurityHandler(new Java.IO.File("1234")));
        Assert.False(Locked().InitSecurityHandler(null));
        // A document that isn't encrypted initialises its handler with no password.
        Assert.True(new SDFDoc().InitSecurityHandler());
        // The UTF-8 bytes in the data match the same non-ASCII string given as password.
        Assert.True(new SDFDoc(Encoding.UTF8.GetBytes("%PDF-1.5\n/Encrypt pässwort")).InitStdSecurityHandler("pässwort"));
    }

    [Fact]
    public void CanSaveToPathAgreesForModesAndFlags()
    {
        // The order matters, because the array is compared with Values() below.
        var modes = new[] { SDFDoc.SaveMode.NoFlags, SDFDoc.SaveMode.Incremental, SDFDoc.SaveMode.RemoveUnused, SDFDoc.SaveMode.HexStrings,
            SDFDoc.SaveMode.OmitXref, SDFDoc.SaveMode.Linearized, SDFDoc.SaveMode.Compatibility };
        // NoFlags maps to 0 and each other mode maps to its int constant, so the enum and int
        // overloads of CanSaveToPath can be compared mode by mode.
        Assert.Equal(new[] { 0, SDFDoc.EIncremental, SDFDoc.ERemoveUnused, SDFDoc.EHexStrings, SDFDoc.EOmitXref, SDFDoc.ELinearized, SDFDoc.ECompatibility }, modes.Select(m => m.Value));
        Assert.Equal(modes, SDFDoc.SaveMode.Values());
        Assert.Same(modes[1], SDFDoc.SaveMode.ValueOf("INCREMENTAL"));
        Assert.Throws<Throwable>(() => SDFDoc.SaveMode.ValueOf("FAST"));
        // ok lies in an existing temporary folder, bad lies in a subfolder that is never created,
        // and dir is the folder itself.
        string dir = Directory.CreateTempSubdirectory().FullName, ok = Path.Combine(dir, "a.pdf"), bad = Path.Combine(dir, "none", "a.pdf");
        var doc = new SDFDoc(Bytes(Pdf));
        foreach (var m in modes)
            foreach (var p in new[] { ok, bad })
                Assert.Equal(doc.CanSaveToPath(p, m), doc.CanSaveToPath(p, m.Value));
        // Saving into the existing folder is allowed; a missing folder or a directory path is
        // refused.
        Assert.Equal((true, false, false), (doc.CanSaveToPath(ok, modes[1]), doc.CanSaveToPath(bad, modes[0]), doc.CanSaveToPath(dir, modes[0])));
        // After the swap the document needs a full save, so an incremental save is refused while
        // RemoveUnused still passes.
        doc.Swap(1, 2);
        Assert.Equal((false, true), (doc.CanSaveToPath(ok, SDFDoc.EIncremental), doc.CanSaveToPath(ok, SDFDoc.ERemoveUnused)));
    }

    [Fact]
    public void LocksBehaveAsAReadWriteLockSeenFromAnotherThread()
    {
        var doc = new SDFDoc();
        // Runs f on a new thread and waits for it, so each lock attempt comes from a thread other
        // than the lock holder.
        bool Other(Func<bool> f) { bool r = false; var t = new Thread(() => r = f()); t.Start(); t.Join(); return r; }
        doc.Lock();
        // While the write lock is held, another thread cannot read-lock, not even with a 10
        // timeout.
        Assert.False(Other(doc.TryLockRead));
        Assert.False(Other(() => doc.TimedLockRead(10)));
        doc.Unlock();
        doc.LockRead();
        // Read locks are shared, so a second reader succeeds; it releases its lock before
        // returning so the next write attempt is blocked only by this thread's read lock.
        Assert.True(Other(() => { bool got = doc.TryLockRead(); doc.UnlockRead(); return got; }));
        // A writer is shut out while any read lock is held.
        Assert.False(Other(() => doc.TimedLock(10)));
        doc.UnlockRead();
        // Once the read lock is released, another thread gets the write lock and gives it back at
        // once.
        Assert.True(Other(() => { bool got = doc.TimedLock(10); doc.Unlock(); return got; }));
    }

    /// <summary>
    /// Exposes the protected Impl so the test can read and overwrite the raw handle.
    /// </summary>
    class RawDoc : Doc { public long Raw { get => Impl; set => Impl = value; } }

    [Fact]
    public void HandlesNameTheDocumentAndCloseEmptiesItsTable()
    {
        var doc = new SDFDoc(Bytes(Pdf));
        long h = doc.__GetHandle();
        var owner = new Doc();
        // Given a live handle, __Create returns the existing C# object rather than a new wrapper.
        Assert.Same(doc, SDFDoc.__Create(h, owner));
        Assert.Same(owner, doc.__GetRefHandle());
        doc.__SetRef(null);
        Assert.Null(doc.__GetRefHandle());
        doc.ClearMarks();
        doc.EnableDiskCaching(true);
        // Object 9 lies beyond the three-entry xref, so the swap throws.
        Assert.Throws<Throwable>(() => doc.Swap(1, 9));
        doc.Close();
        // Close empties the xref, and afterwards the old handle no longer maps to any object.
        Assert.Equal(0, doc.XRefSize());
        Assert.Null(SDFDoc.__Create(h, null));
        var raw = new RawDoc();
        // __GetHandle returns Impl, so writing Raw changes what it reports.
        Assert.Equal(raw.__GetHandle(), raw.Raw);
        raw.Raw = 42;
        Assert.Equal(42, raw.__GetHandle());
    }

    [Fact]
    public void SnapshotsOfAnUnchangedDocumentAreEqualUntilDestroyed()
    {
        var doc = new SDFDoc(Bytes(Pdf));
        // Each snapshot is built from the document's current handle.
        DocSnapshot Snap() => new DocSnapshot(doc.__GetHandle());
        DocSnapshot a = Snap(), b = Snap();
        // Two snapshots of an unchanged document are equal and valid, share a hash, and report the
        // document's handle.
        Assert.Equal((true, true, a.Hash, doc.__GetHandle()), (a.Equals(b), a.IsValid, b.Hash, a.__GetHandle()));
        doc.Swap(1, 2);
        var c = Snap();
        // The swap changes the content, so a later snapshot differs in equality and in hash.
        Assert.False(a.Equals(c));
        Assert.NotEqual(a.Hash, c.Hash);
        b.Destroy();
        // A destroyed snapshot is invalid and no longer equals a live one.
        Assert.Equal((false, false), (b.IsValid, a.Equals(b)));
        Assert.Throws<Throwable>(() => new DocSnapshot(-1));
    }

    // The children's titles, walked forwards and (the same) backwards.
    static string Kids(Bookmark b)
    {
        List<string> s = new(), back = new();
        for (var c = b.FirstChild; c != null; c = c.Next)
            s.Add(c.Title);
        // Inserting at index 0 turns the backward walk into forward order for the comparison.
        for (var c = b.LastChild; c != null; c = c.Prev)
            back.Insert(0, c.Title);
        Assert.Equal(s, back);
        return string.Join(",", s);
    }

    [Fact]
    public void OutlineIsBuiltWalkedSearchedAndTakenApart()
    {
        var doc = new PDFDoc();
        var root = Bookmark.Create(doc, "Root");
        var b = root.AddChild("B");
        // AddPrev and AddNext insert next to the receiver and accept a title or a bookmark; these
        // steps give the order A,B,C,D,E under Root.
        b.AddPrev("A");
        var d = b.AddNext("D");
        d.AddPrev(Bookmark.Create(doc, "C"));
        d.AddNext(Bookmark.Create(doc, "E"));
        root.Find("A").AddChild(Bookmark.Create(doc, "A1"));
        Assert.Equal("A,B,C,D,E", Kids(root));
        var a1 = root.Find("A1");
        // Indent counts levels below the top: A1 under A under Root is 2, and Root itself is 0.
        Assert.Equal(("A", "Root", 2, 0, true, false), (a1.Parent.Title, a1.Parent.Parent.Title, a1.Indent, root.Indent, root.HasChildren, b.HasChildren));
        Assert.Equal(("B", "D"), (d.Prev.Prev.Title, b.Next.Next.Title));
        Assert.Null(root.Find("Z"));
        root.Open = true;
        // An open Root counts its five children; opening A adds A1 to make 6, and closing Root
        // turns the count to -6.
        Assert.Equal(5, root.OpenCount);
        root.FirstChild.Open = true;
        Assert.Equal((6, true), (root.OpenCount, root.FirstChild.Open));
        root.Open = false;
        Assert.Equal(-6, root.OpenCount);
        var c = root.Find("C");
        // Unlink detaches C but keeps it valid, so it can be added again at the end.
        c.Unlink();
        Assert.Equal(("A,B,D,E", true), (Kids(root), c.IsValid));
        root.AddChild(c);
        Assert.Equal("A,B,D,E,C", Kids(root));
        var a = root.FirstChild;
        // Deleting A also invalidates its child A1, and a default-constructed Bookmark is invalid
        // from the start.
        a.Delete();
        Assert.Equal(("B,D,E,C", false, false, false), (Kids(root), a.IsValid, a1.IsValid, new Bookmark().IsValid));
        // Reading a property of a deleted bookmark throws.
        Assert.Throws<Throwable>(() => a.Title);
    }

    [Fact]
    public void BookmarkStyle()
    {
        var bm = Bookmark.Create(new PDFDoc(), "x");
        bm.Flags = 3;
        bm.SetColor(1, 0.5, 0);
        Assert.Equal(3, bm.Flags);
        Assert.Equal(new[] { 1, 0.5, 0 }, bm.GetColor());
        // SetColor with no arguments resets the color to 0, 0, 0.
        bm.SetColor();
        Assert.Equal(new double[3], bm.GetColor());
    }

    [Fact]
    public void ActionsHaveTheirTypeAndRunOnTheirDocument()
    {
        var doc = new PDFDoc();
        // Each tuple holds the action, its expected type constant and the expected NeedsWriteLock;
        // only the URI and Launch actions are expected to need no write lock.
        var made = new[] { (Action.CreateURI(doc, "https://x"), Action.EURI, false), (Action.CreateJavaScript(doc, "1"), Action.EJavaScript, true),
            (Action.CreateLaunch(doc, "a.exe"), Action.ELaunch, false), (Action.CreateImportData(doc, "f.fdf"), Action.EImportData, true),
            (Action.CreateResetForm(doc), Action.EResetForm, true), (Action.CreateHideField(doc, new[] { "f" }), Action.EHide, true) };
        foreach (var (a, type, locks) in made)
        {
            Assert.Equal((type, true, locks), (a.Type, a.IsValid, a.NeedsWriteLock()));
            // __Create on an action's handle returns the same wrapper, and its reference handle is
            // the document that made it.
            Assert.Same(a, Action.__Create(a.__GetHandle(), doc));
            Assert.Same(doc, a.__GetRefHandle());
        }
        var uri = made[0].Item1;
        uri.SetFormActionFlag(Action.EXfdf, true);
        // Form action flags are kept per flag: setting Xfdf leaves ExportFormat at 0.
        Assert.Equal((1, 0), (uri.GetFormActionFlag(Action.EXfdf), uri.GetFormActionFlag(Action.EExportFormat)));
        // The JavaScript action is expected to give "ab" for the key-stroke data "a" and "b".
        Assert.Equal("ab", made[1].Item1.ExecuteKeyStrokeAction(new KeyStrokeEventData("a", "b")).Text);
        var bm = Bookmark.Create(doc, "b");
        bm.Action = uri;
        Assert.Same(uri, bm.Action);
        bm.RemoveAction();
        Assert.Null(bm.Action);
        var combo = ComboBoxWidget.Create(doc, R);
        var list = ListBoxWidget.Create(doc, R, "pick");
        combo.SelectedOption = "x";
        list.SetSelectedOptions(new[] { "y" });
        // Running the reset-form action clears the selections of both widgets in the same
        // document.
        made[4].Item1.Execute();
        Assert.Equal((null, 0), (combo.SelectedOption, list.GetSelectedOptions().Length));
    }

    [Fact]
    public void ActionParameterHoldsItsActionUntilDestroyed()
    {
        var doc = new PDFDoc();
        var a = Action.CreateURI(doc, "u");
        foreach (var p in new[] { new ActionParameter(a), new ActionParameter(a, (Page)null), new ActionParameter(a, Link.Create(doc, R)) })
            Assert.Equal((a, p), (p.Action, ActionParameter.__Create(p.__GetHandle())));
        var gone = new ActionParameter(a);
        long h = gone.__GetHandle();
        gone.Destroy();
        // After Destroy the action is null, the handle is 0, and the old handle maps to nothing.
        Assert.Equal((null, 0L, null), (gone.Action, gone.__GetHandle(), ActionParameter.__Create(h)));
    }

    [Fact]
    public void LinkKeepsItsActionAndHighlighting()
    {
        var doc = new PDFDoc();
        var uri = Action.CreateURI(doc, "u");
        var link = Link.Create(doc, R, uri);
        Assert.Same(uri, link.Action);
        link.RemoveAction();
        Assert.Null(link.Action);
        var plain = Link.Create(doc, R);
        plain.Action = uri;
        // A new link defaults to invert highlighting and has no quad points.
        Assert.Equal((uri, Link.EInvert, 0), (plain.Action, plain.HighlightingMode, plain.QuadPointCount));
        plain.HighlightingMode = Link.EPush;
        // Both wrapping constructors read back the new mode, so it is stored on the annotation
        // rather than in one wrapper.
        Assert.Equal((Link.EPush, Link.EPush), (new Link(plain.__GetHandle(), doc).HighlightingMode, new Link(plain).HighlightingMode));
    }

    [Fact]
    public void LineRunsAcrossItsRectUntilItsPointsAndStylesAreSet()
    {
        var line = Line.Create(new PDFDoc(), new Rect(1, 2, 30, 40));
        (double, double, double, double) Ends() => (line.StartPoint.X, line.StartPoint.Y, line.EndPoint.X, line.EndPoint.Y);
        (int, int, int, int, bool) Styles() => (line.StartStyle, line.EndStyle, line.IntentType, line.CaptionPosition, line.ShowCaption);
        // Until points are set, the line runs from the rect's corner (1,2) to its corner (30,40).
        Assert.Equal((1.0, 2.0, 30.0, 40.0), Ends());
        Assert.Equal((Line.ENone, Line.ENone, Line.ENull, Line.EInline, false), Styles());
        line.StartPoint = new Point(5, 6);
        line.EndPoint = new Point(7, 8);
        line.StartStyle = Line.EOpenArrow;
        line.EndStyle = Line.ECircle;
        line.IntentType = Line.ELineDimension;
        line.CaptionPosition = Line.ETop;
        line.ShowCaption = true;
        line.LeaderLineLength = 1.5;
        line.LeaderLineExtensionLength = 2.5;
        line.LeaderLineOffset = 3.5;
        line.TextHOffset = 4.5;
        line.TextVOffset = 5.5;
        Assert.Equal((5.0, 6.0, 7.0, 8.0), Ends());
        Assert.Equal((Line.EOpenArrow, Line.ECircle, Line.ELineDimension, Line.ETop, true), Styles());
        Assert.Equal((1.5, 2.5, 3.5, 4.5, 5.5), (line.LeaderLineLength, line.LeaderLineExtensionLength, line.LeaderLineOffset, line.TextHOffset, line.TextVOffset));
    }

    [Fact]
    public void FileAttachmentExportsTheAttachedBytesAndNamesItsIcon()
    {
        // A unique file name keeps the later Export into the working directory from clashing with
        // other files.
        string dir = Directory.CreateTempSubdirectory().FullName, src = Path.Combine(dir, "att" + Guid.NewGuid().ToString("N"));
        File.WriteAllBytes(src, new byte[] { 1, 2, 3 });
        var doc = new PDFDoc();
        var fa = FileAttachment.Create(doc, R, src);
        Assert.Equal(("PushPin", FileAttachment.EPushPin), (fa.IconName, fa.Icon));
        fa.Icon = FileAttachment.ETag;
        Assert.Equal("Tag", fa.IconName);
        // A new wrapper writes to the same annotation; the unrecognised name "Balloon" reads back
        // as EUnknown.
        new FileAttachment(fa).IconName = "Balloon";
        Assert.Equal(FileAttachment.EUnknown, fa.Icon);
        // Creating with an icon name picks the matching icon constant.
        Assert.Equal(FileAttachment.EPaperclip, FileAttachment.Create(doc, R, src, "Paperclip").Icon);
        fa.Export(Path.Combine(dir, "copy"));
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "copy")));
        // Export with no path writes into the working directory under the source file's name.
        string own = Path.GetFullPath(Path.GetFileName(src));
        fa.Export();
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(own));
        File.Delete(own);
        // Creating an attachment from a missing file throws.
        Assert.Throws<Throwable>(() => FileAttachment.Create(doc, R, src + ".missing"));
    }

    [Fact]
    public void ChoiceFieldsKeepTheirOptionsAndSelection()
    {
        var doc = new PDFDoc();
        var combo = ComboBoxWidget.Create(doc, R, "size");
        combo.AddOption("S");
        combo.AddOptions(new[] { "M", "L" });
        combo.RemoveOption("M");
        // The current options plus "XL" replace the list, giving S, L, XL.
        combo.ReplaceOptions(combo.GetOptions().Append("XL").ToArray());
        combo.SelectedOption = "L";
        Assert.Equal(new[] { "S", "L", "XL" }, combo.GetOptions());
        Assert.Equal("L", combo.SelectedOption);
        var list = ListBoxWidget.Create(doc, R);
        list.AddOptions(new[] { "a", "b" });
        list.ReplaceOptions(new[] { "x", "y", "z" });
        list.RemoveOption("y");
        list.AddOption("w");
        // Selections come back in the order they were given.
        list.SetSelectedOptions(new[] { "x", "w" });
        Assert.Equal(new[] { "x", "z", "w" }, list.GetOptions());
        Assert.Equal(new[] { "x", "w" }, list.GetSelectedOptions());
    }

    [Fact]
    public void SubtypeViewsActOnTheSameAnnotation()
    {
        var doc = new PDFDoc();
        Annot line = Line.Create(doc, R), combo = ComboBoxWidget.Create(doc, R), list = ListBoxWidget.Create(doc, R);
        // Each wrapper acts on the annotation it was built from, so the change shows through the
        // original reference.
        new Line(line).StartStyle = Line.EDiamond;
        new ComboBoxWidget(combo).AddOption("o");
        new ListBoxWidget(list).AddOption("p");
        Assert.Equal((Line.EDiamond, "o", "p"), (((Line)line).StartStyle, ((ComboBoxWidget)combo).GetOptions().Single(), ((ListBoxWidget)list).GetOptions().Single()));
    }

    class Viewer : PDFViewCtrl
    {
        public Viewer(Android.Content.Context c) : base(c, null) { }
        /// <summary>
        /// Exposes the protected MDoc so the test can set the viewer's document.
        /// </summary>
        public PDFDoc Doc { get => MDoc; set => MDoc = value; }
    }

    [Fact]
    public void ViewerCanvasFollowsItsDocumentAndSizeAndItsBackgroundTheDefaults()
    {
        int bg = PDFViewCtrl.DefaultBgColor, dark = PDFViewCtrl.DefaultDarkBgColor;
        try
        {
            // These defaults are static, so the finally block restores them for other tests.
            PDFViewCtrl.DefaultBgColor = 0x112233;
            PDFViewCtrl.DefaultDarkBgColor = 0x445566;
            var v = new PDFViewCtrl(new Application(), null, 0);
            // A new viewer takes DefaultBgColor; post-process mode 2 switches it to
            // DefaultDarkBgColor.
            Assert.Equal((0x112233, 0), (v.ClientBackgroundColor, v.ColorPostProcessMode));
            v.ColorPostProcessMode = 2;
            Assert.Equal((2, 0x445566), (v.ColorPostProcessMode, v.ClientBackgroundColor));
            var w = new Viewer(new Application());
            w.Layout(0, 0, 300, 200);
            // With no document the canvas is 0 by 0 with id 0; setting a document adopts the
            // layout size and id 1.
            Assert.Equal((0.0, 0.0, 0), (w.CanvasWidth, w.CanvasHeight, w.CurCanvasId));
            var doc = new PDFDoc();
            w.Doc = doc;
            Assert.Equal((doc, 300.0, 200.0, 1), (w.Doc, w.CanvasWidth, w.CanvasHeight, w.CurCanvasId));
            w.Layout(0, 0, 100, 100);
            // A new layout makes canvas id 2; reading it twice shows that reading does not change
            // it.
            Assert.Equal((2, 2, 100.0), (w.CurCanvasId, w.CurCanvasId, w.CanvasWidth));
        }
        finally
        {
            PDFViewCtrl.DefaultBgColor = bg;
            PDFViewCtrl.DefaultDarkBgColor = dark;
        }
    }

    [Fact]
    public void ObjectsJavaHandsBackComeOutAsTheirRegisteredClass()
    {
        var doc = new PDFDoc();
        var holder = new SDFDoc();
        // Java keeps the object; its C# peer goes, so the one handed back is made from the type map.
        object Back(Java.Lang.Object o) { holder.__SetRef(o); o.Dispose(); return holder.__GetRefHandle(); }
        // Each kind, down to the SaveMode enum constant, must come back as its own C# class rather
        // than a plain Java object.
        Assert.IsType<PDFDoc>(Back(new PDFDoc()));
        Assert.IsType<Action>(Back(Action.CreateURI(doc, "u")));
        Assert.IsType<Bookmark>(Back(Bookmark.Create(doc, "b")));
        Assert.IsType<Link>(Back(Link.Create(doc, R)));
        Assert.IsType<FileAttachment>(Back(new FileAttachment()));
        Assert.IsType<SDFDoc.SaveMode>(Back(SDFDoc.SaveMode.ValueOf("HEX_STRINGS")));
    }
}
