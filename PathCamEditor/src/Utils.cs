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

        /// <summary>Menu colours of the editor: a dark drop-down for the white item texts, blue highlight and border.</summary>
        public class CustomColorTable : ProfessionalColorTable
        {
            private static readonly Color Highlight = Color.FromArgb(64, 126, 201);
            private static readonly Color Border = Color.FromArgb(185, 217, 235);
            private static readonly Color Back = Color.FromArgb(45, 45, 48);

            public override Color MenuItemSelected => Highlight;
            public override Color MenuItemSelectedGradientBegin => Highlight;
            public override Color MenuItemSelectedGradientEnd => Highlight;
            public override Color MenuItemPressedGradientBegin => Highlight;
            public override Color MenuItemPressedGradientEnd => Highlight;
            public override Color MenuItemBorder => Border;
            public override Color MenuBorder => Border;
            public override Color ToolStripDropDownBackground => Back;
        }
    }
}
