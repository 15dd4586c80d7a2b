using System;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>
    /// Mono sends the mouse wheel to the focused control. While the pointer is over the given control
    /// and the focus is elsewhere in its window, the wheel goes to the control instead, as on Windows.
    /// </summary>
    internal class WheelRedirect : IMessageFilter
    {
        private readonly Control _control;
        private readonly Action<MouseEventArgs> _onWheel;

        private WheelRedirect(Control control, Action<MouseEventArgs> onWheel)
        {
            _control = control;
            _onWheel = onWheel;
        }

        public static void Attach(Control control, Action<MouseEventArgs> onWheel)
        {
            var filter = new WheelRedirect(control, onWheel);
            control.HandleCreated += (s, e) => Application.AddMessageFilter(filter);
            control.HandleDestroyed += (s, e) => Application.RemoveMessageFilter(filter);
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_MOUSEWHEEL = 0x020A;
            if (m.Msg != WM_MOUSEWHEEL || _control.ContainsFocus)
                return false;
            var p = _control.PointToClient(Cursor.Position);
            if (!_control.ClientRectangle.Contains(p) || _control.FindForm()?.ContainsFocus != true)
                return false;
            _onWheel(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, (short)((long)m.WParam >> 16)));
            return true;
        }
    }
}
