using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>Paint arguments of a ZoomPanel: SrcRectF is the visible part of the content (content pixels), DstRectF/DstRect where it lands on the panel.</summary>
    public class ContentPaintEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public float Zoom { get; set; }
        public Size ContentSize { get; set; }
        public Rectangle ClipRect { get; set; }
        public RectangleF SrcRectF { get; set; }
        public RectangleF DstRectF { get; set; }
        public Rectangle DstRect { get; set; }
    }

    public delegate void ContentPaintEventHandler(object sender, ContentPaintEventArgs e);

    /// <summary>Mouse arguments of a ZoomPanel: X/Y on the panel, Point in content pixels, Paint = the last paint's arguments (null before the first paint).</summary>
    public class ContentMouseEventArgs : MouseEventArgs
    {
        public ContentMouseEventArgs(MouseEventArgs e, PointF point, ContentPaintEventArgs paint)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Point = point;
            Paint = paint;
        }

        public PointF Point { get; }
        public ContentPaintEventArgs Paint { get; }
    }

    public delegate void ContentMouseEventHandler(object sender, ContentMouseEventArgs e);
}
