using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

[assembly: InternalsVisibleTo("Tests")]

namespace CommonResource
{
    /// <summary>
    /// One annotation in image pixels. Width and Height keep their sign while drawing (a line keeps its
    /// direction); Left and Top are the smaller edges. Freehand points are relative to X and Y.
    /// Stored by XmlSerializer (clipboard, annotations file); editing state is not stored.
    /// </summary>
    public partial class DrawShape
    {
        [XmlIgnore]
        public bool isSelected, hasCursor, isDrawing, isResizeLeft, isResizeRight, isResizeTop, isResizeBottom;
        [XmlIgnore]
        public int TextSelectStart, TextSelectLength;

        private Point _dragOffset;
        // end of a line being resized: 1 start, 2 end, 0 not chosen yet
        private int _resizeEnd;

        public DrawShape()
        {
        }

        public DrawShape(int x, int y, DrawShapeType type)
        {
            X = x;
            Y = y;
            Shape_Type = type;
        }

        public DrawShapeType Shape_Type { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public float Pen_Width { get; set; } = 1;
        [XmlIgnore]
        public Color Pen_Color { get; set; } = Color.Black;
        public int Pen_ColorArgb { get => Pen_Color.ToArgb(); set => Pen_Color = Color.FromArgb(value); }
        public string Font { get; set; } = FontFamily.GenericSansSerif.Name;
        public float Font_Size { get; set; } = 8;
        public bool isBold { get; set; }
        public bool isItalic { get; set; }
        public bool isDrawBox { get; set; }
        public bool isFilled { get; set; }
        // percent, 0 is opaque
        public int Transparency { get; set; }
        public string Text { get; set; } = "";
        public bool ArrowBegin { get; set; }
        public bool ArrowEnd { get; set; }
        public bool ArrowHead { get; set; }
        // label position of measuring shapes: row N, C, S and column W, C, E
        public string LabelPos { get; set; } = "CC";
        // "µm", "mm", "cm" or "in"
        public string UnitOfMeas { get; set; } = "mm";
        public int TableRows { get; set; } = 1;
        public int TableColumns { get; set; } = 1;
        // grid spacing in UnitOfMeas
        public int GridWidth { get; set; } = 1;
        public List<LineToDraw> PathPoints { get; set; } = new List<LineToDraw>();
        [XmlIgnore]
        public Bitmap Image { get; set; }

        // Image as PNG for XML
        public byte[] ImageData
        {
            get
            {
                if (Image == null)
                    return null;
                using (var stream = new MemoryStream())
                {
                    Image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            set => Image = value == null ? null : new Bitmap(new MemoryStream(value));
        }

        public int Left => Math.Min(X, X + Width);
        public int Top => Math.Min(Y, Y + Height);
        [XmlIgnore]
        public bool isDragging { get; private set; }
        public bool IsChanging => isDrawing || isDragging || isResizeLeft || isResizeRight || isResizeTop || isResizeBottom;

        private RectangleF Bounds => new RectangleF(Left, Top, Math.Abs(Width), Math.Abs(Height));
        private PointF[] Points => PathPoints.Select(p => new PointF((float)(X + p.EndX), (float)(Y + p.EndY))).ToArray();
        private PointF[] LineEnds => new[] { new PointF(X, Y), new PointF(X + Width, Y + Height) };

        public static bool IsFreehand(DrawShapeType type) =>
            type is DrawShapeType.FreeHand or DrawShapeType.Enclosed or DrawShapeType.PathMeasure or DrawShapeType.MeasuringFreeHand or DrawShapeType.SelectPath;

        public static bool IsMeasure(DrawShapeType type) =>
            type is DrawShapeType.MeasuringLine or DrawShapeType.PathMeasure or DrawShapeType.MeasuringSquare or DrawShapeType.MeasuringCircle
                or DrawShapeType.MeasuringFreeHand or DrawShapeType.Grid;

        private static bool IsLine(DrawShapeType type) => type is DrawShapeType.ArrowEnd or DrawShapeType.MeasuringLine;

        /// <summary>Distance in image pixels from the shape's outline; 0 inside a filled shape, a text, an image or a selection area.</summary>
        public double DistanceFromPoint(Point pt)
        {
            if (IsLine(Shape_Type))
                return Distance(pt, LineEnds[0], LineEnds[1]);
            var solid = isFilled || Shape_Type is DrawShapeType.Text or DrawShapeType.Image_Selection or DrawShapeType.SelectRectangle
                or DrawShapeType.SelectCircle or DrawShapeType.SelectPath;
            if (IsFreehand(Shape_Type))
            {
                var p = Points;
                var closed = Shape_Type is DrawShapeType.Enclosed or DrawShapeType.MeasuringFreeHand or DrawShapeType.SelectPath;
                if (closed && solid && Inside(p, pt))
                    return 0;
                var distance = double.MaxValue;
                for (int i = closed ? 0 : 1; i < p.Length; i++)
                    distance = Math.Min(distance, Distance(pt, p[i == 0 ? p.Length - 1 : i - 1], p[i]));
                return distance;
            }
            var r = Bounds;
            if (Shape_Type is DrawShapeType.Ellipse or DrawShapeType.MeasuringCircle or DrawShapeType.SelectCircle)
            {
                // radial distance from the ellipse outline
                double a = r.Width / 2, b = r.Height / 2, dx = pt.X - r.X - a, dy = pt.Y - r.Y - b;
                var angle = Math.Atan2(dy, dx);
                var radius = a * b / Math.Sqrt(Math.Pow(b * Math.Cos(angle), 2) + Math.Pow(a * Math.Sin(angle), 2));
                var d = Math.Sqrt(dx * dx + dy * dy);
                // the handles on the bounds' corners too
                return Math.Min(solid && d <= radius ? 0 : Math.Abs(d - radius), Handles.Min(h => Distance(pt, h, h)));
            }
            double ox = Math.Max(0, Math.Max(r.Left - pt.X, pt.X - r.Right)), oy = Math.Max(0, Math.Max(r.Top - pt.Y, pt.Y - r.Bottom));
            if (ox > 0 || oy > 0)
                return Math.Sqrt(ox * ox + oy * oy);
            return solid ? 0 : Math.Min(Math.Min(pt.X - r.Left, r.Right - pt.X), Math.Min(pt.Y - r.Top, r.Bottom - pt.Y));
        }

        public bool MouseLeft(Point pt, double sensitivity) => OnEdge(pt, sensitivity, Left, true);

        public bool MouseRight(Point pt, double sensitivity) => OnEdge(pt, sensitivity, Left + Math.Abs(Width), true);

        public bool MouseTop(Point pt, double sensitivity) => OnEdge(pt, sensitivity, Top, false);

        public bool MouseBottom(Point pt, double sensitivity) => OnEdge(pt, sensitivity, Top + Math.Abs(Height), false);

        // Near a handle lying on the vertical (or horizontal) edge at pos: the outline between handles moves the shape.
        private bool OnEdge(Point pt, double sensitivity, int pos, bool vertical) =>
            Handles.Any(h => (vertical ? h.X : h.Y) == pos && Distance(pt, h, h) <= sensitivity);

        // A line's ends, else the corners and edge middles of the bounds.
        private PointF[] Handles
        {
            get
            {
                var r = Bounds;
                return IsLine(Shape_Type) ? LineEnds
                    : (from x in new[] { r.Left, r.Left + r.Width / 2, r.Right }
                       from y in new[] { r.Top, r.Top + r.Height / 2, r.Bottom }
                       where x != r.Left + r.Width / 2 || y != r.Top + r.Height / 2
                       select new PointF(x, y)).ToArray();
            }
        }

        public void StartDrag(Point pt)
        {
            _dragOffset = new Point(pt.X - X, pt.Y - Y);
            isDragging = true;
        }

        public void Drag(Point pt)
        {
            if (isDragging)
            {
                X = pt.X - _dragOffset.X;
                Y = pt.Y - _dragOffset.Y;
            }
        }

        public void StopDrag() => isDragging = false;

        /// <summary>Moves the edges flagged by isResize* to pt; a line moves its end nearer to pt instead.</summary>
        public void Resize(Point pt)
        {
            if (IsLine(Shape_Type))
            {
                if (_resizeEnd == 0)
                    _resizeEnd = Distance(pt, LineEnds[0], LineEnds[0]) <= Distance(pt, LineEnds[1], LineEnds[1]) ? 1 : 2;
                if (_resizeEnd == 1)
                    (X, Y, Width, Height) = (pt.X, pt.Y, Width + X - pt.X, Height + Y - pt.Y);
                else
                    (Width, Height) = (pt.X - X, pt.Y - Y);
                return;
            }
            if (isResizeLeft || isResizeRight)
                (X, Width) = MoveEdge(X, Width, pt.X, isResizeLeft);
            if (isResizeTop || isResizeBottom)
                (Y, Height) = MoveEdge(Y, Height, pt.Y, isResizeTop);
        }

        // Moves the low (left, top) or high edge of pos..pos+size to 'to', keeping the other edge.
        private static (int, int) MoveEdge(int pos, int size, int to, bool low) =>
            (size >= 0) == low ? (to, size + pos - to) : (pos, to - pos);

        public void StopResize()
        {
            isResizeLeft = isResizeRight = isResizeTop = isResizeBottom = false;
            _resizeEnd = 0;
        }

        /// <summary>
        /// Tidies a freshly drawn shape: boxes get positive sizes, freehand shapes get X, Y, Width and
        /// Height from their points, which stay relative to X and Y. Lines keep their direction.
        /// </summary>
        public void Reposition()
        {
            if (IsFreehand(Shape_Type))
            {
                int dx = (int)Math.Floor(PathPoints.Min(p => p.EndX)), dy = (int)Math.Floor(PathPoints.Min(p => p.EndY));
                X += dx;
                Y += dy;
                PathPoints = PathPoints.Select(p => new LineToDraw { StartX = p.StartX - dx, StartY = p.StartY - dy, EndX = p.EndX - dx, EndY = p.EndY - dy }).ToList();
                Width = (int)Math.Ceiling(PathPoints.Max(p => p.EndX));
                Height = (int)Math.Ceiling(PathPoints.Max(p => p.EndY));
            }
            else if (!IsLine(Shape_Type))
            {
                X = Left;
                Y = Top;
                Width = Math.Abs(Width);
                Height = Math.Abs(Height);
            }
        }

        /// <summary>
        /// A measuring shape's length (line, path) or area in UnitOfMeas or its square; in pixels
        /// while the image has no scale.
        /// </summary>
        internal double Measurement(double pixelsPerMeter)
        {
            var unit = PixelsPerUnit(pixelsPerMeter);
            var p = Points;
            switch (Shape_Type)
            {
                case DrawShapeType.MeasuringLine:
                    return Distance(LineEnds[0], LineEnds[1], LineEnds[1]) / unit;
                case DrawShapeType.PathMeasure:
                    return Enumerable.Range(1, p.Length - 1).Sum(i => Distance(p[i - 1], p[i], p[i])) / unit;
                case DrawShapeType.MeasuringSquare:
                    return Math.Abs((double)Width * Height) / unit / unit;
                case DrawShapeType.MeasuringCircle:
                    return Math.PI * Math.Abs((double)Width * Height) / 4 / unit / unit;
                default:
                    // shoelace area of the closed path
                    return Math.Abs(Enumerable.Range(0, p.Length).Sum(i =>
                    {
                        var q = p[(i + 1) % p.Length];
                        return (double)p[i].X * q.Y - (double)q.X * p[i].Y;
                    })) / 2 / unit / unit;
            }
        }

        // Image pixels per UnitOfMeas (inches unless µm, mm or cm); 1 while the image has no scale.
        private double PixelsPerUnit(double pixelsPerMeter) =>
            pixelsPerMeter <= 0 ? 1 : pixelsPerMeter / (UnitOfMeas switch { "µm" => 1e6, "mm" => 1e3, "cm" => 100, _ => 1 / 0.0254 });

        private string UnitName(double pixelsPerMeter) => pixelsPerMeter <= 0 ? "px" : UnitOfMeas;

        // A copy for an undo point: its own point list, the same image, no editing state.
        internal DrawShape Copy()
        {
            var copy = (DrawShape)MemberwiseClone();
            copy.PathPoints = new List<LineToDraw>(PathPoints);
            copy.isSelected = copy.hasCursor = copy.isDrawing = copy.isDragging = false;
            copy.TextSelectStart = copy.TextSelectLength = 0;
            copy.StopResize();
            return copy;
        }

        // Whether the shape draws the same as the other: what an undo point compares.
        internal bool SameAs(DrawShape other) => State.SequenceEqual(other.State) && PathPoints.SequenceEqual(other.PathPoints);

        private object[] State => new object[]
        {
            Shape_Type, X, Y, Width, Height, Pen_Width, Pen_Color, Font, Font_Size, isBold, isItalic, isDrawBox, isFilled, Transparency,
            Text, ArrowBegin, ArrowEnd, ArrowHead, LabelPos, UnitOfMeas, TableRows, TableColumns, GridWidth, Image
        };

        // Distance from p to the segment a-b.
        private static double Distance(PointF p, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
            var t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }

        private static bool Inside(PointF[] p, PointF pt)
        {
            var inside = false;
            for (int i = 0, j = p.Length - 1; i < p.Length; j = i++)
            {
                if ((p[i].Y > pt.Y) != (p[j].Y > pt.Y) && pt.X < (p[j].X - p[i].X) * (pt.Y - p[i].Y) / (p[j].Y - p[i].Y) + p[i].X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
