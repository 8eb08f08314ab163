/*
 * Lets the Java-to-managed bridge turn a Java class name into a .NET type for six Java packages.
 * RegisterPackages hands TypeManager a list of package prefixes and a list of lookup delegates,
 * paired by position. When one of those delegates runs, it builds its package's string table the
 * first time and keeps it in a static field for later calls. It then passes the table and the
 * requested Java name to Lookup, which finds the managed type name and loads that type with
 * Type.GetType. An unknown Java name, or a managed name that does not load, yields null.
 */
using System;


namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each field holds one package's table. It stays null until that package's lookup method
		/// first runs, and the same array is reused after that.
		/// </summary>
		static string[] package_com_pdftron_filters_mappings;
		static string[] package_com_pdftron_helpers_mappings;
		static string[] package_com_pdftron_pdf_mappings;
		static string[] package_com_pdftron_pdf_annots_mappings;
		static string[] package_com_pdftron_pdfnet_mappings;
		static string[] package_com_pdftron_sdf_mappings;

		/// <summary>
		/// Registers the six package prefixes together with their converters. Java names use '/'
		/// between package parts and '$' before an inner class, as in JNI.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index, so the i-th prefix is served by the i-th
			// delegate. Reordering only one array would send a package's names to the wrong table.
			TypeManager.RegisterPackages (
					new []{ "com/pdftron/filters", "com/pdftron/helpers", "com/pdftron/pdf", "com/pdftron/pdf/annots", "com/pdftron/pdfnet", "com/pdftron/sdf" },
					new Converter<string, Type> []{ lookup_com_pdftron_filters_package, lookup_com_pdftron_helpers_package, lookup_com_pdftron_pdf_package, lookup_com_pdftron_pdf_annots_package, lookup_com_pdftron_pdfnet_package, lookup_com_pdftron_sdf_package }
			);
		}

		/// <summary>
		/// Both the mapping step and the type load can give null, and null passes straight through
		/// to the caller.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Each entry has the form "javaName:managedName". The managed side uses '/' for a
			// nested type, as in "ixratra.PDF.Annot/BorderStyle".
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// The managed name has no assembly part, so Type.GetType looks for it only in the
			// calling assembly and the core library. A name it cannot find gives null rather than
			// an exception.
			return managedType != null ? Type.GetType (managedType) : null;
		}

		/// <summary>
		/// For example, "com/pdftron/filters/Filter" should come back as the type named
		/// "ixratra.Filters.Filter".
		/// </summary>
		static Type lookup_com_pdftron_filters_package (string klass)
		{
			// The table is built only when the field is still null, so later calls skip allocating
			// it.
			if (package_com_pdftron_filters_mappings == null)
				package_com_pdftron_filters_mappings = new string[] {
					"com/pdftron/filters/CustomFilter:ixratra.Filters.CustomFilter",
					"com/pdftron/filters/CustomFilter$CustomFilterCallback:ixratra.Filters.CustomFilter/CustomFilterCallback",
					"com/pdftron/filters/FileDescriptorFilter:ixratra.Filters.FileDescriptorFilter",
					"com/pdftron/filters/FileDescriptorFilterManager:ixratra.Filters.FileDescriptorFilterManager",
					"com/pdftron/filters/FileDescriptorReadOnlyFilter:ixratra.Filters.FileDescriptorReadOnlyFilter",
					"com/pdftron/filters/Filter:ixratra.Filters.Filter",
					"com/pdftron/filters/SecondaryFileFilter:ixratra.Filters.SecondaryFileFilter",
					"com/pdftron/filters/ZStandardCompressor:ixratra.Filters.ZStandardCompressor"
			};
			// The full Java name, including the package prefix, is the key, because each table
			// entry also starts with the full prefix.
			return Lookup (package_com_pdftron_filters_mappings, klass);
		}

		/// <summary>
		/// Serves names under com/pdftron/helpers. An inner class such as BitmapHelper$CustomBitmap
		/// has its own entry.
		/// </summary>
		static Type lookup_com_pdftron_helpers_package (string klass)
		{
			// Built on first use, the same way as the other package tables.
			if (package_com_pdftron_helpers_mappings == null)
				package_com_pdftron_helpers_mappings = new string[] {
					"com/pdftron/helpers/BitmapHelper:ixratra.Helpers.BitmapHelper",
					"com/pdftron/helpers/BitmapHelper$CustomBitmap:ixratra.Helpers.BitmapHelper/CustomBitmap",
					"com/pdftron/helpers/DoubleRectangle2D:ixratra.Helpers.DoubleRectangle2D",
					"com/pdftron/helpers/Graphics:ixratra.Helpers.Graphics"
			};
			// Returns null for any helpers name that is not in the four entries.
			return Lookup (package_com_pdftron_helpers_mappings, klass);
		}

		/// <summary>
		/// This is the largest table. A managed name does not have to match its Java name:
		/// PDFViewCtrl$OverPrintMode maps to PDFViewCtrl/OverprintPreviewModes, and
		/// PDFViewCtrl$TextSearchResult maps to PDFViewCtrl/TextSearchResults.
		/// </summary>
		static Type lookup_com_pdftron_pdf_package (string klass)
		{
			// Entries are listed by Java name, ignoring case.
			if (package_com_pdftron_pdf_mappings == null)
				package_com_pdftron_pdf_mappings = new string[] {
					"com/pdftron/pdf/Action:ixratra.PDF.Action",
					"com/pdftron/pdf/ActionParameter:ixratra.PDF.ActionParameter",
					"com/pdftron/pdf/AnalyticsHandlerCallback:ixratra.PDF.AnalyticsHandlerCallback",
					"com/pdftron/pdf/Annot:ixratra.PDF.Annot",
					"com/pdftron/pdf/Annot$BorderStyle:ixratra.PDF.Annot/BorderStyle",
					"com/pdftron/pdf/AssertHandlerCallback:ixratra.PDF.AssertHandlerCallback",
					"com/pdftron/pdf/BlackBoxContext:ixratra.PDF.BlackBoxContext",
					"com/pdftron/pdf/Bookmark:ixratra.PDF.Bookmark",
					"com/pdftron/pdf/CADConvertOptions:ixratra.PDF.CADConvertOptions",
					"com/pdftron/pdf/CADModule:ixratra.PDF.CADModule",
					"com/pdftron/pdf/CancelFlag:ixratra.PDF.CancelFlag",
					"com/pdftron/pdf/ColorPt:ixratra.PDF.ColorPt",
					"com/pdftron/pdf/ConversionOptions:ixratra.PDF.ConversionOptions",
					"com/pdftron/pdf/CubicCurveBuilder:ixratra.PDF.CubicCurveBuilder",
					"com/pdftron/pdf/CurvePainter:ixratra.PDF.CurvePainter",
					"com/pdftron/pdf/DiffOptions:ixratra.PDF.DiffOptions",
					"com/pdftron/pdf/DocumentConversion:ixratra.PDF.DocumentConversion",
					"com/pdftron/pdf/DocumentPreviewCache:ixratra.PDF.DocumentPreviewCache",
					"com/pdftron/pdf/ExternalAnnotManager:ixratra.PDF.ExternalAnnotManager",
					"com/pdftron/pdf/GeometryCollection:ixratra.PDF.GeometryCollection",
					"com/pdftron/pdf/GeometryCollection$SnappingMode:ixratra.PDF.GeometryCollection/SnappingMode",
					"com/pdftron/pdf/Highlights:ixratra.PDF.Highlights",
					"com/pdftron/pdf/KeyStrokeActionResult:ixratra.PDF.KeyStrokeActionResult",
					"com/pdftron/pdf/KeyStrokeEventData:ixratra.PDF.KeyStrokeEventData",
					"com/pdftron/pdf/LogMessageHandlerCallback:ixratra.PDF.LogMessageHandlerCallback",
					"com/pdftron/pdf/OCRModule:ixratra.PDF.OCRModule",
					"com/pdftron/pdf/OCROptions:ixratra.PDF.OCROptions",
					"com/pdftron/pdf/OfficeToPDFOptions:ixratra.PDF.OfficeToPDFOptions",
					"com/pdftron/pdf/OptionsBase:ixratra.PDF.OptionsBase",
					"com/pdftron/pdf/Page:ixratra.PDF.Page",
					"com/pdftron/pdf/PDFDoc:ixratra.PDF.PDFDoc",
					"com/pdftron/pdf/PDFDoc$ActionTriggerMode:ixratra.PDF.PDFDoc/ActionTriggerMode",
					"com/pdftron/pdf/PDFDoc$FlattenMode:ixratra.PDF.PDFDoc/FlattenMode",
					"com/pdftron/pdf/PDFDoc$InsertBookmarkMode:ixratra.PDF.PDFDoc/InsertBookmarkMode",
					"com/pdftron/pdf/PDFDocGenerator:ixratra.PDF.PDFDocGenerator",
					"com/pdftron/pdf/PDFDocWithoutOwnership:ixratra.PDF.PDFDocWithoutOwnership",
					"com/pdftron/pdf/PDFNet:ixratra.PDF.PDFNet",
					"com/pdftron/pdf/PDFNetInternalTools:ixratra.PDF.PDFNetInternalTools",
					"com/pdftron/pdf/PDFViewCtrl:ixratra.PDF.PDFViewCtrl",
					"com/pdftron/pdf/PDFViewCtrl$ConversionState:ixratra.PDF.PDFViewCtrl/ConversionState",
					"com/pdftron/pdf/PDFViewCtrl$DownloadState:ixratra.PDF.PDFViewCtrl/DownloadState",
					"com/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions:ixratra.PDF.PDFViewCtrl/HTTPRequestOptions",
					"com/pdftron/pdf/PDFViewCtrl$LinkInfo:ixratra.PDF.PDFViewCtrl/LinkInfo",
					"com/pdftron/pdf/PDFViewCtrl$OverPrintMode:ixratra.PDF.PDFViewCtrl/OverprintPreviewModes",
					"com/pdftron/pdf/PDFViewCtrl$PageChangeState:ixratra.PDF.PDFViewCtrl/PageChangeState",
					"com/pdftron/pdf/PDFViewCtrl$PagePresentationMode:ixratra.PDF.PDFViewCtrl/PagePresentationModes",
					"com/pdftron/pdf/PDFViewCtrl$PageViewMode:ixratra.PDF.PDFViewCtrl/PageViewModes",
					"com/pdftron/pdf/PDFViewCtrl$PriorEventMode:ixratra.PDF.PDFViewCtrl/PriorEventType",
					"com/pdftron/pdf/PDFViewCtrl$PrivateDownloader:ixratra.PDF.PDFViewCtrl/PrivateDownloader",
					"com/pdftron/pdf/PDFViewCtrl$RenderCallback:ixratra.PDF.PDFViewCtrl/RenderCallback",
					"com/pdftron/pdf/PDFViewCtrl$Selection:ixratra.PDF.PDFViewCtrl/Selection",
					"com/pdftron/pdf/PDFViewCtrl$TextSearchResult:ixratra.PDF.PDFViewCtrl/TextSearchResults",
					"com/pdftron/pdf/PDFViewCtrl$TextSelectionMode:ixratra.PDF.PDFViewCtrl/TextSelectionModes",
					"com/pdftron/pdf/PDFViewCtrl$ZoomLimitMode:ixratra.PDF.PDFViewCtrl/ZoomLimitModes",
					"com/pdftron/pdf/Point:ixratra.PDF.Point",
					"com/pdftron/pdf/PreviewHandler:ixratra.PDF.PreviewHandler",
					"com/pdftron/pdf/Print:ixratra.PDF.Print",
					"com/pdftron/pdf/Print$Compat:ixratra.PDF.Print/Compat",
					"com/pdftron/pdf/Rect:ixratra.PDF.Rect",
					"com/pdftron/pdf/RectCollection:ixratra.PDF.RectCollection",
					"com/pdftron/pdf/ReflowProcessor:ixratra.PDF.ReflowProcessor",
					"com/pdftron/pdf/RequestHandler:ixratra.PDF.RequestHandler",
					"com/pdftron/pdf/RequestHandler$JobRequestResult:ixratra.PDF.RequestHandler/JobRequestResult",
					"com/pdftron/pdf/Separation:ixratra.PDF.Separation",
					"com/pdftron/pdf/StrokeOutlineBuilder:ixratra.PDF.StrokeOutlineBuilder",
					"com/pdftron/pdf/StrokeOutlineBuilder$TipOptions:ixratra.PDF.StrokeOutlineBuilder/TipOptions",
					"com/pdftron/pdf/TempDoc:ixratra.PDF.TempDoc",
					"com/pdftron/pdf/Text2PDFOptions:ixratra.PDF.Text2PDFOptions",
					"com/pdftron/pdf/TextSearch:ixratra.PDF.TextSearch",
					"com/pdftron/pdf/TextSearchResult:ixratra.PDF.TextSearchResult",
					"com/pdftron/pdf/ViewChangeCollection:ixratra.PDF.ViewChangeCollection",
					"com/pdftron/pdf/WebFontDownloader:ixratra.PDF.WebFontDownloader",
					"com/pdftron/pdf/WordToPDFOptions:ixratra.PDF.WordToPDFOptions"
			};
			// The top-level TextSearchResult and PDFViewCtrl$TextSearchResult are separate keys
			// because the "$" part belongs to the key.
			return Lookup (package_com_pdftron_pdf_mappings, klass);
		}

		/// <summary>
		/// The outer class's package decides which table holds a name. Annot$BorderStyle is
		/// therefore in the pdf table, while this table holds only classes under
		/// com/pdftron/pdf/annots.
		/// </summary>
		static Type lookup_com_pdftron_pdf_annots_package (string klass)
		{
			// Built once, like the others. Ink$BlendMode is the only inner class listed here.
			if (package_com_pdftron_pdf_annots_mappings == null)
				package_com_pdftron_pdf_annots_mappings = new string[] {
					"com/pdftron/pdf/annots/Caret:ixratra.PDF.Annots.Caret",
					"com/pdftron/pdf/annots/CheckBoxWidget:ixratra.PDF.Annots.CheckBoxWidget",
					"com/pdftron/pdf/annots/Circle:ixratra.PDF.Annots.Circle",
					"com/pdftron/pdf/annots/ComboBoxWidget:ixratra.PDF.Annots.ComboBoxWidget",
					"com/pdftron/pdf/annots/FileAttachment:ixratra.PDF.Annots.FileAttachment",
					"com/pdftron/pdf/annots/FreeText:ixratra.PDF.Annots.FreeText",
					"com/pdftron/pdf/annots/Highlight:ixratra.PDF.Annots.Highlight",
					"com/pdftron/pdf/annots/Ink:ixratra.PDF.Annots.Ink",
					"com/pdftron/pdf/annots/Ink$BlendMode:ixratra.PDF.Annots.Ink/BlendMode",
					"com/pdftron/pdf/annots/Line:ixratra.PDF.Annots.Line",
					"com/pdftron/pdf/annots/Link:ixratra.PDF.Annots.Link",
					"com/pdftron/pdf/annots/ListBoxWidget:ixratra.PDF.Annots.ListBoxWidget",
					"com/pdftron/pdf/annots/Markup:ixratra.PDF.Annots.Markup",
					"com/pdftron/pdf/annots/Movie:ixratra.PDF.Annots.Movie",
					"com/pdftron/pdf/annots/Polygon:ixratra.PDF.Annots.Polygon",
					"com/pdftron/pdf/annots/PolyLine:ixratra.PDF.Annots.PolyLine",
					"com/pdftron/pdf/annots/Popup:ixratra.PDF.Annots.Popup",
					"com/pdftron/pdf/annots/PushButtonWidget:ixratra.PDF.Annots.PushButtonWidget",
					"com/pdftron/pdf/annots/RadioButtonGroup:ixratra.PDF.Annots.RadioButtonGroup",
					"com/pdftron/pdf/annots/RadioButtonWidget:ixratra.PDF.Annots.RadioButtonWidget",
					"com/pdftron/pdf/annots/Redaction:ixratra.PDF.Annots.Redaction",
					"com/pdftron/pdf/annots/RubberStamp:ixratra.PDF.Annots.RubberStamp",
					"com/pdftron/pdf/annots/Screen:ixratra.PDF.Annots.Screen",
					"com/pdftron/pdf/annots/SignatureWidget:ixratra.PDF.Annots.SignatureWidget",
					"com/pdftron/pdf/annots/Sound:ixratra.PDF.Annots.Sound",
					"com/pdftron/pdf/annots/Square:ixratra.PDF.Annots.Square",
					"com/pdftron/pdf/annots/Squiggly:ixratra.PDF.Annots.Squiggly",
					"com/pdftron/pdf/annots/StrikeOut:ixratra.PDF.Annots.StrikeOut",
					"com/pdftron/pdf/annots/Text:ixratra.PDF.Annots.Text",
					"com/pdftron/pdf/annots/TextMarkup:ixratra.PDF.Annots.TextMarkup",
					"com/pdftron/pdf/annots/TextWidget:ixratra.PDF.Annots.TextWidget",
					"com/pdftron/pdf/annots/Underline:ixratra.PDF.Annots.Underline",
					"com/pdftron/pdf/annots/Watermark:ixratra.PDF.Annots.Watermark",
					"com/pdftron/pdf/annots/Widget:ixratra.PDF.Annots.Widget"
			};
			// Returns null for an annots name that has no entry.
			return Lookup (package_com_pdftron_pdf_annots_mappings, klass);
		}

		/// <summary>
		/// This package has only two entries, so most names under this prefix resolve to null.
		/// </summary>
		static Type lookup_com_pdftron_pdfnet_package (string klass)
		{
			// The null check keeps the array from being rebuilt on every call.
			if (package_com_pdftron_pdfnet_mappings == null)
				package_com_pdftron_pdfnet_mappings = new string[] {
					"com/pdftron/pdfnet/BuildConfig:ixratra.PDFNet.BuildConfig",
					"com/pdftron/pdfnet/PDFNetInitializer:ixratra.PDFNet.PDFNetInitializer"
			};
			// Uses the same shared Lookup, so a match or a miss behaves the same as in the larger
			// packages.
			return Lookup (package_com_pdftron_pdfnet_mappings, klass);
		}

		/// <summary>
		/// Serves com/pdftron/sdf, including the DocSnapshot wrapper type that maps to
		/// ixratra.SDF.DocSnapshot.
		/// </summary>
		static Type lookup_com_pdftron_sdf_package (string klass)
		{
			// SDFDoc$SaveMode is listed as a nested type of ixratra.SDF.SDFDoc.
			if (package_com_pdftron_sdf_mappings == null)
				package_com_pdftron_sdf_mappings = new string[] {
					"com/pdftron/sdf/Doc:ixratra.SDF.Doc",
					"com/pdftron/sdf/DocSnapshot:ixratra.SDF.DocSnapshot",
					"com/pdftron/sdf/ResultSnapshot:ixratra.SDF.ResultSnapshot",
					"com/pdftron/sdf/SDFDoc:ixratra.SDF.SDFDoc",
					"com/pdftron/sdf/SDFDoc$SaveMode:ixratra.SDF.SDFDoc/SaveMode",
					"com/pdftron/sdf/UndoManager:ixratra.SDF.UndoManager"
			};
			// This is the last of the six converters passed to TypeManager in RegisterPackages.
			return Lookup (package_com_pdftron_sdf_mappings, klass);
		}
	}
}
