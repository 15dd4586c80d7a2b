using System;
using System.Windows.Forms;

namespace CommonResource
{
    /// <summary>Settings of an editor's measuring grid: display on/off, spacing and origin (in the unit shown by lblUM1-lblUM3).</summary>
    public partial class GridSettingsControl : UserControl
    {
        private readonly IGridEditor _editor;

        public GridSettingsControl(IGridEditor editor, bool showDisplayCheckBox)
        {
            InitializeComponent();
            cbDisplayGrid.Visible = showDisplayCheckBox;
            cbDisplayGrid.Checked = editor.DisplayGrid;
            nudGridWidth.Value = editor.MeasuringGrid.GridWidth;
            nudGridX.Value = editor.MeasuringGrid.X;
            nudGridY.Value = editor.MeasuringGrid.Y;
            // Set last, so loading the values above does not write them back.
            _editor = editor;
        }

        private void cbDisplayGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (_editor == null) return;
            _editor.DisplayGrid = cbDisplayGrid.Checked;
            _editor.Redraw();
        }

        private void nudGrid_ValueChanged(object sender, EventArgs e)
        {
            if (_editor == null) return;
            _editor.MeasuringGrid.GridWidth = (int)(_editor.ToolConfig.GridWidth = nudGridWidth.Value);
            _editor.MeasuringGrid.X = (int)(_editor.ToolConfig.GridX = nudGridX.Value);
            _editor.MeasuringGrid.Y = (int)(_editor.ToolConfig.GridY = nudGridY.Value);
            _editor.Redraw();
        }
    }
}
