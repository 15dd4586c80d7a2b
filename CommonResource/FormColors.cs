/*
 * Shows a 12 x 6 palette of 20-pixel cells and a button for the framework's colour dialog. The
 * chosen colour is kept in _colorSelected and mirrored on pnlSelected through the ColorSelected
 * setter. Paint and MouseDown both pass the same cell indices to CellColor, so a clicked cell
 * yields the colour drawn there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>Colour chooser: a palette of hues, tints, shades and greys, and the framework's colour dialog for any other colour.</summary>
    public partial class FormColors : Form
    {
        private const int Cell = 20, Columns = 12, Rows = 6;
        private Color _colorSelected = Color.Black;

        public FormColors()
        {
            InitializeComponent();
            pnlSelected.BackColor = _colorSelected;
        }

        public Color ColorSelected
        {
            get => _colorSelected;
            set => pnlSelected.BackColor = _colorSelected = value;
        }

        // Columns are hues; rows are tints, full colours and shades, the last row greys.
        private static Color CellColor(int column, int row)
        {
            if (row == Rows - 1)
            {
                // Last row greys: column 0 gives 0 (black), column 11 gives 11 * 255 / 11 = 255
                // (white).
                int g = column * 255 / (Columns - 1);
                return Color.FromArgb(g, g, g);
            }
            // Saturation s and value v per row, turning HSV into RGB.
            double s = new[] { 0.3, 0.6, 1, 1, 1 }[row], v = new[] { 1, 1, 1, 0.7, 0.45 }[row];
            double h = column * 6.0 / Columns, f = h - Math.Floor(h);
            int w = (int)(255 * v), p = (int)(255 * v * (1 - s)), q = (int)(255 * v * (1 - f * s)), t = (int)(255 * v * (1 - (1 - f) * s));
            // The integer part of h picks one of six hue sectors. Column 4, row 2: h = 2, f = 0, w
            // = 255, p = t = 0, so sector {p, w, t} gives pure green.
            int[] rgb = new[] { new[] { w, t, p }, new[] { q, w, p }, new[] { p, w, t }, new[] { p, q, w }, new[] { t, p, w }, new[] { w, p, q } }[(int)h];
            return Color.FromArgb(rgb[0], rgb[1], rgb[2]);
        }

        private void pnlPalette_Paint(object sender, PaintEventArgs e)
        {
            for (int row = 0; row < Rows; row++)
                for (int column = 0; column < Columns; column++)
                {
                    using (var brush = new SolidBrush(CellColor(column, row)))
                        e.Graphics.FillRectangle(brush, column * Cell, row * Cell, Cell, Cell);
                    e.Graphics.DrawRectangle(Pens.Gray, column * Cell, row * Cell, Cell, Cell);
                }
        }

        private void pnlPalette_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks beyond the drawn grid are ignored, which keeps the column at most 11 and the
            // row at most 5.
            if (e.X < Columns * Cell && e.Y < Rows * Cell)
                ColorSelected = CellColor(e.X / Cell, e.Y / Cell);
        }

        private void pnlPalette_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The first press of a double-click has already selected the cell.
            DialogResult = DialogResult.OK;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog { Color = ColorSelected, FullOpen = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ColorSelected = dialog.Color;
            }
        }
    }
}
