/*
 * Tests the CommonResource shape model without any window. It covers DrawShape measurements in
 * each unit, ShapeListUndoStack stepping a ShapeList and its CropInfo back and forth, Reposition
 * tidying boxes and paths, outline hit testing, and ShapeList.Save writing XML that XmlSerializer
 * reads back as a List<DrawShape>. Each test builds its own shapes, so no state is shared between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CommonResource;
using Xunit;

namespace Tests
{
    // The shape model of CommonResource: measured values, undo, tidying, hit testing and the shapes' XML.
    public class CommonResourceTests
    {
        static DrawShape Freehand(DrawShapeType type, params (double X, double Y)[] points)
        {
            var shape = new DrawShape(10, 10, type);
            shape.PathPoints.AddRange(points.Select(p => new LineToDraw { EndX = p.X, EndY = p.Y }));
            return shape;
        }

        [Theory]
        [InlineData(DrawShapeType.MeasuringLine, "µm", 10000)]
        [InlineData(DrawShapeType.MeasuringLine, "mm", 10)]
        [InlineData(DrawShapeType.MeasuringLine, "cm", 1)]
        [InlineData(DrawShapeType.MeasuringLine, "in", 10 / 25.4)]
        [InlineData(DrawShapeType.PathMeasure, "mm", 15)]
        [InlineData(DrawShapeType.MeasuringSquare, "µm", 5e7)]
        [InlineData(DrawShapeType.MeasuringSquare, "mm", 50)]
        [InlineData(DrawShapeType.MeasuringSquare, "cm", 0.5)]
        [InlineData(DrawShapeType.MeasuringSquare, "in", 50 / 645.16)]
        [InlineData(DrawShapeType.MeasuringCircle, "mm", 12.5 * Math.PI)]
        [InlineData(DrawShapeType.MeasuringFreeHand, "mm", 50)]
        public void MeasuresInTheShapesUnit(DrawShapeType type, string unit, double expected)
        {
            // 10000 pixels per meter: a pixel is 0.1 mm
            var shape =
                type == DrawShapeType.MeasuringLine ? new DrawShape(10, 10, type) { Width = -60, Height = 80 } :
                type == DrawShapeType.PathMeasure ? Freehand(type, (0, 0), (30, 40), (30, 140)) :
                type == DrawShapeType.MeasuringFreeHand ? Freehand(type, (0, 0), (100, 0), (100, 50), (0, 50)) :
                new DrawShape(10, 10, type) { Width = 100, Height = -50 };
            shape.UnitOfMeas = unit;
            // Traced at 0.1 mm per pixel, the line's 60-by-80 box is 100 px, or 10 mm, and the
            // path's legs of 50 and 100 px give 15 mm. The 100-by-50 box is 5000 px², or 50 mm²,
            // and the ellipse in it is π·50·25 px², or 12.5π mm². The closed freehand rectangle is
            // also 50 mm². Negative sides count by their size, and areas scale by the unit squared
            // (645.16 mm² to the square inch).
            Assert.Equal(expected, shape.Measurement(10000), 6);
        }

        [Fact]
        public void UndoAndRedoRestoreShapesAndCropInfo()
        {
            var image = new Bitmap(4, 4);
            var whole = new CropInfo(image, image, new Rectangle(0, 0, 4, 4));
            var cropped = new CropInfo(image, new Bitmap(2, 2), new Rectangle(1, 1, 2, 2));
            var shapes = new ShapeList { CropInfo = whole };
            var stack = new ShapeListUndoStack(shapes);
            // A freshly made stack already holds the list as it was, so nothing has changed and no
            // point is added.
            Assert.False(stack.AddUndoPoint());
            shapes.Add(new DrawShape(1, 2, DrawShapeType.Rectangle) { Width = 3, Height = 4 });
            Assert.True(stack.AddUndoPoint());
            // selecting is no change
            shapes[0].isSelected = true;
            Assert.False(stack.AddUndoPoint());
            shapes[0].X = 5;
            shapes.CropInfo = cropped;
            Assert.True(stack.AddUndoPoint());

            Assert.True(stack.Undo());
            // Undo refills the very list the stack was made with, and puts back the same CropInfo
            // instance that was current, not a copy.
            Assert.Same(shapes, stack.Current);
            Assert.Same(whole, shapes.CropInfo);
            Assert.Equal(1, Assert.Single(shapes).X);
            Assert.True(stack.Undo());
            Assert.Empty(shapes);
            // Once both points are undone, Undo has nothing older and returns false; Redo does the
            // same at the newest point.
            Assert.False(stack.Undo());
            Assert.True(stack.Redo());
            Assert.True(stack.Redo());
            Assert.Same(cropped, shapes.CropInfo);
            Assert.Equal(5, Assert.Single(shapes).X);
            Assert.False(stack.Redo());
        }

        [Fact]
        public void RepositionTidiesABackwardBoxAndAFreehandShape()
        {
            var box = new DrawShape(50, 40, DrawShapeType.Rectangle) { Width = -30, Height = -20 };
            box.Reposition();
            // The negative sides are flipped: X is 50 − 30 = 20, Y is 40 − 20 = 20, and the sides
            // become 30 and 20.
            Assert.Equal((20, 20, 30, 20), (box.X, box.Y, box.Width, box.Height));

            var path = Freehand(DrawShapeType.FreeHand, (0, 0), (-5, 20), (15, 30));
            path.Reposition();
            // The points span x −5..15 and y 0..30. The shape therefore moves by (−5, 0) to (5,
            // 10) and measures 20 by 30, and every point shifts by +5 so the leftmost one sits at
            // x 0.
            Assert.Equal((5, 10, 20, 30), (path.X, path.Y, path.Width, path.Height));
            Assert.Equal(new[] { (5.0, 0.0), (0.0, 20.0), (20.0, 30.0) }, path.PathPoints.Select(p => (p.EndX, p.EndY)));
        }

        [Theory]
        [InlineData(DrawShapeType.Rectangle, 11, 34, true)]
        [InlineData(DrawShapeType.Rectangle, 60, 35, false)]
        [InlineData(DrawShapeType.Rectangle, 300, 300, false)]
        [InlineData(DrawShapeType.Ellipse, 60, 9, true)]
        [InlineData(DrawShapeType.Ellipse, 15, 15, false)]
        [InlineData(DrawShapeType.ArrowEnd, 60, 36, true)]
        [InlineData(DrawShapeType.ArrowEnd, 60, 10, false)]
        public void HitsOnTheOutlineOnly(DrawShapeType type, int x, int y, bool hit)
        {
            var shape = new DrawShape(10, 10, type) { Width = 100, Height = 50 };
            // The rectangle's edges run x 10..110 and y 10..60, so (11, 34) is 1 px from the left
            // edge and (60, 35) is its middle. The ellipse's top is at (60, 10), and (15, 15) is
            // off the curve. The arrow from (10, 10) to (110, 60) passes through (60, 35).
            Assert.Equal(hit, shape.DistanceFromPoint(new Point(x, y)) <= 2);
            // MouseLeft, given the same 2 px, is expected true only for the rectangle's hit, and
            // false for the ellipse and arrow hits.
            Assert.Equal(hit && type == DrawShapeType.Rectangle, shape.MouseLeft(new Point(x, y), 2));
        }

        [Fact]
        public void ShapesRoundTripThroughTheAnnotationsXml()
        {
            var image = new Bitmap(3, 2);
            image.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
            var shape = Freehand(DrawShapeType.Enclosed, (0, 0), (4.5, 6), (8, 1));
            shape.Pen_Color = Color.FromArgb(128, 1, 2, 3);
            shape.Image = image;
            shape.Text = "a\nb";
            shape.Font_Size = 14.5f;
            shape.isBold = shape.isFilled = true;
            shape.Transparency = 40;
            shape.LabelPos = "SE";
            shape.UnitOfMeas = "µm";
            var file = Path.GetTempFileName();
            // Save writes the grid settings shape after the list's shapes, so it comes back as the
            // last element.
            new ShapeList { shape }.Save(file, new DrawShape { Shape_Type = DrawShapeType.Grid, GridWidth = 7 });
            List<DrawShape> read;
            using (var reader = new StreamReader(file))
                read = (List<DrawShape>)new XmlSerializer(typeof(List<DrawShape>)).Deserialize(reader);
            File.Delete(file);

            Assert.Equal(2, read.Count);
            Assert.Equal((DrawShapeType.Grid, 7), (read[1].Shape_Type, read[1].GridWidth));
            // The colour is compared by ARGB and the image by one pixel, because the read-back
            // Color and Bitmap are new values.
            Assert.Equal(shape.Pen_Color.ToArgb(), read[0].Pen_Color.ToArgb());
            Assert.Equal(image.GetPixel(2, 1), read[0].Image.GetPixel(2, 1));
            Assert.Equal(shape.PathPoints, read[0].PathPoints);
            // everything else the shape draws with
            read[0].Image = image;
            Assert.True(read[0].SameAs(shape));
        }
    }
}
