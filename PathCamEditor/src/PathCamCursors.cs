using System.Windows.Forms;

namespace PathCamEditor
{
    public static class PathCamCursors
    {
        // A cursor made from a bitmap handle (Bitmap.GetHicon) fails on Mono with an X11
        // BadCursor error, so the stock cross marks the pixel the select-chip tool picks.
        public static Cursor EyeDropperCursor { get; } = Cursors.Cross;
    }
}
