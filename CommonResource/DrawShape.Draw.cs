/*
 * Paints a DrawShape in image pixels, and paints the outline and handles shown around a selected
 * one. Draw builds a pen, brushes and a font from the shape's properties, then picks a painting
 * routine by Shape_Type. Measuring shapes then get a value label from Measurement and UnitName,
 * placed by LabelPos. LabelSize, DrawLabel and CharPosition share Pad and TextFormat, so measured
 * and painted text line up. DrawText writes Width and Height on every paint, so a text shape's
 * size follows its text only after it has been drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace CommonResource
{
    public partial class DrawShape
    {
        /// <summary>
        /// The same format measures and draws all text; MeasureTrailingSpaces makes trailing spaces
        /// count, so the caret moves after a typed space.
        /// </summary>
        private static readonly StringFormat TextFormat = new StringFormat(StringFormat.GenericTypographic)
        {
            FormatFlags = StringFormatFlags.MeasureTrailingSpaces
        };

        // inset of a label's text in its box
        private float Pad => Pen_Width + 2;

        /// <summary>
        /// Draws the shape in image pixels (the caller's transform maps them to the screen). Measuring
        /// shapes add their value at LabelPos; a text shape takes the size of its text.
        /// </summary>
        public void Draw(Graphics g, double pixelsPerMeter)
        {
            // Transparency maps to alpha: 0 gives 255, 100 gives 0, and 25 gives round(191.25) =
            // 191. Values outside 0..100 give an alpha outside 0..255, which FromArgb rejects.
            var color = Color.FromArgb((int)Math.Round(255 * (100 - Transparency) / 100.0), Pen_Color);
            var style = (isBold ? FontStyle.Bold : FontStyle.Regular) | (isItalic ? FontStyle.Italic : FontStyle.Regular);
            // Font_Size in points at 96 dpi
            using (var font = new System.Drawing.Font(Font, Font_Size * 96 / 72, style, GraphicsUnit.Pixel))
            using (var pen = new Pen(color, Pen_Width) { LineJoin = LineJoin.Round, StartCap = LineCap.Round, EndCap = LineCap.Round })
            using (var brush = new SolidBrush(color))
            // a fill is half as opaque as the outline, so outlines and table lines show
            using (var fill = new SolidBrush(Color.FromArgb(color.A / 2, color)))
            {
                // Bounds and Points are rebuilt on every read, so they are read once here.
                var r = Bounds;
                var p = Points;
                switch (Shape_Type)
                {
                    // A rectangle, a measuring square and a table share a filled and outlined box;
                    // only a table adds inner lines.
                    case DrawShapeType.Rectangle:
                    case DrawShapeType.MeasuringSquare:
                    case DrawShapeType.Table:
                        if (isFilled)
                            g.FillRectangle(fill, r);
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                        // Row i lies at Top + Height * i / TableRows, so Height 90 with 3 rows
                        // gives lines at Top + 30 and Top + 60; 1 row or 1 column adds no line.
                        for (int i = 1; Shape_Type == DrawShapeType.Table && i < TableRows; i++)
                            g.DrawLine(pen, r.Left, r.Top + r.Height * i / TableRows, r.Right, r.Top + r.Height * i / TableRows);
                        for (int i = 1; Shape_Type == DrawShapeType.Table && i < TableColumns; i++)
                            g.DrawLine(pen, r.Left + r.Width * i / TableColumns, r.Top, r.Left + r.Width * i / TableColumns, r.Bottom);
                        break;
                    case DrawShapeType.Ellipse:
                    case DrawShapeType.MeasuringCircle:
                        if (isFilled)
                            g.FillEllipse(fill, r);
                        g.DrawEllipse(pen, r);
                        break;
                    case DrawShapeType.ArrowEnd:
                    case DrawShapeType.MeasuringLine:
                        // a measuring line has heads at both ends
                        var measuring = Shape_Type == DrawShapeType.MeasuringLine;
                        // ArrowHead gates both ends, so a measuring line gets heads at both ends
                        // only when ArrowHead is set.
                        DrawLine(g, pen, brush, ArrowHead && (ArrowBegin || measuring), ArrowHead && (ArrowEnd || measuring));
                        break;
                    case DrawShapeType.FreeHand:
                    case DrawShapeType.PathMeasure:
                        // A path is drawn only once it has two points.
                        if (p.Length > 1)
                            g.DrawLines(pen, p);
                        break;
                    case DrawShapeType.Enclosed:
                    case DrawShapeType.MeasuringFreeHand:
                        // A polygon needs three points; two points draw one segment and fewer draw
                        // nothing.
                        if (p.Length > 2)
                        {
                            if (isFilled)
                                g.FillPolygon(fill, p);
                            g.DrawPolygon(pen, p);
                        }
                        else if (p.Length == 2)
                            g.DrawLines(pen, p);
                        break;
                    case DrawShapeType.Image_Selection:
                        if (Image != null)
                        {
                            using (var attributes = new ImageAttributes())
                            {
                                // The default matrix is the identity, so setting Matrix33 only
                                // scales the image's alpha by the shape's opacity.
                                attributes.SetColorMatrix(new ColorMatrix { Matrix33 = color.A / 255f });
                                // The whole image is stretched into the rounded bounds.
                                g.DrawImage(Image, Rectangle.Round(r), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
                            }
                        }
                        break;
                    case DrawShapeType.Text:
                        DrawText(g, font, pen, brush);
                        break;
                    case DrawShapeType.Grid:
                        DrawGrid(g, pixelsPerMeter, font, pen, brush);
                        break;
                }
                // A grid is left out because DrawGrid draws its own spacing label.
                if (IsMeasure(Shape_Type) && Shape_Type != DrawShapeType.Grid)
                {
                    // Areas get a "²" suffix; lengths of lines and paths get none.
                    var area = Shape_Type is DrawShapeType.MeasuringLine or DrawShapeType.PathMeasure ? "" : "²";
                    // "0.##" keeps up to two decimals, so 12.345 mm shows as "12.35 mm". Without a
                    // scale the value is in pixels and the unit reads "px".
                    var label = new[] { string.Format("{0:0.##} {1}{2}", Measurement(pixelsPerMeter), UnitName(pixelsPerMeter), area) };
                    var size = LabelSize(g, font, label);
                    // N and W put the label before the shape, S and E after it, C centres it
                    var x = LabelPos[1] == 'W' ? r.Left - size.Width : LabelPos[1] == 'E' ? r.Right : r.Left + (r.Width - size.Width) / 2;
                    // LabelPos needs two characters, row then column; "NE" gives x = Right and y =
                    // Top - label height.
                    var y = LabelPos[0] == 'N' ? r.Top - size.Height : LabelPos[0] == 'S' ? r.Bottom : r.Top + (r.Height - size.Height) / 2;
                    DrawLabel(g, font, pen, brush, label, new RectangleF(new PointF(x, y), size));
                }
            }
        }

        /// <summary>
        /// Draws the segment from (X, Y) to (X + Width, Y + Height) with optional heads.
        /// </summary>
        private void DrawLine(Graphics g, Pen pen, Brush brush, bool headAtStart, bool headAtEnd)
        {
            PointF a = LineEnds[0], b = LineEnds[1];
            // With b passed twice, the segment is a point, so this is the plain distance from a to
            // b.
            var length = (float)Distance(a, b, b);
            // A zero-length line is skipped, which also keeps the unit vector below from dividing
            // by zero.
            if (length == 0)
                return;
            // The head is at least 10 pixels long, or 4 pen widths: Pen_Width 5 gives 20.
            float ux = (b.X - a.X) / length, uy = (b.Y - a.Y) / length, head = Math.Max(4 * Pen_Width, 10);
            // the line stops inside a head, so the head keeps its point
            var start = headAtStart ? new PointF(a.X + ux * head / 2, a.Y + uy * head / 2) : a;
            var end = headAtEnd ? new PointF(b.X - ux * head / 2, b.Y - uy * head / 2) : b;
            g.DrawLine(pen, start, end);
            if (headAtStart)
                DrawHead(g, brush, a, -ux, -uy, head);
            if (headAtEnd)
                DrawHead(g, brush, b, ux, uy, head);
        }

        // A triangle pointing in direction (ux, uy) with its point at tip.
        private static void DrawHead(Graphics g, Brush brush, PointF tip, float ux, float uy, float size)
        {
            // The base lies size back along the direction, spread size/2 each way: tip (100,50),
            // direction (1,0) and size 10 give (90,45) and (90,55).
            g.FillPolygon(brush, new[]
            {
                tip,
                new PointF(tip.X - size * ux + size / 2 * uy, tip.Y - size * uy - size / 2 * ux),
                new PointF(tip.X - size * ux - size / 2 * uy, tip.Y - size * uy + size / 2 * ux)
            });
        }

        // A text label: its selection, its text (and box), its caret.
        private void DrawText(Graphics g, System.Drawing.Font font, Pen pen, Brush brush)
        {
            // Lines split on '\n' only, and CharPosition counts each '\n' as one character of the
            // text.
            var lines = Text.Split('\n');
            var size = LabelSize(g, font, lines);
            // Width and Height are written here, so hit testing and handles use the text's size as
            // of the last paint.
            Width = (int)Math.Ceiling(size.Width);
            Height = (int)Math.Ceiling(size.Height);
            using (var highlight = new SolidBrush(Color.FromArgb(100, SystemColors.Highlight)))
            {
                // The selection is filled one character at a time; a character whose end falls on
                // the next line (a '\n') is skipped by the same-row check.
                for (var i = TextSelectStart; i < TextSelectStart + TextSelectLength; i++)
                {
                    PointF from = CharPosition(g, font, lines, i), to = CharPosition(g, font, lines, i + 1);
                    if (from.Y == to.Y)
                        g.FillRectangle(highlight, from.X, from.Y, to.X - from.X, font.Height);
                }
            }
            DrawLabel(g, font, pen, brush, lines, new RectangleF(X, Y, size.Width, size.Height));
            if (hasCursor)
            {
                var caret = CharPosition(g, font, lines, TextSelectStart + TextSelectLength);
                // The caret is at least one pixel wide and grows with the font, one pixel per 16
                // pixels of font height.
                using (var caretPen = new Pen(brush, Math.Max(1, font.Height / 16f)))
                    g.DrawLine(caretPen, caret.X, caret.Y, caret.X, caret.Y + font.Height);
            }
        }

        // Where character index of the text lines starts, in image pixels.
        private PointF CharPosition(Graphics g, System.Drawing.Font font, string[] lines, int index)
        {
            var line = 0;
            while (line < lines.Length - 1 && index > lines[line].Length)
                index -= lines[line++].Length + 1;
            // On the last line an index past its end clamps to the end of that line.
            var before = lines[line].Substring(0, Math.Min(index, lines[line].Length));
            return new PointF(X + Pad + g.MeasureString(before, font, PointF.Empty, TextFormat).Width, Y + Pad + line * font.Height);
        }

        /// <summary>
        /// Split never returns an empty array, so Max always has a line; the width is the widest
        /// line and the height is the line count times the font height, plus Pad on each side.
        /// </summary>
        private SizeF LabelSize(Graphics g, System.Drawing.Font font, string[] lines) =>
            new SizeF(lines.Max(l => g.MeasureString(l, font, PointF.Empty, TextFormat).Width) + 2 * Pad, lines.Length * font.Height + 2 * Pad);

        private void DrawLabel(Graphics g, System.Drawing.Font font, Pen pen, Brush brush, string[] lines, RectangleF r)
        {
            // The box uses the shape's own pen, so it shares its colour and width.
            if (isDrawBox)
                g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            for (var i = 0; i < lines.Length; i++)
                g.DrawString(lines[i], font, brush, r.X + Pad, r.Y + Pad + i * font.Height, TextFormat);
        }

        // Grid: lines every GridWidth units over Width x Height, offset by X and Y units, and its spacing at the top left.
        private void DrawGrid(Graphics g, double pixelsPerMeter, System.Drawing.Font font, Pen pen, Brush brush)
        {
            // Example: at 1000 pixels per meter with "mm", unit is 1, so GridWidth 5 gives a
            // 5-pixel step.
            var unit = PixelsPerUnit(pixelsPerMeter);
            var step = (float)(GridWidth * unit);
            // too dense to draw
            if (step < 2)
                return;
            // The first line lies at X * unit modulo the step, and lines span 0 to Width and 0 to
            // Height from the drawing origin, not from X and Y.
            for (var x = (float)(X * unit % step); x <= Width; x += step)
                g.DrawLine(pen, x, 0, x, Height);
            for (var y = (float)(Y * unit % step); y <= Height; y += step)
                g.DrawLine(pen, 0, y, Width, y);
            var label = new[] { GridWidth + " " + UnitName(pixelsPerMeter) };
            // The spacing label sits at the origin, in the top-left corner.
            DrawLabel(g, font, pen, brush, label, new RectangleF(PointF.Empty, LabelSize(g, font, label)));
        }

        /// <summary>
        /// Outlines a shape (a selection area by its own outline) and, when asked, its resize handles, at a
        /// constant screen size: scale is image pixels per screen pixel (1 / zoom).
        /// </summary>
        public static void DrawSelection(DrawShape shape, Graphics g, float scale, bool handles)
        {
            var r = shape.Bounds;
            var p = shape.Points;
            // Each pen is scale image pixels wide, which is one screen pixel at any zoom.
            using (var white = new Pen(Color.White, scale))
            using (var black = new Pen(Color.Black, scale))
            using (var dashed = new Pen(Color.Black, scale) { DashStyle = DashStyle.Dash })
            {
                // A solid white pass under a dashed black one keeps the outline visible on both
                // dark and light images.
                foreach (var pen in new[] { white, dashed })
                {
                    if (shape.Shape_Type == DrawShapeType.SelectCircle)
                        g.DrawEllipse(pen, r);
                    else if (shape.Shape_Type == DrawShapeType.SelectPath)
                    {
                        // A selection path is outlined only once it has three points.
                        if (p.Length > 2)
                            g.DrawPolygon(pen, p);
                    }
                    else
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
                // text and freehand shapes only move
                if (!handles || IsFreehand(shape.Shape_Type) || shape.Shape_Type == DrawShapeType.Text)
                    return;
                // Ellipses and triangles get only two handles, at the top-left and bottom-right
                // corners of their bounds; other shapes use Handles.
                var points = shape.Shape_Type is DrawShapeType.Ellipse or DrawShapeType.Triangle ? new[] { r.Location, new PointF(r.Right, r.Bottom) }
                    : shape.Handles;
                // Handles are 8 screen pixels wide whatever the zoom, centred on their point.
                var size = 8 * scale;
                foreach (var point in points)
                {
                    g.FillRectangle(Brushes.White, point.X - size / 2, point.Y - size / 2, size, size);
                    g.DrawRectangle(black, point.X - size / 2, point.Y - size / 2, size, size);
                }
            }
        }
    }
}
