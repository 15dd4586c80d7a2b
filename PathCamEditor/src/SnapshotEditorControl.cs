/*
 * Hosts a WinForms markup editor that draws shapes over an EditedImage, with tool panels, menus
 * and a zoom panel. The constructor ties the control to the image and takes a trailing grid shape
 * out of the image's shape list into MeasuringGrid. It then resets the crop to the whole snapshot
 * and wraps the remaining list in a ShapeListUndoStack, and Shapes, SelectedShape and
 * SelectionArea all read through that stack's current list. Tool widgets start from the image's
 * ToolConfig, and edits such as the arrow-head checkbox write back to ToolConfig and to selected
 * shapes before recording an undo point. Undo-stack changes set whether save, undo and redo are
 * enabled, and two timers run until Close stops them.
 */
using CommonResource;
using CommonResource.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static PathCamEditor.Utils;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl : UserControl, IGridEditor
    {
        /// <summary>
        /// The edited image is fixed for the control's lifetime; the constructor also points the
        /// image's EditorControl back at this control, so the two reference each other.
        /// </summary>
        public EditedImage Image { get; }
        public event Action Updated;
        public event Action<Boolean> Closed;
        // shape list being edited in the control
        public ShapeListUndoStack UndoStack { get; }
        /// <summary>
        /// Read through UndoStack.Current on every access rather than cached, so each use sees
        /// whatever list the undo stack currently holds.
        /// </summary>
        public ShapeList Shapes => UndoStack.Current;
        /// <summary>
        /// SelectedShape and SelectionArea are stored on the current shape list, not on the
        /// control, so they go with that list rather than with the editor.
        /// </summary>
        private DrawShape SelectedShape { get => Shapes.SelectedShape;
            set => Shapes.SelectedShape = value;
        }
            private DrawShape SelectionArea { get => Shapes.SelectionArea;
            set => Shapes.SelectionArea = value;
        }
            // display layout grid
        public Boolean DisplayGrid { get; set; }
        /// <summary>
        /// Created in the constructor after the undo stack exists and hosted inside pnlGrid.
        /// </summary>
        public GridSettingsControl GridSettingsControl { get; }
        /// <summary>
        /// Forwarded from the image, so tool defaults read and written here are the image's own
        /// configuration object.
        /// </summary>
        public ToolConfiguration ToolConfig => Image.ToolConfig;

        // measuring grid object 
        public DrawShape MeasuringGrid { get; }
        // private variables
        private const double SELECT_SENSITIVITY = 20;

        private Boolean _arrowBegin;
        private Boolean _arrowEnd;
        private FormColors _frmColors;
        /// <summary>
        /// The active drawing tool. The cursor-blink timer and the rollover handlers compare
        /// against it, and InitDrawingTool is the place that sets it.
        /// </summary>
        private DrawShapeType _nextShape;

        private Boolean _pencilDrawing;

        // The next unused index when inserting a new Shape object
        private Int32 _sequenceIndex;
        private DrawShape _shapeUnderMouse; //Marked shape under mouse
        // image to insert
        private Bitmap _imageToInsert;

        // scaling chip
        private RectangleF? _scaleChipRect;
        /// <summary>
        /// Kept with _scaleChipRect for the scale chip overlay that timer_ScaleChip drives.
        /// </summary>
        private DateTime _hideChipAt;
        /// <summary>
        /// Starts true. The arrow-head handler copies the checkbox into shapes only while this is
        /// true; otherwise it updates ToolConfig alone.
        /// </summary>
        private Boolean _allowChanges = true;

        // rendering
        private RectangleF _renderSrcRect;
        private RectangleF _renderDstRect;
        private Bitmap _renderSnapshot;
        private Bitmap _renderScaledPart;

        // controls
        private IContainer components;
        private ToolStripMenuItem mnuFile;
        private SaveFileDialog saveFileDialog;
        private CompositedPanel pnl_Draw;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteShapeToolStripMenuItem;
        private TextBox txtHeight;
        private TextBox txtWidth;
        private TextBox txtX;
        private TextBox txtY;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label lbl_Top;
        private Label lblTextTitle;
        private Label lbl_Size;
        private ComboBox cbFont_Size;
        private Label lblFont;
        private ComboBox cbFont;
        private Label lblText;
        private CheckBox cbBold;
        private CheckBox cbItalic;
        private Panel pnlBottom;
        private Label lbl_Bottom;
        private ToolStripMenuItem mnuSaveAs;
        private RichTextBox textText;
        private Panel pnl_Words;
        private Button btn_word5;
        private Button btn_word4;
        private Button btn_word3;
        private Button btn_word2;
        private Button btn_word1;
        private Timer timer_ScaleChip;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem undoAllToolStripMenuItem;
        private ToolTip toolTip1;
        private ToolStripMenuItem drawingToolsToolStripMenuItem;
        private ToolStripMenuItem rectangleToolStripMenuItem;
        private ToolStripMenuItem circleToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripMenuItem measurementToolStripMenuItem;
        private ToolStripMenuItem measuringLineToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem selectChipToolStripMenuItem;
        private ToolStripMenuItem arrowEndToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private CheckBox cbDrawBox;
        private Panel pnl_FontAtrib;
        private Panel pnl_Size;
        private Panel pnl_Font;
        private Panel pnl_TextBox;
        private Timer tmr_TextCursor;
        private ToolStripMenuItem deselectDrawingToolToolStripMenuItem;
        private Panel panel7;
        private Button btn_text_N;
        private Button btn_text_SE;
        private Button btn_text_SW;
        private Button btn_text_NE;
        private Button btn_text_NW;
        private Button btn_text_E;
        private Button btn_text_W;
        private Button btn_text_S;
        private Button btn_text_Center;
        private Panel pnl_textPosition;
        private Label lbl_textPosition;
        private ToolStripMenuItem measuringRectangleToolStripMenuItem;
        private ToolStripMenuItem measuringCircleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem pencilToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem deselectMeasuringToolStripMenuItem;
        private ToolStripMenuItem measuringGridToolStripMenuItem;
        private ToolStripMenuItem DrawFreehandEnclosedStripMenuItem;
        private ToolStripMenuItem measuringFreeHandToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private Panel pnl_Pen;
        private Panel pnl_MoreColors;
        private Panel pnl_SelectedColor;
        private Panel pnl_Filler;
        private Button btnMoreColors;
        private Panel pnl_PenAtrib;
        private CheckBox cbFill;
        private ComboBox cmbPenWidth;
        private Label lblPenWidth;
        private Label lblPen;
        private Panel pnl_Colors;
        private PictureBox pbSelectColorSmall;
        private Panel pnlTrans;
        private Label lblTrans;
        private ColorSlider.ColorSlider sld_Trans;
        private ToolStripMenuItem redotoolStripMenuItem;
        private ToolStripMenuItem cutShapeStripMenuItem;
        private ToolStripMenuItem copyShapeStripMenuItem;
        private ToolStripMenuItem pasteShapeStripMenuItem;
        private ToolStripMenuItem mnuCut;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private ToolStripMenuItem mnuDelete;
        private ContextMenuStrip PopMenu;
        private ZoomPanel zoomPanel;
        private OpenFileDialog openFileDialog1;
        private Panel pnl_Bottom;
        private Panel pnl_Pos;
        private ToolStripMenuItem InsertImageStripMenuItem;
        private ToolStripMenuItem mnuChangeImage;
        private Panel pnl_SelectOptions;
        private Button btn_ClipMarkedUp;
        private Button btn_SaveMarkedUp;
        private Button btn_Crop;
        private Label lbl_SelectOptions;
        private Panel pnl_Image;
        private Button btn_ChangeImage;
        private Panel pnl_Prop_Text;
        private ToolStripMenuItem selectToolToolStripMenuItem;
        private ToolStripMenuItem selectAreaToolStripMenuItem;
        private ToolStripMenuItem mnuCrop;
        private ToolStripMenuItem mnuSaveSelected;
        private ToolStripMenuItem mnuCopySelection;
        private Label lblWordsTitle;
        private Button btnEditWords;
        private ComboBox cbWords;
        private Panel pnl_PersonalDic;
        private ToolStripMenuItem selectCircleToolStripMenuItem;
        private ToolStripMenuItem selectFreehandToolStripMenuItem;
        private Button btn_CleanSlate;
        private Panel pnlGrid;
        private Label label1;
        private Panel pnl_ArrowHead;
        private CheckBox cbArrowHead;
        private ToolStripMenuItem measuringPathToolStripMenuItem;
        private MenuStrip menuStrip1;
        private Panel pnl_Top;
        private Panel pnl_Select;
        private Panel panel4;
        private PictureBox bp_SelectPath;
        private PictureBox bp_SelectCircle;
        private PictureBox bp_Select;
        private Label label6;
        private Panel pnl_Measure;
        private Panel panel12;
        private PictureBox bp_PathMeasure;
        private PictureBox pb_Grid;
        private PictureBox bp_MeasurePen;
        private PictureBox bp_MeasureCircle;
        private PictureBox bp_MeasureSquare;
        private PictureBox bp_MeasureLine;
        private Label lblMeasuringTools;
        private Panel pnl_Tools;
        private Panel panel6;
        private PictureBox bp_Image;
        private PictureBox bp_Enclosed;
        private PictureBox bp_FreeHand;
        private PictureBox pb_Text;
        private PictureBox pb_ArrowEnd;
        private PictureBox bp_Circle;
        private PictureBox bp_Square;
        private Label lblDrawTools;
        private PictureBox bp_SelectChip;
        private PictureBox bp_Sequence;
        private ToolStripMenuItem SequenceToolStripMenuItem;
        private Panel pnl_Sequence;
        private TextBox tb_Seq_Example;
        private Label lbl_Seq_Example;
        private ComboBox cb_Seq_Start;
        private Label lbl_Seq_Start;
        private Label lbl_Seq_Format;
        private ComboBox cb_Seq_Format;
        private TextBox tb_Seq_Postfix;
        private Label lbl_Seq_Postfix;
        private TextBox tb_Seq_Prefix;
        private Label lbl_Seq_Prefix;
        private Label lblSequence;
        private Panel pnl_Save;
        private PictureBox pbSave;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuNoSave;
        private ToolStripSeparator mnuSeparator1;
        private Panel pnlMeasurementUnits;
        private Label lblMeasurementUnits;
        /// <summary>
        /// These unit radio buttons are public, unlike the other designer fields, so code outside
        /// the control can reach them directly.
        /// </summary>
        public RadioButton rbMicrons;
        public RadioButton rbInches;
        public RadioButton rbCm;
        public RadioButton rbMm;
        private Label lblZoom;
        private Label lblImageSize1;
        private PictureBox pb_ZoomOut;
        private PictureBox pb_ZoomIn;
        private Label lblImageSize2;
        private Panel panel1;
        private Panel panel2;
        private PictureBox bp_AdjustImage;
        private Label label2;
        private PictureBox bp_Table;
        private Panel pnlTableOptions;
        private Label lblTableRows;
        private Label lblTableOptions;
        private NumericUpDown nudTableColumns;
        private Label lblTableColumns;
        private NumericUpDown nudTableRows;
        private ToolStripMenuItem tableToolStripMenuItem;

        #region Custom controls initialization 
        public SnapshotEditorControl(EditedImage image, Boolean isStudio)
        {
            // The back-reference is set before InitializeComponent, so the image already knows its
            // editor while the designer code runs.
            image.EditorControl = this;
            Image = image;

            InitializeComponent();

            // Only PixelsPerMeter changes act on this subscription; see OnImagePropertyChanged.
            Image.PropertyChanged += OnImagePropertyChanged;

            // get the last Shape object of image.Shapes as the measuring grid
            DrawShape measuringGrid = null;
            // A measuring grid is recognised only as the last shape in the list. LastOrDefault
            // returns null on an empty list, and the null-conditional then compares null with
            // Grid, which is false.
            if (Image.Shapes.LastOrDefault()?.Shape_Type == DrawShapeType.Grid)
            {
                measuringGrid = Image.Shapes.Last();
                DisplayGrid = true;
                // The grid is removed from Image.Shapes so the undo stack created below does not
                // include it; it is held in MeasuringGrid instead.
                Image.Shapes.RemoveAt(Image.Shapes.Count - 1);
            }
            // Without a stored grid, a new one covers the full snapshot and takes its style from
            // ToolConfig; DisplayGrid then keeps its default of false. The (int) casts drop any
            // fraction toward zero, so a GridX of 12.7 would become 12.
            MeasuringGrid = measuringGrid ?? new DrawShape
            {
                Shape_Type = DrawShapeType.Grid,
                UnitOfMeas = ToolConfig.Units,
                Width = Image.Snapshot.Width,
                Height = Image.Snapshot.Height,
                Pen_Width = ToolConfig.GridPenWidth,
                Pen_Color = ToolConfig.GridColor,
                Font = ToolConfig.GridFont,
                Font_Size = ToolConfig.GridFontSize,
                isBold = ToolConfig.GridBold,
                isItalic = ToolConfig.Italic,
                X = (int)ToolConfig.GridX,
                Y = (int)ToolConfig.GridY,
                Transparency = ToolConfig.GridTransparency,
                GridWidth = (int)ToolConfig.GridWidth
            };

            // The crop state starts as the whole snapshot.
            Image.Shapes.CropInfo = new CropInfo(Image.Snapshot, Image.Snapshot, new Rectangle(0, 0, Image.Snapshot.Width, Image.Snapshot.Height));

            // Created only after the grid is removed and the crop is reset, so the stack starts
            // from that list.
            UndoStack = new ShapeListUndoStack(Image.Shapes);
            UndoStack.PropertyChanged += OnUndoStackPropertyChanged;
            // Called once by hand with null arguments so the save, undo and redo commands start in
            // step with the new stack. The handler ignores both arguments.
            OnUndoStackPropertyChanged(null, null);

            // Receives this control as its editor; the Dpi scale mode makes the child scale with
            // the screen's DPI.
            GridSettingsControl = new GridSettingsControl(this, true) { AutoScaleMode = AutoScaleMode.Dpi };
            pnlGrid.Controls.Add(GridSettingsControl);

            toolTip1.SetToolTip(bp_Square, "Draw a Rectangle");
            toolTip1.SetToolTip(bp_Circle, "Draw a Ellipse");
            toolTip1.SetToolTip(pb_ArrowEnd, "Draw an Arrow");
            toolTip1.SetToolTip(bp_FreeHand, "Freehand Draw");
            toolTip1.SetToolTip(bp_Enclosed, "Freehand Enclosed Area");
            toolTip1.SetToolTip(bp_Image, "Insert an Image");
            toolTip1.SetToolTip(bp_Sequence, "Sequential Labeling");
            toolTip1.SetToolTip(bp_MeasureLine, "Draw a Measuring Line");
            toolTip1.SetToolTip(bp_PathMeasure, "Freehand Measure Line");
            toolTip1.SetToolTip(bp_MeasureSquare, "Measuring a Rectangle Area");
            toolTip1.SetToolTip(bp_MeasureCircle, "Measuring an Ellipse Area");
            toolTip1.SetToolTip(bp_MeasurePen, "Measuring a Freehand Area");
            toolTip1.SetToolTip(pb_Grid, "Draw a grid");
            toolTip1.SetToolTip(pb_Text, "Draw Text");

            toolTip1.SetToolTip(bp_Select, "Select an Area to Crop, Copy or Save");
            toolTip1.SetToolTip(bp_SelectCircle, "Select an Area to Crop, Copy or Save");
            toolTip1.SetToolTip(bp_SelectPath, "Select an Area to Crop, Copy or Save");

            toolTip1.SetToolTip(btnEditWords, "Edit Personal Dictionary");

            lbl_Bottom.Text = "Hold down <Ctrl> to select multiple objects";

            deselectDrawingToolToolStripMenuItem.ShortcutKeyDisplayString = "ESC";

            // Both menus get their own renderer instance built on the same CustomColorTable, so
            // the menu bar and the context menu look alike.
            menuStrip1.RenderMode = PopMenu.RenderMode = ToolStripRenderMode.Professional;
            menuStrip1.Renderer = new ToolStripProfessionalRenderer(new CustomColorTable());
            PopMenu.Renderer = new ToolStripProfessionalRenderer(new CustomColorTable());

            // initialize the sequence number combobox
            cb_Seq_Start.Items.AddRange(Enumerable.Range(1, 99).Select(i => i.ToString()).ToArray());

            tb_Seq_Prefix.Text = ToolConfig.SequencePrefix;
            tb_Seq_Postfix.Text = ToolConfig.SequenceSuffix;
            // The ?? "" keeps a null setting out of Contains. An unknown or missing format falls
            // back to the first item in the designer's list.
            cb_Seq_Format.SelectedItem = cb_Seq_Format.Items.Contains(ToolConfig.SequenceFormat ?? "") ?
                                        ToolConfig.SequenceFormat : cb_Seq_Format.Items[0];
            // An unmatched start value falls back to Items[0], which is "1" from the range added
            // just above.
            cb_Seq_Start.SelectedItem = cb_Seq_Start.Items.Contains(ToolConfig.SequenceStart) ?
                ToolConfig.SequenceStart : cb_Seq_Start.Items[0];

            // One flag drives the Save and No-Save menu items, their separator and the save panel,
            // so outside studio mode all four are hidden together.
            mnuNoSave.Visible = mnuSeparator1.Visible = mnuSave.Visible = pnl_Save.Visible = isStudio;

            // Fill font lists
            foreach (FontFamily family in FontFamily.Families)
            {
                // Lists every family in FontFamily.Families, the fonts installed on the machine,
                // by name. The saved font is then matched against these names.
                cbFont.Items.Add(family.Name);
            }

            // Create the sizes list
            cbFont_Size.Items.AddRange(new Object[] { 3.0F, 3.5F, 4.0F, 4.5F, 5.0F, 5.5F, 6.0F, 6.5F, 7.0F,
            7.5F, 8.0F, 9.0F, 10.0F, 12.0F, 14.0F, 16.0F, 18.0F, 20.0F, 22.0F, 24.0F, 26.0F, 28.0F, 30.0F, 35.0F, 40.0F, 50.0F, 60.0F
            });

            // Create the Pen Width list
            cmbPenWidth.Items.AddRange(new Object[] { 1.0F, 2.0F, 3.0F, 4.0F, 5.0F, 6.0F, 7.0F, 8.0F, 9.0F,
            10.0F, 12.0F, 14.0F, 16.0F, 18.0F, 20.0F
            });

            // Items are boxed floats and Contains compares with Equals, so the stored width must
            // equal one of these values as a float; anything else selects 4.
            cmbPenWidth.SelectedItem = cmbPenWidth.Items.Contains(ToolConfig.PenWidth) ?
                                    ToolConfig.PenWidth : 4F;

            cbFill.Checked = ToolConfig.Fill;

            pnl_SelectedColor.BackColor = ToolConfig.Color;

            sld_Trans.Value = ToolConfig.Transparency;

            cbArrowHead.Checked = ToolConfig.ArrowHeads;

            // Falls back to "Arial" and size 8 when the saved font or size is not in the lists. If
            // Arial is not installed, that fallback is not in the list either.
            cbFont.SelectedItem = cbFont.Items.Contains(ToolConfig.Font) ? ToolConfig.Font : "Arial";
            cbFont_Size.SelectedItem = cbFont_Size.Items.Contains(ToolConfig.FontSize) ? ToolConfig.FontSize : 8F;

            cbItalic.Checked = ToolConfig.Italic;
            cbBold.Checked = ToolConfig.Bold;

            cbDrawBox.Checked = ToolConfig.DrawBox;

            SelectedUnit = ToolConfig.Units;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when a saved count lies
            // outside the control's Minimum and Maximum.
            nudTableRows.Value = ToolConfig.TableRows;
            nudTableColumns.Value = ToolConfig.TableColumns;

            LoadPersonalWords();

            SetLabelPosition(ToolConfig.LabelPos);

            // select Select Area as default drawing tool
            InitDrawingTool(DrawShapeType.Select);

            // DetectChip works as a one-shot request: it is cleared at once and the scale-chip
            // timer is started, so reopening the image does not start detection again.
            if (Image.DetectChip)
            {
                Image.DetectChip = false;
                timer_ScaleChip.Enabled = true;
            }

            // set up control events
            Load += (_, __) =>
            {
                // Zoom is reset on Load rather than in the constructor, so the zoom panel is
                // fitted after the control is set up and shown.
                ResetZoom();
            };
        }

        public void ResetZoom()
        {
            // The zoom panel is reset to the full snapshot size, and the pixel labels show those
            // same dimensions.
            zoomPanel.Reset(new Size(Image.Snapshot.Width, Image.Snapshot.Height));
            lblImageSize1.Text = string.Format("W: {0} px", Image.Snapshot.Width);
            lblImageSize2.Text = string.Format("H: {0} px", Image.Snapshot.Height);
            // Passing the panel's own zoom back through SetZoom refreshes lblZoom after the reset.
            SetZoom(zoomPanel.Zoom);
        }

        private void SetZoom(float zoom, Boolean relativeToCursor = false)
        {
            zoomPanel.SetZoom(zoom, relativeToCursor);
            // Shows the zoom the panel actually applied, read back after the call, not the value
            // requested. "P0" prints a ratio as a whole percent, so 1.25 shows as about "125 %",
            // spaced by the current culture.
            lblZoom.Text = zoomPanel.Zoom.ToString("P0");
        }

        private void OnUndoStackPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Save follows CanUndo, so it is enabled only after at least one undo point.
            mnuSave.Enabled = pbSave.Enabled = UndoStack.CanUndo;
            undoToolStripMenuItem.Enabled = undoAllToolStripMenuItem.Enabled = UndoStack.CanUndo;
            // PictureBox draws no disabled look of its own, so a separate disabled image is
            // swapped in to match the Enabled flag.
            pbSave.Image = pbSave.Enabled ? Properties.Resources.Save : Properties.Resources.Save_Disabled;
            redotoolStripMenuItem.Enabled = UndoStack.CanRedo;
        }

        private void OnImagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only a change in scale (PixelsPerMeter) causes a repaint, so measurements drawn
                // in real units are recomputed. Other property changes are ignored here.
                if (e.PropertyName == nameof(Image.PixelsPerMeter))
                {
                    // Any exception from this refresh is caught and discarded, so the event source
                    // never sees it.
                    zoomPanel.Refresh();
                }
            }
            catch
            {
            }
        }
        private void cbArrowHead_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox always updates the tool default, whether or not a shape is selected.
            ToolConfig.ArrowHeads = cbArrowHead.Checked;

            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.ArrowHead = cbArrowHead.Checked;
                // While the selected shape is still changing, only that shape is updated and no
                // undo point is made. Otherwise every selected shape gets the value and one undo
                // point records the whole change.
                if (!SelectedShape.IsChanging)
                {
                    foreach (DrawShape shape in Shapes)
                    {
                        if (shape.isSelected)
                        {
                            shape.ArrowHead = cbArrowHead.Checked;
                        }
                    }
                    // The undo point comes after all selected shapes are updated, so a single undo
                    // reverts the change on every one of them.
                    CreateUndoPoint();
                    RedrawInternal(); // Now redraw
                }
            }
        }
        #endregion

        /// <summary>
        /// The button and the menu item both go through AddPathMeasure, so the path-measure tool
        /// behaves the same from either.
        /// </summary>
        private void bp_PathMeasure_Click(object sender, EventArgs e) => AddPathMeasure();

        private void bp_PathMeasure_MouseEnter(object sender, EventArgs e)
        {
            // The rollover image is shown only while path measure is not the active tool, so
            // hovering does not replace the button's active image.
            if (_nextShape != DrawShapeType.PathMeasure)
                bp_PathMeasure.Image = Properties.Resources.Freehand_Line_Measure_Rollover;
        }

        private void bp_PathMeasure_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the normal image comes back only if path measure is not active, for the
            // same reason as on enter.
            if (_nextShape != DrawShapeType.PathMeasure)
                bp_PathMeasure.Image = Properties.Resources.Freehand_Line_Measure_660C;
        }

        private void measuringPathToolStripMenuItem_Click(object sender, EventArgs e) => AddPathMeasure();

        #region Personal Dictionary - control events

        /// <summary>
        /// Dictionary word buttons are laid out again on resize because how many fit depends on the
        /// panel width.
        /// </summary>
        /// Mono may resize the control inside InitializeComponent, before the undo stack exists.
        private void OnResize(object sender, EventArgs e)
        {
            if (UndoStack != null) DisplayDictionaryWords();
        }

        #endregion

        /// <summary>
        /// Stops both timers so neither ticks after the editor is done; it does not raise the
        /// Closed event.
        /// </summary>
        public void Close()
        {
            timer_ScaleChip.Enabled = false;
            tmr_TextCursor.Enabled = false;
        }

        #region Drawing Tools

        /// <summary>
        /// Makes the cursor of a selected text shape blink by flipping hasCursor on each tick and
        /// redrawing.
        /// </summary>
        private void tmr_Cursor_Tick(object sender, EventArgs e)
        {
            if (SelectedShape != null)
            {
                // The blink is skipped while the Sequence tool is active, so sequence labels,
                // which are text shapes, show no cursor.
                if (SelectedShape.Shape_Type == DrawShapeType.Text && _nextShape != DrawShapeType.Sequence)
                {
                    SelectedShape.hasCursor = !SelectedShape.hasCursor;
                    RedrawInternal();
                }
            }
        }

        /// <summary>
        /// Takes the same path as the ESC shortcut shown on this item: back to the Select tool with
        /// any selection cleared, then a repaint.
        /// </summary>
        private void deselectDrawingToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitDrawingTool(DrawShapeType.Select);
            RedrawInternal();
        }

        /// <summary>
        /// Makes a tool active: stores it, updates the tool buttons and options panel, and by
        /// default clears the current selection. Pass clearSelection false to keep selected shapes,
        /// for example to edit them with the new tool.
        /// </summary>
        private void InitDrawingTool(DrawShapeType tool, Boolean clearSelection = true)
        {
            _nextShape = tool;
            SetToolButtons();
            SetToolsPanel(_nextShape);
            if (clearSelection)
            {
                // Clearing SelectedShape alone is not enough when several shapes are selected, so
                // SelectNone follows to clear the rest.
                SelectedShape = null;
                SelectNone();
            }
            // The selection area is kept only for select-area tools, so changing to a drawing tool
            // drops any pending crop or copy region.
            if (!IsSelectArea(tool))
            {
                SelectionArea = null;
            }
        }
        #endregion
    }
}
