/*
 * Checks the bound crop-window Edge enum through its C# binding: enum lookup and naming, moving
 * and measuring, snapping to a rectangle or a laid-out view, bound tests, and dragging under snap
 * radius, minimum size and aspect ratio. Each test first writes all four coordinates with Window,
 * then calls one group of the binding's methods and asserts coordinates and return values. Because
 * the coordinates persist from whichever test ran before, no test may rely on a value it did not
 * set itself.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Com.Torrezo.Cropper.Cropwindow.Edge;
using Xunit;

namespace Bindings.Tests {

	// The edge constants are JVM-wide state: every test sets them anew, all in one collection.
	[Collection ("Edges")]
	public class EdgeTests {
		/// <summary>
		/// Spans x 0 to 400 and y 0 to 300; the snapping, margin and drag tests measure against
		/// these sides.
		/// </summary>
		static readonly Rect Image = new Rect (0, 0, 400, 300);

		/// <summary>
		/// Sets every edge, so the result never depends on coordinates left over from an earlier
		/// test.
		/// </summary>
		static void Window (float l, float t, float r, float b)
		{
			Edge.Left.Coordinate = l;
			Edge.Top.Coordinate = t;
			Edge.Right.Coordinate = r;
			Edge.Bottom.Coordinate = b;
		}

		[Fact]
		public void NamesTheEdges ()
		{
			Assert.Equal (new [] { Edge.Left, Edge.Top, Edge.Right, Edge.Bottom }, Edge.Values ());
			Assert.Same (Edge.Top, Edge.ValueOf ("TOP"));
			Assert.Equal ("RIGHT", Edge.Right.ToString ());
			Assert.Equal (40, Edge.MinCropLengthPx);
			// An unknown name reaches C# as Java.Lang.Throwable, whose JavaClassName identifies
			// the Java exception type.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Edge.ValueOf ("MIDDLE"));
			Assert.Equal ("java.lang.IllegalArgumentException", e.JavaClassName);
		}

		[Fact]
		public void PlacesMovesAndMeasures ()
		{
			Window (10, 20, 110, 70);
			Edge.Left.Offset (5);
			Assert.Equal (15, Edge.Left.Coordinate);
			Assert.Same (Edge.Left, Edge.Left);
			// After the offset, left is 15 and right 110, so width is 110 - 15 = 95; height is 70
			// - 20 = 50.
			Assert.Equal (95, Edge.Width);
			Assert.Equal (50, Edge.Height);
		}

		[Fact]
		public void SnapsToTheImage ()
		{
			Window (10, 20, 380, 290);
			// Bottom at 290 is 10 short of the image's 300; SnapOffset returns that distance but
			// leaves the coordinate at 290.
			Assert.Equal (10, Edge.Bottom.SnapOffset (Image));
			Assert.Equal (290, Edge.Bottom.Coordinate);
			// SnapToRect does move the edge: left goes from 10 to 0, and the call returns -10.
			Assert.Equal (-10, Edge.Left.SnapToRect (Image));
			Assert.Equal (0, Edge.Left.Coordinate);
			var view = new View (new Application ());
			view.Layout (0, 0, 640, 480);
			// The view is 640 by 480, so right and bottom snap to the view's size, past the
			// image's 400 by 300.
			Edge.Right.SnapToView (view);
			Edge.Bottom.SnapToView (view);
			Assert.Equal (640, Edge.Right.Coordinate);
			Assert.Equal (480, Edge.Bottom.Coordinate);
		}

		[Fact]
		public void TestsAgainstTheBounds ()
		{
			Window (5, 100, 300, 200);
			// Left at 5 lies within 10 of the image's left side and gives true; top at 100 is 100
			// away from the top side and gives false.
			Assert.True (Edge.Left.IsOutsideMargin (Image, 10));
			Assert.False (Edge.Top.IsOutsideMargin (Image, 10));
			Assert.False (Edge.Left.IsOutsideFrame (Image));
			Edge.Right.Coordinate = 410;
			Assert.True (Edge.Right.IsOutsideFrame (Image));
			Edge.Right.Coordinate = 300;
			// Snapping the top to 0 with a 1:1 window kept by the left edge: left = 300 - 200 = 100, inside.
			Assert.False (Edge.Left.IsNewRectangleOutOfBounds (Edge.Top, Image, 1));
			// With 4:1, left = 300 - 200 * 4 < 0: the window would leave the image.
			Assert.True (Edge.Left.IsNewRectangleOutOfBounds (Edge.Top, Image, 4));
		}

		[Fact]
		public void DragsWithSnappingMinimumSizeAndAspectRatio ()
		{
			Window (50, 50, 250, 150);
			// Right dragged to 300 lands at 300; dragged to 390, within snap radius 20 of the
			// image's 400, it lands at 400. Left dragged to 390 then stops at 400 - 40 = 360. With
			// ratio 0.5 the bottom stays 2 × 40 = 80 below the top at 50, at 130, though it was
			// dragged to 60.
			Edge.Right.AdjustCoordinate (300, 0, Image, 20, 1);
			Assert.Equal (300, Edge.Right.Coordinate);
			Edge.Right.AdjustCoordinate (390, 0, Image, 20, 1);
			Assert.Equal (400, Edge.Right.Coordinate);
			Edge.Left.AdjustCoordinate (390, 0, Image, 20, 1);
			Assert.Equal (400 - Edge.MinCropLengthPx, Edge.Left.Coordinate);
			Edge.Bottom.AdjustCoordinate (0, 60, Image, 5, 0.5f);
			Assert.Equal (50 + 2 * Edge.MinCropLengthPx, Edge.Bottom.Coordinate);

			Window (0, 0, 100, 80);
			// With a 100 by 80 window, ratio 2 sets the bottom so height = 100 / 2 = 50; ratio 0.5
			// then sets the left so width = 50 × 0.5 = 25, so left = 100 - 25 = 75.
			Edge.Bottom.AdjustCoordinate (2);
			Assert.Equal (50, Edge.Bottom.Coordinate);
			Edge.Left.AdjustCoordinate (0.5f);
			Assert.Equal (75, Edge.Left.Coordinate);
		}

		[Fact]
		public void PairsTwoEdges ()
		{
			// Both members of a pair can be reassigned after construction, and Secondary accepts
			// null.
			var pair = new EdgePair (Edge.Left, Edge.Top);
			Assert.Same (Edge.Left, pair.Primary);
			Assert.Same (Edge.Top, pair.Secondary);
			pair.Primary = Edge.Bottom;
			pair.Secondary = null;
			Assert.Same (Edge.Bottom, pair.Primary);
			Assert.Null (pair.Secondary);
		}
	}
}
