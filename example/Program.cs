using System;
using System.Collections;
using System.Linq;
using Android.Graphics;
using Com.Torrezo.Cropper.Cropwindow.Edge;
using pdftron.Demo.Utils;
using pdftron.PDF.Model;

// 001: lay a crop window on a 400x300 image, drag the right edge, snap the top edge to the image.
var image = new Rect (0, 0, 400, 300);
Edge.Left.Coordinate = 50;
Edge.Top.Coordinate = 40;
Edge.Right.Coordinate = 250;
Edge.Bottom.Coordinate = 200;
Edge.Right.AdjustCoordinate (330, 0, image, 10, 1);
float moved = Edge.Top.SnapToRect (image);
Console.WriteLine ($"crop window: left {Edge.Left.Coordinate}, top {Edge.Top.Coordinate} (snapped by {moved}), right {Edge.Right.Coordinate}, bottom {Edge.Bottom.Coordinate}; {Edge.Width} x {Edge.Height}");

// 002: filter a small file list by text; the listener (a C# class, called from Java) prints what it receives.
var files = new [] { "Report.pdf", "notes.docx", "photo.png" }.Select (n => new FileInfo (2, new Java.IO.File (n))).ToArray ();
new FileListFilter (files, new PrintFiltered (), new Java.Lang.Object ()).InvokeFilter ("o");

// 002: open a folder picker on a temporary folder, confirm it, and print what the LocalFolder event receives.
var folder = System.IO.Directory.CreateTempSubdirectory ("picker").FullName;
var picker = pdftron.Demo.Dialog.FilePickerDialogFragment.NewInstance (1, new Java.IO.File (folder));
picker.LocalFolder += (s, e) => Console.WriteLine ($"picked folder: request {e.P0}, {e.P2.AbsolutePath}");
picker.OnCreate (null);
((Android.Support.V7.App.AlertDialog) picker.OnCreateDialog (null)).GetButton (Android.Content.DialogInterface.ButtonPositive).PerformClick ();

// 003: a document with a two-level outline and a link to a URI; print the outline and the link's action.
var pdf = new ixratra.PDF.PDFDoc ();
var intro = ixratra.PDF.Bookmark.Create (pdf, "Introduction");
intro.AddChild ("Scope");
intro.AddNext ("Usage").AddChild ("Examples");
var link = ixratra.PDF.Annots.Link.Create (pdf, new ixratra.PDF.Rect (72, 700, 300, 720), ixratra.PDF.Action.CreateURI (pdf, "https://example.com"));
for (var b = intro; b != null; b = b.Next)
	for (var c = b; c != null; c = c == b ? b.FirstChild : c.Next)
		Console.WriteLine (new string (' ', 2 * c.Indent) + c.Title);
Console.WriteLine ($"link action: type {link.Action.Type} (URI is {ixratra.PDF.Action.EURI})");

class PrintFiltered : Java.Lang.Object, FileListFilter.IFilterPublishListener {
	public void OnFilterResultsPublished (IList files, int code) =>
		Console.WriteLine ($"filter \"o\": code {code}, files {string.Join (", ", files.Cast<FileInfo> ().Select (f => f.File.Name))}");
}
