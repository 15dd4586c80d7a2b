using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>A panel painted with its children in one pass (WS_EX_COMPOSITED), so swapping child panels does not flicker.</summary>
    public class CompositedPanel : Panel
    {
        public CompositedPanel()
        {
            DoubleBuffered = true;
            WheelRedirect.Attach(this, OnMouseWheel);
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
    }
}
