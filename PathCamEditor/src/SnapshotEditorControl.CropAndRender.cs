/*
 * Handles the editor's crop, copy and save actions, the label-position and tool-option panels, the
 * personal word list and the painting of the zoomed snapshot with its shapes. CropImage is shared
 * by copy, save and crop: it cuts the selection out of a bitmap, clipped to an ellipse or path
 * when the selection has that shape, and returns a CropInfo whose Position callers subtract from
 * every shape's X and Y. SaveSelected swaps in the cut-out and shifts shapes only for the duration
 * of the save, and restores both in a finally block. Crop makes the same change permanent, with
 * Image's PropertyChanged handler detached while the snapshot is replaced. Render keeps a scaled
 * copy of the visible part of the snapshot, rebuilt only when the view rectangles or the snapshot
 * object change, and draws shapes through a transform so they can use image pixel coordinates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using CommonResource.Utils;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl : UserControl, IGridEditor
    {
        /// <summary>
        /// Label position codes pair a row letter (N, C, S) with a column letter (W, C, E), e.g.
        /// "NW" or "CC". Each of the nine buttons is marked selected only when its code matches, so
        /// an unknown code leaves all nine unselected.
        /// </summary>
        void SetLabelPosition(string labelPos)
        {
            ToolConfig.LabelPos = labelPos;
            // The assignment inside the parentheses yields the bool just stored in Tag, so one
            // statement both records the button's state and picks its selected or normal image.
            this.btn_text_NW.BackgroundImage = (bool)(this.btn_text_NW.Tag = (labelPos == "NW")) ? Properties.Resources.ArrowNW_select : Properties.Resources.ArrowNW;
            this.btn_text_N.BackgroundImage = (bool)(this.btn_text_N.Tag = (labelPos == "NC")) ? Properties.Resources.ArrowN_select : Properties.Resources.ArrowN;
            this.btn_text_NE.BackgroundImage = (bool)(this.btn_text_NE.Tag = (labelPos == "NE")) ? Properties.Resources.ArrowNE_select : Properties.Resources.ArrowNE;
            this.btn_text_W.BackgroundImage = (bool)(this.btn_text_W.Tag = (labelPos == "CW")) ? Properties.Resources.ArrowW_select : Properties.Resources.ArrowW;
            this.btn_text_Center.BackgroundImage = (bool)(this.btn_text_Center.Tag = (labelPos == "CC")) ? Properties.Resources.Arrow_Center_select : Properties.Resources.Arrow_Center;
            this.btn_text_E.BackgroundImage = (bool)(this.btn_text_E.Tag = (labelPos == "CE")) ? Properties.Resources.ArrowE_select : Properties.Resources.ArrowE;
            this.btn_text_SW.BackgroundImage = (bool)(this.btn_text_SW.Tag = (labelPos == "SW")) ? Properties.Resources.ArrowSW_select : Properties.Resources.ArrowSW;
            this.btn_text_S.BackgroundImage = (bool)(this.btn_text_S.Tag = (labelPos == "SC")) ? Properties.Resources.ArrowS_select : Properties.Resources.ArrowS;
            this.btn_text_SE.BackgroundImage = (bool)(this.btn_text_SE.Tag = (labelPos == "SE")) ? Properties.Resources.ArrowSE_select : Properties.Resources.ArrowSE;
            // ToolConfig is updated above in every case, so later shapes use the new position even
            // when nothing is selected or changes are not allowed.
            if (SelectedShape != null && _allowChanges)
            {
                SelectedShape.LabelPos = labelPos;
                // Covers every shape flagged isSelected in a multi-selection, not only
                // SelectedShape, and the whole change becomes a single undo point.
                Shapes.Where(shape => shape.isSelected).ForEach(s => s.LabelPos = labelPos);
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        /// <summary>
        /// original chooses the raw snapshot; otherwise the selection is cut from whatever
        /// GetCurrentImage returns. Any exception, including the "Selection is empty" one thrown by
        /// CropImage, is reported through ShowError.
        /// </summary>
        void CopySelectionToClipboard(bool original)
        {
            try
            {
                if (SelectionArea == null) return;
                var cropped = CropImage(original ? Image.Snapshot : this.GetCurrentImage(), SelectionArea);


                Clipboard.Clear();
                var dataObj = new DataObject();

                using (var ms = new MemoryStream())
                {
                    // The cut-out goes on the clipboard twice: as a standard bitmap, and as a PNG
                    // stream under the "PNG" name, which can carry the transparent areas left
                    // outside an ellipse or path clip.
                    dataObj.SetData(DataFormats.Bitmap, true, cropped.CroppedPart);

                    cropped.CroppedPart.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    dataObj.SetData("PNG", false, ms);

                    // copy is true, so the data is placed on the system clipboard during this
                    // call, before the stream is disposed at the end of the using block.
                    Clipboard.SetDataObject(dataObj, true);
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex, null);
            }
        }

        void SaveSelected()
        {
            try
            {
                if (SelectionArea == null) return;
                // An ImageQuality of 0 means PNG is preselected; 90 is then only the quality shown
                // and used if the user picks JPEG. For example, with ImageQuality 0 the filter
                // reads "JPEG (90% quality)" and index 1 (PNG) is preselected.
                int quality = Image.ImageQuality == 0 ? 90 : Image.ImageQuality;
                saveFileDialog.InitialDirectory = Image.CurrentLocation;
                saveFileDialog.Filter = string.Format("PNG (Lossless, larger file)|*.png|JPEG ({0}% quality)|*.jpg", quality);
                saveFileDialog.FilterIndex = Image.ImageQuality == 0 ? 1 : 2;

                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                // The selection is always cut from the raw snapshot; annotations are composed onto
                // it later through GetCurrentImage.
                var cropped = CropImage(Image.Snapshot, SelectionArea);

                string path = saveFileDialog.FileName;
                if (File.Exists(path))
                {
                    if (MessageBox.Show(this, "File already exists, do you want to overwrite it?",
                        "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }

                // The target and its companion files derived from the same path are all removed,
                // so no stale original, thumbnail, scale or annotation file sits next to the new
                // image. The scale file is not written again here.
                path.TryDeleteFile();
                path.OriginalPath().TryDeleteFile();
                path.ThumbnailPath().TryDeleteFile();
                path.ScalePath().TryDeleteFile();
                path.AnnotationsPath().TryDeleteFile();

                // The snapshot and shapes are changed only for the duration of the save. A shape
                // at (130, 70) with the crop starting at (100, 50) is moved to (30, 20) so it
                // lines up with the cut-out.
                Image.Snapshot = cropped.CroppedPart;

                foreach (var s in Shapes)
                {
                    s.X -= cropped.Position.X;
                    s.Y -= cropped.Position.Y;
                }

                try
                {
                    // Taken after the swap above, so it is the composite of the cut-out and the
                    // shifted shapes; it is disposed when the try block ends.
                    using var current_image = this.GetCurrentImage();
                    // FilterIndex 1 is PNG, passed as quality 0; index 2 uses the JPEG quality.
                    // The plain cut-out goes to the original path and the composite to the chosen
                    // path.
                    Image.Snapshot.SaveImage(path.OriginalPath(), saveFileDialog.FilterIndex == 1 ? 0 : quality);
                    current_image.SaveImage(path, saveFileDialog.FilterIndex == 1 ? 0 : quality);
                    current_image.TrySaveThumbnail(path.ThumbnailPath());
                    // The measuring grid is stored with the annotations only while it is
                    // displayed.
                    Shapes.Save(path.AnnotationsPath(), DisplayGrid ? MeasuringGrid : null);
                }
                finally
                {
                    // Restores the full snapshot and shifts shapes back by the same offset, so the
                    // editor state matches what it was before the save. The saved cut-out is
                    // released.
                    Image.Snapshot = cropped.OriginalImage;
                    cropped.CroppedPart.Dispose();

                    foreach (var s in Shapes)
                    {
                        s.X += cropped.Position.X;
                        s.Y += cropped.Position.Y;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex, null);
            }
        }

        /// <summary>
        /// The handler is detached while the snapshot is replaced and reattached in the finally
        /// block, including on the early returns. Tool reset and zoom reset happen only when
        /// CreateUndoPoint reports success.
        /// </summary>
        void Crop()
        {
            try
            {
                Image.PropertyChanged -= OnImagePropertyChanged;
                bool hasCropped = false;
                try
                {
                    if (SelectionArea == null) return;

                    var imageInfo = CropImage(Image.Snapshot, SelectionArea);
                    // CropImage returns null for a path selection with fewer than three points, in
                    // which case nothing is changed.
                    if (imageInfo == null) return;

                    // The crop information is stored on the shape collection, and the selection is
                    // cleared, before the shapes are shifted and the undo point is recorded.
                    Shapes.CropInfo = imageInfo;
                    SelectionArea = null;

                    foreach (var s in Shapes)
                    {
                        s.X -= imageInfo.Position.X;
                        s.Y -= imageInfo.Position.Y;
                    }

                    // A new Bitmap is built from the cut-out rather than assigning the cut-out
                    // itself.
                    Image.Snapshot = new Bitmap(imageInfo.CroppedPart);
                    hasCropped = CreateUndoPoint();
                }
                finally
                {
                    Image.PropertyChanged += OnImagePropertyChanged;
                    if (hasCropped)
                    {
                        InitDrawingTool(DrawShapeType.Select, true);
                        ResetZoom();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex, null);
            }
        }


        /// <summary>
        /// The dialog is modal, so the combo box is reloaded only after the word list editor
        /// closes.
        /// </summary>
        private void btnEditWords_Click(object sender, EventArgs e)
        {
            var form = new FormEditWords(Path.Combine(Paths.CfgPath, "PersonalWords.txt"));
            form.ShowDialog();
            LoadPersonalWords();

        }

        /// <summary>
        /// The list is cleared first; if the file is missing it stays empty, otherwise each line of
        /// the file becomes one item.
        /// </summary>
        void LoadPersonalWords()
        {
            cbWords.Items.Clear();

            string filename = Path.Combine(Paths.CfgPath, "PersonalWords.txt");
            if (File.Exists(filename))
            {
                cbWords.Items.AddRange(File.ReadAllLines(filename));
            }
        }
        private void cbWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is stored even when it is empty, but only non-empty text is passed on to
            // SetWord.
            ToolConfig.PersonalDictionary = cbWords.Text;
            if (cbWords.Text != String.Empty)
                SetWord(cbWords.Text);
        }

        private void CutShapeStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copying has to happen first, before the shapes are deleted.
            CopyShapes();
            this.DeleteShapes(true);
        }

        private void CopyShapeStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CopyShapes();
        }

        private void PasteShapeStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.PasteShapes();
        }

        private void DeselectMeasuringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deselectDrawingToolToolStripMenuItem_Click(sender,e);
        }

        private void bp_Select_Chip_MouseEnter(object sender, EventArgs e)
        {
            // While the SelectNoScale tool is active the chip button's image is left as it is on
            // hover.
            if (_nextShape != DrawShapeType.SelectNoScale)
                bp_SelectChip.Image = Properties.Resources.Select_Chip_Rollover;
        }

        private void bp_Select_Chip_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectNoScale)
                bp_SelectChip.Image = Properties.Resources.Select_Chip;
        }

        /// <summary>
        /// Rebuilds the options panel from scratch for the given tool between SuspendLayout and
        /// ResumeLayout; ResumeLayout runs in the finally block. Only some cases set cbFill,
        /// pnl_TextBox and lblPen, so the others keep the values left by the previous tool.
        /// </summary>
        void SetToolsPanel(DrawShapeType tool)
        {
            pnl_Draw.SuspendLayout();

            try
            {
                pnl_Draw.Controls.Clear();

                switch (tool)
                {
                    case DrawShapeType.Ellipse:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.lblPen.Text = "Ellipse Options";
                        break;
                    case DrawShapeType.Rectangle:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.lblPen.Text = "Rectangle Options";
                        break;
                    case DrawShapeType.Table:
                        this.pnl_Draw.Controls.Add(this.pnlTableOptions);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.lblPen.Text = "Table Options";
                        break;

                    case DrawShapeType.ArrowEnd:
                        this.pnl_Draw.Controls.Add(this.pnl_ArrowHead);
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.lblPen.Text = "Arrow/Line Options";
                        break;
                    case DrawShapeType.FreeHand:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.lblPen.Text = "Freehand Line Options";
                        break;
                    case DrawShapeType.Enclosed:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.lblPen.Text = "Freehand Snap Close Options";
                        break;
                    case DrawShapeType.Text:
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_PersonalDic);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.pnl_TextBox.Visible = true;
                        this.lblPen.Text = "Text Options";
                        break;
                    case DrawShapeType.Image_Selection:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Image);
                        break;
                    case DrawShapeType.Sequence:
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_Sequence);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Sequential Labeling Options";
                        break;
                    case DrawShapeType.MeasuringLine:
                        // The measurement units panel is offered only when the image has a known
                        // scale (PixelsPerMeter above zero); the same check is repeated for each
                        // measuring tool and for the grid.
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_textPosition);
                        this.pnl_Draw.Controls.Add(this.pnl_ArrowHead);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Line Measure Options";
                        break;
                    case DrawShapeType.PathMeasure:
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_textPosition);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = false;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Freehand Measure Options";
                        break;
                    case DrawShapeType.MeasuringSquare:
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_textPosition);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Rectangle Measure Options";
                        break;
                    case DrawShapeType.MeasuringCircle:
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_textPosition);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Ellipse Measure Options";
                        break;
                    case DrawShapeType.MeasuringFreeHand:
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnl_Prop_Text);
                        this.pnl_Draw.Controls.Add(this.pnl_textPosition);

                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        this.pnl_TextBox.Visible = false;
                        this.lblPen.Text = "Shape Measure Options";
                        break;
                    case DrawShapeType.Grid:
                        if (Image.PixelsPerMeter > 0)
                        {
                            this.pnl_Draw.Controls.Add(this.pnlMeasurementUnits);
                        }
                        this.pnl_Draw.Controls.Add(this.pnlGrid);
                        break;
                    case DrawShapeType.SelectRectangle:
                    case DrawShapeType.SelectCircle:
                    case DrawShapeType.SelectPath:
                        this.pnl_Draw.Controls.Add(this.pnl_SelectOptions);
                        break;
                    case DrawShapeType.Select:
                        this.pnl_Draw.Controls.Add(this.pnlTrans);
                        this.pnl_Draw.Controls.Add(this.pnl_Pen);
                        this.cbFill.Visible = true;
                        // Only the Select case sets this hint; other cases here leave lbl_Bottom
                        // unchanged.
                        lbl_Bottom.Text = "Hold down <Ctrl> to select multiple objects";
                        break;
                    default:
                        break;
                }

                // Added after every case, including default, so the bottom panel is always
                // present.
                pnl_Draw.Controls.Add(this.pnlBottom);

                return;
            }
            finally
            {
                pnl_Draw.ResumeLayout();
            }
        }

        void pbSave_MouseEnter(object sender, EventArgs e)
        {
            pbSave.Image = Properties.Resources.Save_Activated;
        }

        void pbSave_MouseLeave(object sender, EventArgs e)
        {
            pbSave.Image = Properties.Resources.Save;
        }

        void pbSave_Click(object sender, EventArgs e)
        {
            // true signals close with saving; the menu item below raises the same event with
            // false.
            Closed?.Invoke(true);
        }

        void mnuNoSave_Click(object sender, EventArgs e)
        {
            Closed?.Invoke(false);
        }

        /// <summary>
        /// When focus leaves the transparency slider and a shape is selected, the current state is
        /// recorded as an undo point.
        /// </summary>
        void sld_Trans_Leave(object sender, EventArgs e)
        {
            if (SelectedShape != null)
            {
                CreateUndoPoint();
            }
        }
        /// <summary>
        /// Width and Height may be negative, so their absolute values are combined with Left and
        /// Top, and the rectangle is clipped to the image. For an 800x600 image and a 200x200
        /// selection at (700, 500) the cut-out is (700, 500, 100, 100). Parts outside an ellipse or
        /// path clip stay transparent.
        /// </summary>
        public static CropInfo CropImage(Bitmap image, DrawShape selection)
        {
            var cropRectangle = new Rectangle(selection.Left, selection.Top, Math.Abs(selection.Width), Math.Abs(selection.Height));
            cropRectangle.Intersect(new Rectangle(0, 0, image.Width, image.Height));
            // Raised when the selection lies wholly outside the image or has zero size; the
            // callers in this file catch it and show it through ShowError.
            if (cropRectangle.Width == 0 || cropRectangle.Height == 0)
                throw new Exception("Selection is empty");
            var destRectangle = new Rectangle(0, 0, cropRectangle.Width, cropRectangle.Height);
            var bitmap = new Bitmap(cropRectangle.Width, cropRectangle.Height);

            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);

                if (selection.Shape_Type == DrawShapeType.SelectCircle)
                {
                    var gp = new GraphicsPath();

                    // The ellipse fills the clipped rectangle, so a circular selection that
                    // reaches past the image edge becomes an ellipse of the visible part.
                    gp.AddEllipse(0, 0, cropRectangle.Width, cropRectangle.Height);
                    g.SetClip(gp);
                }
                if (selection.Shape_Type == DrawShapeType.SelectPath)
                {
                    // Path points are relative to the selection's X and Y. They are shifted into the
                    // cut-out, whose origin differs when the selection reaches past the image.
                    var points = selection.PathPoints.Select(p => new PointF((float)p.EndX + selection.X - cropRectangle.X, (float)p.EndY + selection.Y - cropRectangle.Y)).ToArray();
                    // A closed area needs at least three points; with fewer, null is returned
                    // instead of a CropInfo.
                    if (points.Length < 3)
                        return null;

                    // Alternate fill mode treats areas enclosed an even number of times by a
                    // self-crossing path as outside the clip. The curve uses tension 0.5, and the
                    // added line closes it from the last point back to the first.
                    var gp = new GraphicsPath() { FillMode = FillMode.Alternate };
                    gp.AddCurve(points, 0.5f);
                    if (points.Length > 2)
                        gp.AddLine(points.Last().X, points.Last().Y, points.First().X, points.First().Y);
                    g.SetClip(gp);

                }

                // Copies pixels one to one from the crop rectangle in the source image to the
                // top-left of the cut-out, through any clip set above.
                g.DrawImage(image, destRectangle, cropRectangle, GraphicsUnit.Pixel);
            }
            return new CropInfo(image, bitmap, cropRectangle);
        }

        /// <summary>
        /// The background texture is stretched over the area being repainted, then the image and
        /// overlays are drawn with selection outlines. Any exception while painting is discarded.
        /// </summary>
        private void zoomPanel_ContentPaint(object sender, ContentPaintEventArgs e)
        {
            try
            {
                var texture = Properties.Resources.Gradation_BG_1024x1024;
                e.Graphics.DrawImage(texture,
                    e.ClipRect, new Rectangle(0, 0, texture.Width, texture.Height), GraphicsUnit.Pixel);

                Render(e, true);
            }
            catch
            {
            }
        }
        private void Render(ContentPaintEventArgs e, bool drawSelection)
        {
            // Nothing is drawn while any content, source or destination size is zero or negative.
            if (e.ContentSize.Width <= 0 || e.ContentSize.Height <= 0 || e.DstRectF.Width <= 0 || e.DstRectF.Height <= 0 ||
                e.SrcRectF.Width <= 0 || e.SrcRectF.Height <= 0)
                return;

            // The snapshot is compared by reference, so assigning a new Bitmap triggers a rebuild
            // while the same object does not.
            if (_renderSrcRect != e.SrcRectF || _renderDstRect != e.DstRectF ||
                _renderSnapshot != Image.Snapshot || _renderScaledPart == null)
            {
                _renderSrcRect = e.SrcRectF;
                _renderDstRect = e.DstRectF;
                _renderSnapshot = Image.Snapshot;
                // Rounded up so the fractional destination size is fully covered. The bitmap it
                // replaces is released.
                _renderScaledPart?.Dispose();
                // Sizes are rounded up so the fractional destination is fully covered; a
                // destination 400.3 wide gives a 401-pixel bitmap.
                _renderScaledPart = new Bitmap((int)Math.Ceiling(e.DstRectF.Width), (int)Math.Ceiling(e.DstRectF.Height));
                using (var g = Graphics.FromImage(_renderScaledPart))
                {
                    g.InterpolationMode = InterpolationMode.Bilinear;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.DrawImage(_renderSnapshot, new RectangleF(0f, 0f, e.DstRectF.Width, e.DstRectF.Height), e.SrcRectF, GraphicsUnit.Pixel);
                }
            }

            var graphics = e.Graphics;
            // Drawn at the truncated destination origin, unscaled, since the bitmap was already
            // scaled to the destination size.
            graphics.DrawImageUnscaled(_renderScaledPart, (int)e.DstRectF.X, (int)e.DstRectF.Y);

            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            graphics.InterpolationMode = InterpolationMode.Bilinear;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            var clip = e.ClipRect;
            // Overlays are kept inside the image's on-screen area as well as inside the area being
            // repainted.
            clip.Intersect(e.DstRect);
            graphics.SetClip(clip);
            // Maps the source rectangle onto the parallelogram given by its top-left, top-right
            // and bottom-left corners. For source (0, 0, 1000, 500) and destination (10, 20, 500,
            // 250) this scales by 0.5 and offsets by (10, 20), so shapes draw in image pixel
            // coordinates.
            graphics.Transform = new Matrix(e.SrcRectF,
            new[]
            {
                new PointF(e.DstRectF.Left, e.DstRectF.Top),
                new PointF(e.DstRectF.Right, e.DstRectF.Top),
                new PointF(e.DstRectF.Left, e.DstRectF.Bottom)
            });

            if (DisplayGrid)
            {
                MeasuringGrid.Draw(graphics, Image.PixelsPerMeter);
            }

            foreach (var shape in Shapes)
            {
                shape.Draw(graphics, Image.PixelsPerMeter);
            }
            if (drawSelection)
            {
                // Selected shapes of zero width and zero height get no selection outline.
                foreach (var selection in Shapes.Where(shape => shape.isSelected && (Math.Abs(shape.Width) > 0 || Math.Abs(shape.Height) > 0)))
                {
                    // 1f / e.Zoom turns one screen unit into image units under the transform, e.g.
                    // 0.5 at a zoom of 2.
                    DrawShape.DrawSelection(selection, graphics, 1f / e.Zoom, true);
                }

                if (_scaleChipRect.HasValue && _nextShape != DrawShapeType.SelectNoScale)
                {
                    // The chip stays visible while a measuring tool is next, and otherwise only
                    // until _hideChipAt has passed.
                    if (DrawShape.IsMeasure(_nextShape) || DateTime.Now < _hideChipAt)
                    {
                        // A temporary filled ellipse built from the rounded chip rectangle, drawn
                        // in the chip colour at transparency 40; it is never added to Shapes.
                        var fakeSelection = new DrawShape((int)Math.Round(_scaleChipRect.Value.X), (int)Math.Round(_scaleChipRect.Value.Y), DrawShapeType.Ellipse);
                        fakeSelection.Width = (int)Math.Round(_scaleChipRect.Value.Width);
                        fakeSelection.Height = (int)Math.Round(_scaleChipRect.Value.Height);
                        fakeSelection.isFilled = true;
                        fakeSelection.Transparency = 40;
                        fakeSelection.Pen_Color = ToolConfig.ChipColor;
                        fakeSelection.Draw(graphics, Image.PixelsPerMeter);
                        DrawShape.DrawSelection(fakeSelection, graphics, 1f / e.Zoom, false);
                    }
                }
                // The selection area outline is drawn last, on top of every shape and the chip.
                if (SelectionArea != null)
                {
                    DrawShape.DrawSelection(SelectionArea, graphics, 1f / e.Zoom, true);
                }
            }
        }

        void pb_ZoomIn_Click(object sender, MouseEventArgs e)
        {
            // Zooming in multiplies by 1.1 and zooming out divides by 1.1, so one step in and one
            // step out return to the same zoom, e.g. 1.0 to 1.1 and back.
            SetZoom(zoomPanel.Zoom * 1.1f, false);
        }

        void pb_ZoomOut_Click(object sender, MouseEventArgs e)
        {
            SetZoom(zoomPanel.Zoom / 1.1f, false);
        }

        void lblZoom_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ResetZoom();
        }

        /// <summary>
        /// The button shows its activated image while the dialog is open and gets its normal image
        /// back in the finally block, even on error. If the adjusted bitmap has a different size,
        /// the zoom panel is reset to it.
        /// </summary>
        private void bp_AdjustImage_Click(object sender, EventArgs e)
        {
            bp_AdjustImage.Image = Properties.Resources.Adjust_Activated;

            try
            {
                using var dlg = new FormImageAdjustments(Image.Snapshot);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    var bitmap = dlg.Image;
                    if (zoomPanel.ContentSize.Width != bitmap.Width || zoomPanel.ContentSize.Height != bitmap.Height)
                    {
                        zoomPanel.Reset(new Size(bitmap.Width, bitmap.Height));
                    }
                    // A CropInfo at origin (0, 0) covering the whole new bitmap is stored, so
                    // shape positions are not offset. It is recorded, and the undo point is
                    // created, before the new bitmap replaces the snapshot.
                    Shapes.CropInfo = new CropInfo(Image.Snapshot, bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                    CreateUndoPoint();
                    Image.Snapshot = bitmap;
                    RedrawInternal();
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex, null);
            }
            finally
            {
                bp_AdjustImage.Image = Properties.Resources.Adjust;
            }
        }

        private void bp_AdjustImage_MouseEnter(object sender, EventArgs e)
        {
            bp_AdjustImage.Image = Properties.Resources.Adjust_Rollover;
        }

        private void bp_AdjustImage_MouseLeave(object sender, EventArgs e)
        {
            bp_AdjustImage.Image = Properties.Resources.Adjust;
        }
    }
}
