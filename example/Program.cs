using System;
using Android.Graphics;
using Com.Torrezo.Cropper.Cropwindow.Edge;

// 001: lay a crop window on a 400x300 image, drag the right edge, snap the top edge to the image.
var image = new Rect (0, 0, 400, 300);
Edge.Left.Coordinate = 50;
Edge.Top.Coordinate = 40;
Edge.Right.Coordinate = 250;
Edge.Bottom.Coordinate = 200;
Edge.Right.AdjustCoordinate (330, 0, image, 10, 1);
float moved = Edge.Top.SnapToRect (image);
Console.WriteLine ($"crop window: left {Edge.Left.Coordinate}, top {Edge.Top.Coordinate} (snapped by {moved}), right {Edge.Right.Coordinate}, bottom {Edge.Bottom.Coordinate}; {Edge.Width} x {Edge.Height}");
