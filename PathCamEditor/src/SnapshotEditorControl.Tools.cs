/*
 * Connects the editor's tool panels to the shapes on the snapshot and to the defaults in
 * ToolConfig. Each property handler writes the new value to ToolConfig first, so shapes drawn
 * later use it. When a shape is selected and _allowChanges is set, the handler also applies the
 * value to every selected shape, records an undo point and redraws. The Add... methods switch the
 * active drawing tool, show its activated button image and put a usage hint in lbl_Bottom. Other
 * methods copy and paste shapes through the clipboard, delete shapes or text, and suggest
 * dictionary words while a label is typed. A timer handler finds the scaling chip and sets the
 * image's pixels per meter from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PathCamEditor.Properties;
using CommonResource;
using CommonResource.Utils;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl : UserControl, IGridEditor
    {
        #region Change shape properties (font, line width, colors, etc.

        /// <summary>
        /// Sets the fill flag on SelectedShape and on every shape whose isSelected is set. While
        /// SelectedShape.IsChanging is true, only SelectedShape is updated, and no undo point or
        /// redraw is made.
        /// </summary>
        private void cbFill_CheckedChanged(object sender, EventArgs e)
        {
            // ToolConfig is updated even when nothing is selected, so the checkbox also sets the
            // default for shapes drawn next.
            ToolConfig.Fill = cbFill.Checked;
            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.isFilled = cbFill.Checked;
                if (!SelectedShape.IsChanging)
                {
                    foreach (var shape in Shapes.Where(shape => shape.isSelected))
                    {
                        shape.isFilled = cbFill.Checked;
                    }
                    CreateUndoPoint();
                    RedrawInternal();
                }
            }
        }

        /// <summary>
        /// Applies the slider value to SelectedShape and to every selected shape, then redraws.
        /// This handler records no undo point.
        /// </summary>
        private void sld_Trans_ValueChanged(object sender, EventArgs e)
        {
            ToolConfig.Transparency = sld_Trans.Value;
            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.Transparency = sld_Trans.Value;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.Transparency = sld_Trans.Value;
                }
                RedrawInternal();
            }
        }

        #endregion
        #region Shape editing tools

        /// <summary>
        /// Serializes the selected shapes as one XML list and stores the text on the clipboard
        /// under the custom format "PathCamShapes", which PasteShapes reads back. If nothing is
        /// selected, the clipboard is left as it is.
        /// </summary>
        private void CopyShapes()
        {
            try
            {
                List<DrawShape> copiedShapes = Shapes.Where(s => s.isSelected).ToList();
                if (copiedShapes.Any())
                {
                    StringWriter stringWriter = new StringWriter();
                    XmlSerializer serializer = new XmlSerializer(typeof(List<DrawShape>));
                    serializer.Serialize(stringWriter, copiedShapes);
                    stringWriter.Flush();
                    // The data goes on the clipboard as a plain string, so a paste rebuilds new
                    // DrawShape objects and does not share them with the copied shapes.
                    Clipboard.SetData("PathCamShapes", stringWriter.ToString());
                }
            }
            catch (Exception e)
            {
                this.ShowError(e, "Copying to clipboard failed");
            }
        }

        /// <summary>
        /// Reads the "PathCamShapes" clipboard text, deserializes it into new DrawShape objects and
        /// appends them to Shapes as the new selection. Any failure, including malformed XML, is
        /// shown as an error and Shapes stays unchanged.
        /// </summary>
        private void PasteShapes()
        {
            try
            {
                if (Clipboard.ContainsData("PathCamShapes"))
                {
                    string xml = (string)Clipboard.GetData("PathCamShapes");
                    List<DrawShape> copiedShapes = new XmlSerializer(typeof(List<DrawShape>)).Deserialize(new StringReader(xml)) as List<DrawShape>;
                    // An empty or unreadable list returns before anything is deselected, so the
                    // current selection survives a paste that adds nothing.
                    if (copiedShapes == null || !copiedShapes.Any())
                    {
                        return;
                    }
                    foreach (DrawShape shape in Shapes)
                    {
                        shape.isSelected = false;
                    }
                    // Each pasted shape is selected and added in clipboard order, and
                    // SelectedShape is reassigned each time. After three pasted shapes,
                    // SelectedShape is the third one.
                    foreach (DrawShape shape in copiedShapes)
                    {
                        shape.isSelected = true;
                        Shapes.Add(shape);
                        SelectedShape = shape;
                    }
                    // The tools panel follows the type of the last pasted shape. The null fallback
                    // to Select is used only if SelectedShape ends up null.
                    SetToolsPanel(SelectedShape?.Shape_Type ?? DrawShapeType.Select);
                    // _allowChanges is cleared while DisplayShapeSelectedInfo fills the controls.
                    // Change handlers that fire during that fill then skip writing their values
                    // back to the shapes and skip making their own undo points.
                    _allowChanges = false;
                    DisplayShapeSelectedInfo();
                    _allowChanges = true;
                    // A single undo point covers the whole paste, so one undo step removes every
                    // pasted shape.
                    CreateUndoPoint();
                    RedrawInternal();
                }
            }
            catch (Exception e)
            {
                this.ShowError(e, "Pasting from clipboard failed");
            }
        }

        #endregion
        #region Shape type panel initialization

        /// <summary>
        /// Every Add... tool method follows the same pattern: InitDrawingTool with the tool type
        /// and true, swap that tool's button to its activated image, redraw, and write the hint
        /// text. This one uses the SelectNoScale type.
        /// </summary>
        private void AddSelectChip()
        {
            InitDrawingTool(DrawShapeType.SelectNoScale, true);
            bp_SelectChip.Image = Resources.Select_Chip_Activated;
            lbl_Bottom.Text = "Select scaling chip.";
            RedrawInternal();
        }

        private void AddDrawRectangle()
        {
            InitDrawingTool(DrawShapeType.Rectangle, true);
            bp_Square.Image = Resources.Square_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple rectangles.\r\nHold down <Shift> to make a perfect square.";
        }
        private void AddDrawTable()
        {
            InitDrawingTool(DrawShapeType.Table, true);
            bp_Table.Image = Resources.Table_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple tables.\r\nHold down <Shift> to make a perfect square table.";
        }

        private void AddDrawCircle()
        {
            InitDrawingTool(DrawShapeType.Ellipse, true);
            bp_Circle.Image = Resources.Circle_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple ellipses.\r\nHold down <Shift> to make a perfect circle.";
        }

        private void AddDrawArrowEnd()
        {
            // Only the end flag is set here, so the arrow flag state for this tool is begin off
            // and end on.
            InitDrawingTool(DrawShapeType.ArrowEnd, true);
            _arrowBegin = false;
            _arrowEnd = true;
            pb_ArrowEnd.Image = Resources.Arrow_End_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple lines.\r\nHold down <Shift> to make line\r\nat 45 degree increments.";
        }

        private void AddDrawText()
        {
            InitDrawingTool(DrawShapeType.Text, true);
            textText.Text = " ";
            pb_Text.Image = Resources.Text_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple labels.";
        }

        private void AddDrawFreeHand()
        {
            InitDrawingTool(DrawShapeType.FreeHand, true);
            bp_FreeHand.Image = Resources.pencil_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple lines.";
        }

        private void AddPathMeasure()
        {
            InitDrawingTool(DrawShapeType.PathMeasure, true);
            bp_PathMeasure.Image = Resources.Freehand_Line_Measure_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple lines.";
        }

        private void AddDrawEnclosed()
        {
            InitDrawingTool(DrawShapeType.Enclosed, true);
            bp_Enclosed.Image = Resources.Pencil_Enclose_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple areas.";
        }

        /// <summary>
        /// If no image is chosen, or it fails to load, _imageToInsert is null and the editor falls
        /// back to the Select tool. Passing false there is the only place in these methods where
        /// InitDrawingTool gets false.
        /// </summary>
        private void AddInsertImage()
        {
            InitDrawingTool(DrawShapeType.Image_Selection, true);
            bp_Image.Image = Resources.InsertImage_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to add multiple images.";
            _imageToInsert = SelectImage();
            if (_imageToInsert == null)
            {
                InitDrawingTool(DrawShapeType.Select, false);
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled, the file cannot be opened, or the data is not
        /// a readable image. Load errors are shown with their own message before null is returned.
        /// </summary>
        private Bitmap SelectImage()
        {
            try
            {
                openFileDialog1.Title = "Select an image to insert.";
                openFileDialog1.Filter = "PNG|*.png|JPG|*.jpg;*.jpeg|BMP|*.bmp|GIF|*.gif|TIFF|*.tif;*.tiff|All Graphics Types|*.jpg;*.jpeg;**.bmp;*.png;*.tif;*.tiff";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The image is copied into a new Bitmap. A GDI+ image read from a stream needs
                    // that stream to stay open, and this stream is closed when the using block
                    // ends. It is opened for reading only, so a read-only file or one open in
                    // another program can be inserted too.
                    using (Stream fileStream = File.Open(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        try
                        {
                            return new Bitmap(System.Drawing.Image.FromStream(fileStream));
                        }
                        catch (Exception e)
                        {
                            this.ShowError(e, "Image loading failed");
                        }
                }
            }
            catch (Exception e)
            {
                this.ShowError(e);
            }
            // Reached after cancel or after a shown error; callers must handle the null.
            return null;
        }

        private void AddSequence()
        {
            InitDrawingTool(DrawShapeType.Sequence, true);
            // Resetting _sequenceIndex makes each new use of the sequence tool start numbering
            // again from the first label.
            _sequenceIndex = 0;
            
            bp_Sequence.Image = Resources.Sequence_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Click image to add sequential labels.";
        }

        /// <summary>
        /// The prefix, suffix and format handlers each refresh the five-label preview and store the
        /// new value as the tool default.
        /// </summary>
        private void tb_Seq_Prefix_TextChanged(object sender, EventArgs e)
        {
            UpdateSequenceExample();
            ToolConfig.SequencePrefix = tb_Seq_Prefix.Text;
        }

        private void tb_Seq_Postfix_TextChanged(object sender, EventArgs e)
        {
            UpdateSequenceExample();
            ToolConfig.SequenceSuffix = tb_Seq_Postfix.Text;
        }

        private void cb_Seq_Format_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSequenceExample();
            ToolConfig.SequenceFormat = cb_Seq_Format.Text;
        }

        /// <summary>
        /// Changing the start value also resets _sequenceIndex to 0, so numbering restarts under
        /// the new start.
        /// </summary>
        private void cb_Seq_Start_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolConfig.SequenceStart = cb_Seq_Start.Text;
            _sequenceIndex = 0;
            UpdateSequenceExample();
        }

        /// <summary>
        /// Builds the preview from five consecutive indexes starting at the start combo's
        /// SelectedIndex. With start index 2, format index 0 and no prefix or suffix, it shows "3,
        /// 4, 5, 6, 7...".
        /// </summary>
        private void UpdateSequenceExample() => tb_Seq_Example.Text = string.Join(", ", Enumerable.Range(cb_Seq_Start.SelectedIndex, 5).Select(GetSequenceString)) + "...";

        /// <summary>
        /// Turns a zero-based index into a label. Format index 1 gives a lowercase letter, index 2
        /// an uppercase letter, and any other index gives the number n + 1. The prefix and suffix
        /// text are wrapped around the result.
        /// </summary>
        private string GetSequenceString(int n)
        {
            // Letters wrap every 26 through n % 26. For example, n = 27 gives 'b' or 'B', and n =
            // 0 in number format gives "1".
            string num = cb_Seq_Format.SelectedIndex == 1 ? new string((char)('a' + (n % 26)), 1) :
                cb_Seq_Format.SelectedIndex == 2 ? new string((char)('A' + (n % 26)), 1) : (n + 1).ToString();
            return tb_Seq_Prefix.Text + num + tb_Seq_Postfix.Text;
        }

        private void AddMeasureLine()
        {
            InitDrawingTool(DrawShapeType.MeasuringLine, true);
            bp_MeasureLine.Image = Resources.MeasureLine_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple lines.\r\nHold down <Shift> to make line\r\nat 45 degree increments.";
        }

        private void AddMeasureSquare()
        {
            InitDrawingTool(DrawShapeType.MeasuringSquare, true);
            bp_MeasureSquare.Image = Resources.SquareArea_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple rectangles.\r\nHold down <Shift> to make a perfect square.";
        }

        private void AddMeasureCircle()
        {
            InitDrawingTool(DrawShapeType.MeasuringCircle, true);
            bp_MeasureCircle.Image = Resources.CircleArea_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple ellipses.\r\nHold down <Shift> to make a perfect circle.";
        }

        private void AddDrawEnclosedMeasured()
        {
            InitDrawingTool(DrawShapeType.MeasuringFreeHand, true);
            bp_MeasurePen.Image = Resources.Pencil_Measure_Activated;
            RedrawInternal();
            lbl_Bottom.Text = "Hold down <Alt> to create multiple areas.";
        }

        private void AddGrid()
        {
            InitDrawingTool(DrawShapeType.Grid, true);
            pb_Grid.Image = Resources.Grid_Tool_Activated;
            // Choosing the grid tool also switches on the grid display checkbox, so the grid is
            // visible while it is placed.
            GridSettingsControl.cbDisplayGrid.Checked = true;
            RedrawInternal();
            lbl_Bottom.Text = "";
        }

        private void AddSelectRectangle()
        {
            InitDrawingTool(DrawShapeType.SelectRectangle, true);
            bp_Select.Image = Resources.Select_Rectangle_Activated;
            // Each area selection tool clears SelectionArea first, so an area left from the
            // previous selection tool is not shown or used.
            SelectionArea = null;
            RedrawInternal();
            lbl_Bottom.Text = "Select the area you wish to crop or copy.";
        }

        private void AddSelectCircle()
        {
            InitDrawingTool(DrawShapeType.SelectCircle, true);
            bp_SelectCircle.Image = Resources.Select_Elipse_Activated;
            SelectionArea = null;
            RedrawInternal();
            lbl_Bottom.Text = "Select the area you wish to crop or copy.";
        }

        private void AddSelectPath()
        {
            InitDrawingTool(DrawShapeType.SelectPath, true);
            bp_SelectPath.Image = Resources.Select_Freehand_Shape_Activated;
            SelectionArea = null;
            RedrawInternal();
            lbl_Bottom.Text = "Select the area you wish to crop or copy.";
        }

        /// <summary>
        /// Clears selection and the text caret state on every shape: selection start and length
        /// both go to 0. SelectedShape itself is left unchanged.
        /// </summary>
        private void SelectNone()
        {
            // Reset selected shapes:
            foreach (DrawShape shape in Shapes)
            {
                shape.isSelected = false;
                shape.hasCursor = false;
                shape.TextSelectStart = 0;
                shape.TextSelectLength = 0;
            }
        }

        /// <summary>
        /// The menu item passes false, so when the label text box has focus, Delete removes text
        /// rather than shapes.
        /// </summary>
        private void deleteShapeToolStripMenuItem_Click(object sender, EventArgs e) => DeleteShapes(false);

        /// <summary>
        /// When delShape is false and the label text box is focused with the text panels visible,
        /// this only deletes characters through DelText. Otherwise it removes every selected shape
        /// and clears SelectionArea.
        /// </summary>
        private void DeleteShapes(bool delShape)
        {
            if (textText.Focused && pnl_Prop_Text.Visible && pnl_TextBox.Visible && !delShape)
            {
                DelText();
                return;
            }
            if (Shapes.Any(s => s.isSelected))
            {
                // SelectedShape is cleared before removal so it cannot keep pointing at a shape
                // that is no longer in Shapes.
                SelectedShape = null;
                // The hash set makes the membership test in RemoveAll constant time for each
                // shape.
                var selected = Shapes.Where(s => s.isSelected).ToHashSet();
                Shapes.RemoveAll(s => selected.Contains(s));
                // The undo point and redraw happen only when at least one shape was removed.
                // Clearing SelectionArea alone records no undo step.
                CreateUndoPoint();
                RedrawInternal();
            }
            if (SelectionArea != null)
            {
                SelectionArea = null;
            }
        }

        #endregion
        #region Shape text properties change value handlers

        /// <summary>
        /// Leaving the label text box records one undo point for all text typed since focus
        /// arrived, because text changes themselves make none.
        /// </summary>
        private void textText_Leave(object sender, EventArgs e) => CreateUndoPoint();

        /// <summary>
        /// An undo point is made only when the typed value parses; moving focus away without
        /// changing anything leaves no extra undo step, as the stack stores no unchanged point.
        /// </summary>
        private void txtY_Leave(object sender, EventArgs e)
        {
            if (SelectedShape != null && int.TryParse(txtY.Text, out int value))
            {
                CreateUndoPoint();
            }
        }

        /// <summary>
        /// Follows the same rule as the Y field: no undo point is made unless a shape is selected
        /// and the text parses as an int.
        /// </summary>
        private void txtWidth_Leave(object sender, EventArgs e)
        {
            if (SelectedShape != null && int.TryParse(txtWidth.Text, out int value))
            {
                CreateUndoPoint();
            }
        }

        private void txtHeight_Leave(object sender, EventArgs e)
        {
            if (SelectedShape != null && int.TryParse(txtHeight.Text, out int value))
            {
                CreateUndoPoint();
            }
        }

        private void txtX_Leave(object sender, EventArgs e)
        {
            if (SelectedShape != null && int.TryParse(txtX.Text, out int value))
            {
                CreateUndoPoint();
            }
        }

        /// <summary>
        /// The size comes from float.Parse of the selected item, so each list entry must be a
        /// number in the current culture's format.
        /// </summary>
        private void cbFont_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolConfig.FontSize = float.Parse(cbFont_Size.SelectedItem.ToString());
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                {
                    // For a text label, focus goes back to the label text box so typing can go on
                    // after changing a font setting. The font, bold, italic and box handlers do
                    // the same.
                    textText.Focus();
                }
                SelectedShape.Font_Size = float.Parse(cbFont_Size.SelectedItem.ToString());
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.Font_Size = float.Parse(cbFont_Size.SelectedItem.ToString());
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void cbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolConfig.Font = cbFont.SelectedItem.ToString();
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                {
                    textText.Focus();
                }
                SelectedShape.Font = cbFont.SelectedItem.ToString();
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.Font = cbFont.SelectedItem.ToString();
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void cbBold_CheckedChanged(object sender, EventArgs e)
        {
            ToolConfig.Bold = cbBold.Checked;
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                {
                    textText.Focus();
                }
                SelectedShape.isBold = cbBold.Checked;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.isBold = cbBold.Checked;
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void cbItalic_CheckedChanged(object sender, EventArgs e)
        {
            ToolConfig.Italic = cbItalic.Checked;
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                {
                    textText.Focus();
                }
                SelectedShape.isItalic = cbItalic.Checked;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.isItalic = cbItalic.Checked;
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void cbDrawBox_CheckedChanged(object sender, EventArgs e)
        {
            ToolConfig.DrawBox = cbDrawBox.Checked;
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                {
                    textText.Focus();
                }
                SelectedShape.isDrawBox = cbDrawBox.Checked;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.isDrawBox = cbDrawBox.Checked;
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void nudTableRows_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown gives a decimal value. It is cast to int and stored once in
            // ToolConfig, then copied from there to the shapes.
            ToolConfig.TableRows = (int)nudTableRows.Value;
            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.TableRows = ToolConfig.TableRows;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.TableRows = ToolConfig.TableRows;
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void nudTableColumns_ValueChanged(object sender, EventArgs e)
        {
            ToolConfig.TableColumns = (int)nudTableColumns.Value;
            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.TableColumns = ToolConfig.TableColumns;
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                {
                    shape.TableColumns = ToolConfig.TableColumns;
                }
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        /// <summary>
        /// Copies the typed text into SelectedShape unless the shape is being changed or control
        /// filling is in progress. For text labels, the word suggestions are refreshed on every
        /// change either way.
        /// </summary>
        private void textText_TextChanged(object sender, EventArgs e)
        {
            if (SelectedShape == null)
            {
                return;
            }
            if (!SelectedShape.IsChanging && _allowChanges)
            {
                SelectedShape.Text = textText.Text;                
                RedrawInternal();
            }
            if (SelectedShape.Shape_Type == DrawShapeType.Text)
            {
                SelectWord();
            }
        }

        /// <summary>
        /// Mirrors the text box selection into the label shape so the redraw can show the same
        /// selection on the canvas. The word suggestions are also refreshed.
        /// </summary>
        private void textText_SelectionChanged(object sender, EventArgs e)
        {
            if (SelectedShape != null && SelectedShape.Shape_Type == DrawShapeType.Text)
            {
                SelectedShape.TextSelectStart = textText.SelectionStart;
                SelectedShape.TextSelectLength = textText.SelectionLength;
                RedrawInternal();
                SelectWord();
            }
        }

        private void rbUnit_CheckedChanged(object sender, EventArgs e)
        {
            // The unit default is always stored. The grid and shapes are updated only when one of
            // them exists and _allowChanges is set.
            ToolConfig.Units = SelectedUnit;
            if (MeasuringGrid != null || SelectedShape != null)
            {
                if (_allowChanges)
                {
                    SelectedUnit = SelectedUnit;
                    if (MeasuringGrid != null)
                    {
                        MeasuringGrid.UnitOfMeas = SelectedUnit;
                    }
                    if (SelectedShape != null)
                    {
                        SelectedShape.UnitOfMeas = SelectedUnit;
                        // Selected shapes take the unit from SelectedShape, which was set on the
                        // line before, so all of them end up with the same unit.
                        foreach (var shape in Shapes.Where(shape => shape.isSelected)) shape.UnitOfMeas = SelectedShape.UnitOfMeas;
                    }
                    CreateUndoPoint();
                    RedrawInternal();
                }
            }
        }

        #endregion
        #region Dictionary word handlers

        /// <summary>
        /// A suggestion button's caption is the dictionary word it inserts.
        /// </summary>
        private void btn_word_Click(object sender, EventArgs e) => SetWord(((Button)sender).Text);

        /// <summary>
        /// Replaces the whole word around the caret with theWord, then puts focus back and places
        /// the caret after the inserted word.
        /// </summary>
        private void SetWord(string theWord)
        {
            // Both bounds start at the caret; GetTheWord moves them out to the surrounding spaces.
            int begin = textText.SelectionStart; int end = textText.SelectionStart;
            string wordUnderCursor = GetTheWord(ref begin, ref end);
            string text = textText.Text.Replace("\n", "~~");
            // If the word being typed starts with a character that its uppercase form leaves
            // unchanged, the suggestion's first letter is capitalized. Typing "Hel" and picking
            // "hello" inserts "Hello".
            if (wordUnderCursor.Length > 0 && wordUnderCursor.Substring(0, 1).ToUpper() == wordUnderCursor.Substring(0, 1))
            {
                theWord = theWord.Length > 1 ? theWord.Substring(0, 1).ToUpper() + theWord.Substring(1) : theWord.ToUpper();
            }
            text = text.Replace("~~", "\n");
            // Only the characters from begin to end are replaced; text on both sides is kept.
            textText.Text = text.Substring(0, begin) + theWord + text.Substring(end);
            textText.Focus();
            textText.Select(begin + theWord.Length + 1, 0);
        }

        /// <summary>
        /// Removes the selected text. With no selection, it removes the one character after the
        /// caret, like the Delete key.
        /// </summary>
        private void DelText()
        {
            int begin = textText.SelectionStart; int length = textText.SelectionLength;
            // If the caret is at the end of the text with no selection, length stays 0 and the
            // text is rebuilt unchanged.
            if (length < 1 && begin + length < textText.Text.Length) length = 1;

            string text = textText.Text;
            textText.Text = text.Substring(0, begin) + text.Substring(begin + length);
            textText.Select(begin, 0);
        }

        /// <summary>
        /// Widens begin leftward and end rightward until a space or the text edge, and returns the
        /// text between them.
        /// </summary>
        private string GetTheWord(ref int begin, ref int end)
        {
            // Newlines become spaces so a line break also ends a word. The replacement keeps the
            // same length, so the indexes still match textText.Text.
            string wordSearch = textText.Text.Replace("\n", " ");
            while (begin > 0 && wordSearch[begin - 1] != ' ') begin = begin - 1;
            while (end < wordSearch.Length && wordSearch[end] != ' ') end = end + 1;
            // For "red car" with the caret at 5, begin moves to 4 and end to 7, giving "car". A
            // caret right after a space gives an empty word.
            return wordSearch.Substring(begin, end - begin);
        }

        /// <summary>
        /// Shows up to five dictionary words for the word at the caret. The first suggestion is the
        /// first entry in WordArray that starts with it, ignoring case, and the next four entries
        /// follow in array order.
        /// </summary>
        private void SelectWord()
        {
            Button[] wordButtons = { btn_word1, btn_word2, btn_word3, btn_word4, btn_word5 };
            wordButtons.ForEach(b => { b.Text = ""; });
            pnl_Words.Visible = false;
            // Any exception, like an empty result or no match, leaves the panel hidden with blank
            // buttons, since those are reset before this block.
            try
            {
                int begin = textText.SelectionStart; int end = textText.SelectionStart;
                string word = GetTheWord(ref begin, ref end);
                if (string.IsNullOrWhiteSpace(word))
                {
                    return;
                }

                string[] words = WordDictionary.WordArray;
                int index = Array.FindIndex(words, s => s.StartsWith(word, StringComparison.OrdinalIgnoreCase));
                if (index == -1)
                {
                    return;
                }
                // Buttons past the end of the array stay blank. A match at the last array index
                // fills only the first button.
                wordButtons.For((i, b) => { b.Text = index + i < words.Length ? words[index + i] : ""; });
                pnl_Words.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Places the suggestion panel 50 pixels from the left and 30 pixels below the top panel,
        /// and only while a shape is selected.
        /// </summary>
        private void DisplayDictionaryWords()
        {
            if (SelectedShape != null)
            {
                pnl_Words.Location = new Point(50, pnl_Top.Height + 30);
            }
        }

        #endregion
        #region Scaling chip button

        /// <summary>
        /// Runs once per start: the timer disables itself, finds the chip in the current image, and
        /// sets the scale from it or clears it. The wait cursor is restored in finally even if
        /// detection throws.
        /// </summary>
        private void timer_ScaleChip_Tick(object sender, EventArgs e)
        {
            zoomPanel.Cursor = Cursors.WaitCursor;
            try
            {
                timer_ScaleChip.Enabled = false;
                RectangleF? scaleChipRect;
                // The image from GetCurrentImage is disposed as soon as detection returns.
                using (var current = GetCurrentImage())
                    scaleChipRect = ScaleChip.DetectChip(current, ToolConfig.ChipColor, null);
                if (scaleChipRect.HasValue)
                {
                    // The chip width in pixels is treated as 20 thousandths of a meter. A chip 100
                    // pixels wide gives 100 / 20 × 1000 = 5000 pixels per meter.
                    Image.PixelsPerMeter = (scaleChipRect.Value.Width / 20f * 1000f);
                    SetToolButtons();
                    _scaleChipRect = scaleChipRect;
                    // _hideChipAt is set 2 seconds ahead. The 2001 ms timer redraws just after
                    // that time has passed, and disables itself on its first tick so the redraw
                    // happens once.
                    _hideChipAt = DateTime.Now.AddSeconds(2);
                    System.Windows.Forms.Timer scaleChipHideTimer = new System.Windows.Forms.Timer { Enabled = true, Interval = 2001 };
                    scaleChipHideTimer.Tick += (o, args) =>
                    {
                        scaleChipHideTimer.Enabled = false;
                        RedrawInternal();
                    };
                    RedrawInternal();
                }
                else
                {
                    // With no chip found, the scale is set to -1 and the grid is hidden. The tool
                    // buttons are refreshed and the missing-chip dialog is shown.
                    Image.PixelsPerMeter = -1;
                    DisplayGrid = false;
                    SetToolButtons();
                    RedrawInternal();
                    using (FormScalingChipMissing chipMissingDialog = new FormScalingChipMissing())
                        chipMissingDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
            finally
            {
                zoomPanel.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Each position button passes a two-letter code: vertical N, C or S first, then horizontal
        /// W, C or E.
        /// </summary>
        private void btn_text_NW_Click(object sender, EventArgs e) => SetLabelPosition("NW");

        private void btn_text_N_Click(object sender, EventArgs e) => SetLabelPosition("NC");

        private void btn_text_W_Click(object sender, EventArgs e) => SetLabelPosition("CW");

        private void btn_text_Center_Click(object sender, EventArgs e) => SetLabelPosition("CC");

        private void btn_text_E_Click(object sender, EventArgs e) => SetLabelPosition("CE");

        private void btn_text_SW_Click(object sender, EventArgs e) => SetLabelPosition("SW");

        private void btn_text_S_Click(object sender, EventArgs e) => SetLabelPosition("SC");

        private void btn_text_SE_Click(object sender, EventArgs e) => SetLabelPosition("SE");

        private void btn_text_NE_Click(object sender, EventArgs e) => SetLabelPosition("NE");

        /// <summary>
        /// Returns the code of the first position button whose Tag is true, checked row by row from
        /// the top left. Each Tag must hold a bool for the casts to succeed.
        /// </summary>
        private string Get_Label_Position()
        {
            if ((bool)btn_text_NW.Tag) return "NW";
            if ((bool)btn_text_N.Tag) return "NC";
            if ((bool)btn_text_NE.Tag) return "NE";
            if ((bool)btn_text_W.Tag) return "CW";
            if ((bool)btn_text_Center.Tag) return "CC";
            if ((bool)btn_text_E.Tag) return "CE";
            if ((bool)btn_text_SW.Tag) return "SW";
            if ((bool)btn_text_S.Tag) return "SC";
            if ((bool)btn_text_SE.Tag) return "SE";
            // With no button flagged, the label position defaults to the center, "CC".
            return "CC";
        }
    }
}
