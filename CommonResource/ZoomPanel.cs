using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>
    /// Shows content of ContentSize at Zoom, centred when it fits, with its own scroll bars when
    /// it does not. The owner paints the content in ContentPaint; the Content mouse events give
    /// the pointer in content pixels.
    /// </summary>
    public class ZoomPanel : Control
    {
        private const float MinZoom = 0.01f, MaxZoom = 50f;
        private readonly HScrollBar _hScroll = new HScrollBar { Visible = false, SmallChange = 20 };
        private readonly VScrollBar _vScroll = new VScrollBar { Visible = false, SmallChange = 20 };
        // Kept apart from the bars' Visible, which reads false while the panel is hidden.
        private bool _showH, _showV;
        private ContentPaintEventArgs _lastPaint;

        public event ContentPaintEventHandler ContentPaint;
        public event ContentMouseEventHandler ContentMouseMove;
        public event ContentMouseEventHandler ContentMouseDown;
        public event ContentMouseEventHandler ContentMouseUp;
        public event ContentMouseEventHandler ContentMouseWheel;

        public ZoomPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            _hScroll.ValueChanged += (s, e) => Invalidate();
            _vScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(_hScroll);
            Controls.Add(_vScroll);
            WheelRedirect.Attach(this, OnMouseWheel);
        }

        public float Zoom { get; private set; } = 1f;

        public Size ContentSize { get; private set; }

        private Size Scaled => new Size((int)Math.Round(ContentSize.Width * Zoom), (int)Math.Round(ContentSize.Height * Zoom));

        // the client area left beside the scroll bars
        private Size View => new Size(ClientSize.Width - (_showV ? _vScroll.Width : 0), ClientSize.Height - (_showH ? _hScroll.Height : 0));

        // where content pixel (0, 0) lands on the panel
        private Point Origin => new Point(
            _showH ? -_hScroll.Value : (View.Width - Scaled.Width) / 2,
            _showV ? -_vScroll.Value : (View.Height - Scaled.Height) / 2);

        /// <summary>Shows content of the given size, zoomed to fit the panel.</summary>
        public void Reset(Size contentSize)
        {
            ContentSize = contentSize;
            Zoom = contentSize.Width > 0 && contentSize.Height > 0 && ClientSize.Width > 0 && ClientSize.Height > 0 ?
                Clamp(Math.Min((float)ClientSize.Width / contentSize.Width, (float)ClientSize.Height / contentSize.Height)) : 1f;
            _hScroll.Value = _vScroll.Value = 0;
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>Zooms keeping the content point under the cursor (or else under the view centre) in place.</summary>
        public void SetZoom(float zoom, bool relativeToCursor)
        {
            var p = relativeToCursor ? PointToClient(Cursor.Position) : new Point(View.Width / 2, View.Height / 2);
            var o = Origin;
            var x = (p.X - o.X) / Zoom;
            var y = (p.Y - o.Y) / Zoom;
            Zoom = Clamp(zoom);
            UpdateScrollBars();
            SetScroll(_hScroll, (int)Math.Round(x * Zoom - p.X));
            SetScroll(_vScroll, (int)Math.Round(y * Zoom - p.Y));
            Invalidate();
        }

        private static float Clamp(float zoom) => Math.Max(MinZoom, Math.Min(MaxZoom, zoom));

        private static void SetScroll(ScrollBar bar, int value) =>
            bar.Value = Math.Max(0, Math.Min(value, bar.Maximum - bar.LargeChange + 1));

        private void UpdateScrollBars()
        {
            var scaled = Scaled;
            // Each bar takes room from the other direction, so the test is made twice.
            for (int i = 0; i < 2; i++)
            {
                _showH = scaled.Width > ClientSize.Width - (_showV ? _vScroll.Width : 0);
                _showV = scaled.Height > ClientSize.Height - (_showH ? _hScroll.Height : 0);
            }
            var view = View;
            _hScroll.SetBounds(0, view.Height, Math.Max(0, view.Width), _hScroll.Height);
            _vScroll.SetBounds(view.Width, 0, _vScroll.Width, Math.Max(0, view.Height));
            _hScroll.Maximum = Math.Max(0, scaled.Width - 1);
            _hScroll.LargeChange = Math.Max(1, view.Width);
            _vScroll.Maximum = Math.Max(0, scaled.Height - 1);
            _vScroll.LargeChange = Math.Max(1, view.Height);
            SetScroll(_hScroll, _hScroll.Value);
            SetScroll(_vScroll, _vScroll.Value);
            _hScroll.Visible = _showH;
            _vScroll.Visible = _showV;
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateScrollBars();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var o = Origin;
            var dst = Rectangle.Intersect(new Rectangle(o, Scaled), new Rectangle(Point.Empty, View));
            _lastPaint = new ContentPaintEventArgs
            {
                Graphics = e.Graphics,
                Zoom = Zoom,
                ContentSize = ContentSize,
                ClipRect = e.ClipRectangle,
                SrcRectF = new RectangleF((dst.X - o.X) / Zoom, (dst.Y - o.Y) / Zoom, dst.Width / Zoom, dst.Height / Zoom),
                DstRectF = dst,
                DstRect = dst
            };
            ContentPaint?.Invoke(this, _lastPaint);
        }

        private ContentMouseEventArgs ToContent(MouseEventArgs e)
        {
            var o = Origin;
            return new ContentMouseEventArgs(e, new PointF((e.X - o.X) / Zoom, (e.Y - o.Y) / Zoom), _lastPaint);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus brings the editing keys (Delete, Ctrl+C...) here.
            Focus();
            base.OnMouseDown(e);
            // only the left button presses on the content: the right one opens the owner's menu on release
            if (e.Button == MouseButtons.Left)
                ContentMouseDown?.Invoke(this, ToContent(e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ContentMouseMove?.Invoke(this, ToContent(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ContentMouseUp?.Invoke(this, ToContent(e));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ContentMouseWheel?.Invoke(this, ToContent(e));
        }
    }
}
