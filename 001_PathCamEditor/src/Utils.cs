using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PathCamEditor
{
    public static class Utils
    {
        /// <summary>Shows the exception's message, after the given one when there is one.</summary>
        public static void ShowError(this IWin32Window owner, Exception ex, string message = null)
        {
            MessageBox.Show(owner, message == null ? ex.Message : message + ":\n" + ex.Message, "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>Like ForEach, with the item's index.</summary>
        public static void For<T>(this IEnumerable<T> items, Action<int, T> action)
        {
            int i = 0;
            foreach (var item in items)
                action(i++, item);
        }

        /// <summary>Menu colours of the editor: light blue highlight with a blue border on the bar; dark drop-downs, for their white items, with a blue highlight.</summary>
        public class CustomColorTable : ProfessionalColorTable
        {
            private static readonly Color Highlight = Color.FromArgb(185, 217, 235);
            private static readonly Color Border = Color.FromArgb(64, 126, 201);
            private static readonly Color Dark = Color.FromArgb(64, 64, 64);

            public override Color MenuItemSelected => Border;
            public override Color ToolStripDropDownBackground => Dark;
            public override Color MenuItemSelectedGradientBegin => Highlight;
            public override Color MenuItemSelectedGradientEnd => Highlight;
            public override Color MenuItemPressedGradientBegin => Highlight;
            public override Color MenuItemPressedGradientEnd => Highlight;
            public override Color MenuItemBorder => Border;
            public override Color MenuBorder => Border;
        }
    }
}
