using System;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>A panel painted with its children in one pass (WS_EX_COMPOSITED), so swapping child panels does not flicker.</summary>
    public class CompositedPanel : Panel, IMessageFilter
    {
        public CompositedPanel()
        {
            DoubleBuffered = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.AddMessageFilter(this);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.RemoveMessageFilter(this);
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Mono sends the wheel to the focused control; while the pointer is over this panel and the
        /// focus is elsewhere in its window, the wheel comes here instead, as on Windows.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_MOUSEWHEEL = 0x020A;
            var p = PointToClient(Cursor.Position);
            if (m.Msg != WM_MOUSEWHEEL || ContainsFocus || !ClientRectangle.Contains(p) || FindForm()?.ContainsFocus != true)
                return false;
            OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, (short)((long)m.WParam >> 16)));
            return true;
        }
    }
}
