/*
 * Connects the snapshot editor's toolbar buttons, menu items, context menu and keyboard shortcuts
 * to the drawing, selection, clipboard, undo and save operations of the control. Most click
 * handlers forward to a single Add... method that arms the next tool, and toolbar and menu entries
 * for the same tool share that method. Hover handlers swap icons only for buttons whose tool is
 * not the one held in _nextShape. The handlers share the Shapes collection, SelectedShape,
 * SelectionArea, Image with its Snapshot bitmap, and the undo stack. Edits that replace picture
 * content call CreateUndoPoint and then RedrawInternal, and undo or redo runs through UndoRedo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using CommonResource.Utils;
using ColorSlider;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl : UserControl, IGridEditor
    {
        /// <summary>
        /// Puts each tool icon back to its plain picture, which overwrites any rollover icon left
        /// by the hover handlers. It then turns the measuring tools on or off according to whether
        /// the image carries a scale. A PixelsPerMeter of 0 or less counts as no scale, so every
        /// measuring button, the grid tool and their menu items are disabled and show their
        /// disabled icons. A positive value such as 120 enables them all with their normal icons.
        /// </summary>
        private void SetToolButtons()
        {
            bool hasScale = (Image.PixelsPerMeter > 0);

            bp_Square.Image = Properties.Resources.Square;
            bp_Table.Image = Properties.Resources.Table;
            bp_Circle.Image = Properties.Resources.Circle;
            pb_ArrowEnd.Image = Properties.Resources.Arrow_End;
            pb_Text.Image = Properties.Resources.Text;
            bp_FreeHand.Image = Properties.Resources.pencil;
            bp_Enclosed.Image = Properties.Resources.Pencil_Enclose3;
            bp_Image.Image = Properties.Resources.InsertImage;
            bp_Sequence.Image = Properties.Resources.Sequence;
            bp_Select.Image = Properties.Resources.Select_Rectangle;
            bp_SelectCircle.Image = Properties.Resources.Select_Elipse;
            bp_SelectPath.Image = Properties.Resources.Select_Freehand_Shape;
            bp_SelectChip.Image = Properties.Resources.Select_Chip;

            // The chained assignment gives every measuring control and menu item the same hasScale
            // value, so the toolbar and the menu never disagree about which measuring tools are
            // available.
            bp_MeasureLine.Enabled = bp_PathMeasure.Enabled = bp_MeasureSquare.Enabled =
            bp_MeasureCircle.Enabled = bp_MeasurePen.Enabled = pb_Grid.Enabled = measuringGridToolStripMenuItem.Enabled =
            measuringLineToolStripMenuItem.Enabled = measuringPathToolStripMenuItem.Enabled =
            measuringRectangleToolStripMenuItem.Enabled = measuringCircleToolStripMenuItem.Enabled =
            measuringFreeHandToolStripMenuItem.Enabled = deselectMeasuringToolStripMenuItem.Enabled = hasScale;

            bp_MeasureLine.Image = hasScale ? Properties.Resources.MeasureLine : Properties.Resources.MeasureLine_disable;
            bp_PathMeasure.Image = hasScale ? Properties.Resources.Freehand_Line_Measure_660C : Properties.Resources.Freehand_Line_Measure_Deactivated;
            bp_MeasureSquare.Image = hasScale ? Properties.Resources.SquareArea : Properties.Resources.SquareArea_disable;
            bp_MeasureCircle.Image = hasScale ? Properties.Resources.CircleArea : Properties.Resources.CircleArea_disable;
            bp_MeasurePen.Image = hasScale ? Properties.Resources.Pencil_Measure : Properties.Resources.Pencil_Measure_disable;
            pb_Grid.Image = hasScale ? Properties.Resources.Grid_Tool : Properties.Resources.Grid_Tool_Disabled;
        }

        /// <summary>
        /// Catches editor shortcuts before the focused child control processes them. Returning true
        /// marks a key as consumed so it goes no further. Keys that match no branch fall through to
        /// the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The menu handlers are reused directly by passing null for sender and event args.
                deselectDrawingToolToolStripMenuItem_Click(null, null);
                return true;
            }
            else if (keyData == (Keys.Z | Keys.Control))
            {
                undoToolStripMenuItem_Click(null, null);
                return true;
            }
            else if (keyData == (Keys.Y | Keys.Control))
            {
                RedoToolStripMenuItem_Click(null, null);
                return true;
            }
            else if (keyData == (Keys.X | Keys.Control))
            {
                // Cut copies before deleting so the shapes reach the clipboard while they still
                // exist. Swapping the two calls would leave nothing to copy.
                CopyShapes();
                DeleteShapes(true);
                return true;
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                CopyShapes();
                return true;
            }
            else if (keyData == (Keys.V | Keys.Control))
            {
                PasteShapes();
                return true;
            }
            else if (keyData == Keys.Delete)
            {
                // The Delete key passes false, while cut and the Delete menu item pass true.
                DeleteShapes(false);
                return true;
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                // Ctrl+A marks every shape as selected, selection-area shapes included. It then
                // redraws so the selection shows at once.
                foreach (var s in Shapes)
                    s.isSelected = true;
                RedrawInternal();
                return true;
            }
            else if (SelectedShape?.Shape_Type == DrawShapeType.Text && !textText.Focused)
            {
                textText.Focus();
                return false;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Writes the marked-up image to a path the user picks, along with companion files whose
        /// paths are derived from it. An ImageQuality of 0 stands for lossless PNG: the PNG filter
        /// is preselected and the JPEG label shows 90%. A stored 75 instead preselects JPEG with
        /// the label "75% quality". When the user picks PNG, 0 is passed as the quality to both
        /// image writes.
        /// </summary>
        private void SaveAs()
        {
            try
            {
                int quality = Image.ImageQuality == 0 ? 90 : Image.ImageQuality;

                saveFileDialog.InitialDirectory = Image.CurrentLocation;
                saveFileDialog.Filter = string.Format("PNG (Lossless, larger file)|*.png|JPEG ({0}% quality)|*.jpg", quality);
                // FilterIndex is 1-based, so 1 is the PNG entry and 2 is the JPEG entry of the
                // filter string above.
                saveFileDialog.FilterIndex = Image.ImageQuality == 0 ? 1 : 2;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string file = saveFileDialog.FileName;
                    // When the chosen file exists, it and each derived companion file are removed
                    // before writing. This keeps companions from the earlier save from sitting
                    // beside the new image.
                    if (File.Exists(file))
                    {
                        // Answering anything but Yes returns before any file is touched.
                        if (MessageBox.Show(this, "File already exists, do you want to overwrite it?", "Confirmation",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                            return;

                        File.Delete(file);

                        file.OriginalPath().TryDeleteFile();
                        file.ThumbnailPath().TryDeleteFile();
                        file.ScalePath().TryDeleteFile();
                        file.AnnotationsPath().TryDeleteFile();
                    }

                    Bitmap current = GetCurrentImage();

                    // Image.Snapshot goes to the derived original path and the bitmap from
                    // GetCurrentImage goes to the chosen path. Both use the same quality value.
                    Image.Snapshot.SaveImage(file.OriginalPath(), saveFileDialog.FilterIndex == 1 ? 0 : quality);
                    current.SaveImage(file, saveFileDialog.FilterIndex == 1 ? 0 : quality);

                    current.TrySaveThumbnail(file.ThumbnailPath());

                    // The measuring grid is saved with the annotations only while DisplayGrid is
                    // on; otherwise null is passed in its place.
                    Shapes.Save(file.AnnotationsPath(), DisplayGrid ? MeasuringGrid : null);

                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from File.Delete, ends up here. Files already
                // deleted or written before the failure stay that way.
                this.ShowError(ex, "Image saving failed");
            }
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            SaveAs();
        }


        private void selectChipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectChip();
        }



        /// <summary>
        /// These click handlers, and the menu handlers below, only arm a tool. The shape itself is
        /// created by the later mouse interaction with the canvas.
        /// </summary>
        private void btn_Square_Click(object sender, EventArgs e)
        {
            AddDrawRectangle();
        }

        private void btn_Table_Click(object sender, EventArgs e)
        {
            AddDrawTable();
        }

        private void btn_Circle_Click(object sender, EventArgs e)
        {
            AddDrawCircle();
        }

        private void btn_ArrowEnd_Click(object sender, EventArgs e)
        {
            AddDrawArrowEnd();
        }

        private void btn_Text_Click(object sender, EventArgs e)
        {
            AddDrawText();
        }

        private void btn_FreeHand_Click(object sender, EventArgs e)
        {
            AddDrawFreeHand();
        }

        private void btn_Enclosed_Click(object sender, EventArgs e)
        {
            AddDrawEnclosed();
        }

        private void btn_Image_Click(object sender, EventArgs e)
        {
            AddInsertImage();
        }

        private void btn_MeasureLine_Click(object sender, EventArgs e)
        {
            AddMeasureLine();
        }

        private void btn_MeasureSquare_Click(object sender, EventArgs e)
        {
            AddMeasureSquare();
        }

        private void btn_MeasureCircle_Click(object sender, EventArgs e)
        {
            AddMeasureCircle();
        }

        private void btn_MeasurePen_Click(object sender, EventArgs e)
        {
            AddDrawEnclosedMeasured();
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            AddSelectRectangle();
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawRectangle();
        }

        private void tableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawTable();
        }

        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawCircle();
        }

        private void arrowEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawArrowEnd();
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawText();
        }

        private void measuringLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMeasureLine();
        }

        private void pencilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawFreeHand();
        }

        private void DrawFreehandEnclosedStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawEnclosed();
        }

        private void InsertImageStripMenuItem_Click(object sender, EventArgs e)
        {
            AddInsertImage();
        }

        private void SequenceStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSequence();
        }

        private void measuringRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMeasureSquare();
        }

        private void measuringCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMeasureCircle();
        }

        private void measuringFreeHandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDrawEnclosedMeasured();
        }

        private void selectAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectRectangle();
        }

        /// <summary>
        /// Same copy-then-delete order as the Ctrl+X shortcut.
        /// </summary>
        private void mnuCut_Click(object sender, EventArgs e)
        {
            CopyShapes();
            DeleteShapes(true);
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            CopyShapes();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            DeleteShapes(true);
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            PasteShapes();
        }

        /// <summary>
        /// The context-menu entry reuses the toolbar handler, so it acts on SelectedShape.
        /// </summary>
        private void mnuChangeImage_Click(object sender, EventArgs e)
        {
            btn_ChangeImage_Click(sender, e);
        }

        /// <summary>
        /// Prepares the context menu before it opens. If nothing is selected and the pointer is
        /// over a shape that is not a selection area, that shape is selected first, so cut, copy
        /// and delete apply to it. Each item is then enabled from the current state, made visible
        /// only if enabled, and the whole menu is cancelled when no item is enabled.
        /// </summary>
        private void PopMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (Shapes.All(s => !s.isSelected))
                {
                    // Selection-area shapes are excluded so that right-clicking a marquee does not
                    // turn it into a selected shape.
                    if (_shapeUnderMouse != null && !IsSelectArea(_shapeUnderMouse.Shape_Type))
                    {
                        SelectedShape = _shapeUnderMouse;
                        _shapeUnderMouse.isSelected = true;
                        RedrawInternal();
                    }
                }

                // Paste is offered only when the clipboard holds data under the custom
                // "PathCamShapes" format name.
                mnuPaste.Enabled = Clipboard.ContainsData("PathCamShapes");

                mnuChangeImage.Enabled = _shapeUnderMouse?.Shape_Type == DrawShapeType.Image_Selection;
                // Cut, copy and delete become available once any shape is selected, including one
                // auto-selected just above.
                mnuCut.Enabled = mnuCopy.Enabled = mnuDelete.Enabled = Shapes.Any(s => s.isSelected);
                // Math.Abs lets a rectangle with a negative extent count. A Width of -40 and
                // Height of 25 enables crop, copy-selection and save-selected. A zero in either
                // dimension, or no selection area at all, disables them.
                mnuCrop.Enabled = mnuCopySelection.Enabled = mnuSaveSelected.Enabled = (SelectionArea != null && Math.Abs(SelectionArea.Width) > 0 && Math.Abs(SelectionArea.Height) > 0);

                // Update Visibility
                PopMenu.Items.OfType<ToolStripMenuItem>().ForEach(m => m.Visible = m.Enabled);
                // Only ToolStripMenuItem entries are counted, so separators are ignored. Because
                // visibility mirrors enablement, cancelling when all items are disabled keeps an
                // empty menu from popping up.
                e.Cancel = PopMenu.Items.OfType<ToolStripMenuItem>().All(m => !m.Enabled);
            }
            catch (Exception ex)
            {
                // If an exception stops this method before the cancel line, e.Cancel keeps its
                // incoming value and the menu opens with whatever state was already set.
                this.ShowError(ex);
            }
        }

        /// <summary>
        /// Replaces the picture of a selected inserted-image shape. When SelectImage returns null,
        /// the `??` keeps the current image. The undo point and redraw still run in that case.
        /// </summary>
        private void btn_ChangeImage_Click(object sender, EventArgs e)
        {
            if (SelectedShape?.Shape_Type == DrawShapeType.Image_Selection)
            {
                SelectedShape.Image = SelectImage() ?? SelectedShape.Image;
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        private void btn_Crop_Click(object sender, EventArgs e)
        {
            Crop();
        }

        private void btn_SaveMarkedUp_Click(object sender, EventArgs e)
        {
            SaveSelected();
        }

        private void btn_ClipMarkedUp_Click(object sender, EventArgs e)
        {
            // The toolbar passes false here, while the context menu passes true to the same
            // method.
            CopySelectionToClipboard(false);
        }

        private void mnuCrop_Click(object sender, EventArgs e)
        {
            Crop();
        }

        private void mnuSaveSelected_Click(object sender, EventArgs e)
        {
            SaveSelected();
        }

        private void mnuCopySelection_Click(object sender, EventArgs e)
        {
            CopySelectionToClipboard(true);
        }

        private void btn_SelectCircle_Click(object sender, EventArgs e)
        {
            AddSelectCircle();
        }
        /// <summary>
        /// Returns true only for the three selection-area kinds: rectangle, circle and path. Every
        /// other type, DrawShapeType.Select included, yields false. PopMenu_Opening relies on this
        /// to avoid auto-selecting a marquee.
        /// </summary>
        private bool IsSelectArea(DrawShapeType testShape)
        {
            var result = true;
            switch (testShape)
            {
                case DrawShapeType.SelectRectangle:
                case DrawShapeType.SelectCircle:
                case DrawShapeType.SelectPath:
                    break;
                default:
                    result = false;
                    break;
            }
            return result; 
        }
        private void btn_SelectPath_Click(object sender, EventArgs e)
        {
            AddSelectPath();
        }

        private void selectCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectCircle();
        }

        private void selectFreehandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSelectPath();
        }

        /// <summary>
        /// Builds a replacement snapshot from the selected area through FormCleanSlate, passing
        /// along any solid black bands found at the top and bottom of the current snapshot. When
        /// the dialog returns OK, the snapshot, the crop state, the selection and the active tool
        /// are all reset, and an undo point is added.
        /// </summary>
        private void btn_CleanSlate_Click(object sender, EventArgs e)
        {
            try
            {
                CropInfo cropped = CropImage(Image.Snapshot, SelectionArea);
                // A null crop result ends the command quietly, before any scanning or dialog.
                if (cropped == null) return;

                int headerHeight = 0;
                Bitmap header = null;
                // Counts the rows at the top of the snapshot whose leftmost and rightmost pixels
                // are both pure black, stopping at the first row where either is not. The Height
                // bound keeps an all-black image from reading past the last row. Example: if rows
                // 0 to 11 have black at both edges and row 12 does not, headerHeight ends at 12.
                while (headerHeight < Image.Snapshot.Height &&
                    Color.Black.ToArgb() == Image.Snapshot.GetPixel(Image.Snapshot.Width - 1, headerHeight).ToArgb() &&
                    Color.Black.ToArgb() == Image.Snapshot.GetPixel(0, headerHeight).ToArgb())
                    headerHeight++;
                // The top band is copied out only when at least one black edge row was found, so
                // header stays null for an image with no such band and is handed to the dialog as
                // null.
                if (headerHeight > 0)
                {
                    header = new Bitmap(Image.Snapshot.Width, headerHeight);
                    using (Graphics graphics = Graphics.FromImage(header))
                    {
                        graphics.DrawImage(Image.Snapshot, new Rectangle(0, 0, Image.Snapshot.Width, headerHeight),
                            new Rectangle(0, 0, Image.Snapshot.Width, headerHeight), GraphicsUnit.Pixel);
                    }
                }

                // Same scan from the bottom row upward. Row Height - footerHeight - 1 is the
                // next row to test, so on a 480-row image the first row tested is 479.
                int footerHeight = 0;
                Bitmap footer = null;
                while (footerHeight < Image.Snapshot.Height &&
                    Color.Black.ToArgb() == Image.Snapshot.GetPixel(Image.Snapshot.Width - 1,
                   Image.Snapshot.Height - footerHeight - 1).ToArgb()
                    && Color.Black.ToArgb() == Image.Snapshot.GetPixel(0,
                    Image.Snapshot.Height - footerHeight - 1).ToArgb())
                    footerHeight++;
                // The copy takes the last footerHeight rows of the snapshot, from y = Height -
                // footerHeight, and draws them at y = 0 of a strip that is exactly that tall.
                if (footerHeight > 0)
                {
                    footer = new Bitmap(Image.Snapshot.Width, footerHeight);
                    using (Graphics graphics = Graphics.FromImage(footer))
                    {
                        graphics.DrawImage(Image.Snapshot, new Rectangle(0, 0, Image.Snapshot.Width, footerHeight),
                            new Rectangle(0, Image.Snapshot.Height - footerHeight, Image.Snapshot.Width, footerHeight),
                            GraphicsUnit.Pixel);
                    }
                }

                // The dialog receives the cropped selection, both edge strips (either may be null)
                // and the full snapshot size, so it can build an image of the original dimensions.
                // The dialog is released when the method ends, the strips once it is closed.
                using FormCleanSlate frm = new FormCleanSlate(cropped.CroppedPart, header, footer, Image.Snapshot.Height, Image.Snapshot.Width);
                var result = frm.ShowDialog(this);
                // The edge strips are disposed after the dialog closes, whether it was accepted or
                // cancelled. A cancelled dialog leaves every piece of editor state untouched.
                header?.Dispose();
                footer?.Dispose();
                if (result != DialogResult.OK) return;

                // The dialog's result image becomes the new snapshot.
                Image.Snapshot = frm.Image;

                // The crop info is rebuilt with the new snapshot as both source and result, over a
                // rectangle covering all of it. A 640×480 result gives (0, 0, 640, 480), replacing
                // whatever crop state Shapes held before.
                Shapes.CropInfo = new CropInfo(Image.Snapshot, Image.Snapshot, new Rectangle(0, 0, Image.Snapshot.Width, Image.Snapshot.Height));

                // Clearing the selected shape and the selection area before switching to the
                // select tool leaves nothing tied to the replaced picture.
                SelectedShape = null;
                SelectionArea = null;
                InitDrawingTool(DrawShapeType.Select, true);
                // The undo point is taken after every field is updated, so that undo step records
                // the finished clean-slate state.
                CreateUndoPoint();
                RedrawInternal();
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        /// <summary>
        /// Each MouseEnter shows a rollover icon and each MouseLeave restores the plain one. Both
        /// skip the button whose tool is held in _nextShape, so hovering never overwrites the armed
        /// tool's icon. For example, with Rectangle armed, moving over or off bp_Square changes
        /// nothing.
        /// </summary>
        private void bp_Square_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Rectangle) bp_Square.Image = Properties.Resources.Square_Rollover;
        }

        private void bp_Square_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Rectangle) bp_Square.Image = Properties.Resources.Square;
        }

        private void bp_Table_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Table) bp_Table.Image = Properties.Resources.Table_Rollover;
        }

        private void bp_Table_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Table) bp_Table.Image = Properties.Resources.Table;
        }

        private void bp_Circle_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Ellipse) bp_Circle.Image = Properties.Resources.Circle_Rollover;
        }

        private void bp_Circle_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Ellipse) bp_Circle.Image = Properties.Resources.Circle;
        }

        private void pb_ArrowEnd_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.ArrowEnd) pb_ArrowEnd.Image = Properties.Resources.Arrow_End_Rollover;
        }

        private void pb_ArrowEnd_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.ArrowEnd) pb_ArrowEnd.Image = Properties.Resources.Arrow_End;
        }

        private void pb_Text_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Text) pb_Text.Image = Properties.Resources.Text_Rollover;
        }

        private void pb_Text_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Text) pb_Text.Image = Properties.Resources.Text;
        }

        private void bp_FreeHand_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.FreeHand) bp_FreeHand.Image = Properties.Resources.pencil_Rollover;
        }

        private void bp_FreeHand_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.FreeHand) bp_FreeHand.Image = Properties.Resources.pencil;
        }

        private void bp_Enclosed_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Enclosed) bp_Enclosed.Image = Properties.Resources.Pencil_Enclose_Rollover;
        }

        private void bp_Enclosed_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Enclosed) bp_Enclosed.Image = Properties.Resources.Pencil_Enclose3;
        }

        private void bp_Image_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Image_Selection) bp_Image.Image = Properties.Resources.InsertImage_Rollover;
        }

        private void bp_Image_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Image_Selection) bp_Image.Image = Properties.Resources.InsertImage;
        }

        private void bp_Sequence_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Sequence) bp_Sequence.Image = Properties.Resources.Sequence_Rollover;
        }

        private void bp_Sequence_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Sequence) bp_Sequence.Image = Properties.Resources.Sequence;
        }

        /// <summary>
        /// The measuring buttons follow the same pattern. MouseLeave restores the enabled icon
        /// without checking hasScale.
        /// </summary>
        private void bp_MeasureLine_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringLine) bp_MeasureLine.Image = Properties.Resources.MeasureLine_Rollover;
        }

        private void bp_MeasureLine_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringLine) bp_MeasureLine.Image = Properties.Resources.MeasureLine;
        }

        private void bp_MeasureSquare_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringSquare) bp_MeasureSquare.Image = Properties.Resources.SquareArea_Rollover;
        }

        private void bp_MeasureSquare_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringSquare) bp_MeasureSquare.Image = Properties.Resources.SquareArea;
        }

        private void bp_MeasureCircle_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringCircle) bp_MeasureCircle.Image = Properties.Resources.CircleArea_Rollover;
        }

        private void bp_MeasureCircle_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringCircle) bp_MeasureCircle.Image = Properties.Resources.CircleArea;
        }

        private void bp_MeasurePen_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringFreeHand) bp_MeasurePen.Image = Properties.Resources.Pencil_Measure_Rollover;
        }

        private void bp_MeasurePen_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.MeasuringFreeHand) bp_MeasurePen.Image = Properties.Resources.Pencil_Measure;
        }

        private void bp_Select_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectRectangle) bp_Select.Image = Properties.Resources.Select_Rectangle_Rollover;
        }

        private void bp_Select_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectRectangle) bp_Select.Image = Properties.Resources.Select_Rectangle;
        }

        private void bp_SelectCircle_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectCircle) bp_SelectCircle.Image = Properties.Resources.Select_Elipse_Rollover;
        }

        private void bp_SelectCircle_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectCircle) bp_SelectCircle.Image = Properties.Resources.Select_Elipse;
        }

        private void bp_SelectPath_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectPath) bp_SelectPath.Image = Properties.Resources.Select_Freehand_Shape_Rollover;
        }

        private void bp_SelectPath_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.SelectPath) bp_SelectPath.Image = Properties.Resources.Select_Freehand_Shape;
        }

        /// <summary>
        /// The grid button is compared against DrawShapeType.Grid, the tool that AddGrid is
        /// expected to arm.
        /// </summary>
        private void pb_Grid_MouseEnter(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Grid) pb_Grid.Image = Properties.Resources.Grid_Tool_Rollover;
        }

        private void pb_Grid_MouseLeave(object sender, EventArgs e)
        {
            if (_nextShape != DrawShapeType.Grid) pb_Grid.Image = Properties.Resources.Grid_Tool;
        }

        private void pb_Grid_Click(object sender, EventArgs e)
        {
            AddGrid();
        }

        /// <summary>
        /// Runs one undo or redo action with Image's PropertyChanged handler detached, so changes
        /// made while restoring state don't reach OnImagePropertyChanged. The finally block
        /// reattaches the handler even when func throws. It then resets zoom if the snapshot size
        /// differs from before, for example undoing a crop from 300×200 back to 1024×768. It
        /// redraws only when func reports a change. An exception from func surfaces in the outer
        /// catch after the finally has run.
        /// </summary>
        private void UndoRedo(Func<bool> func)
        {
            try
            {
                Image.PropertyChanged -= OnImagePropertyChanged;

                bool change = false;
                // The size is captured before the action so the finally block can detect crops and
                // clean slates being undone or redone.
                Size orig = new Size(Image.Snapshot.Width, Image.Snapshot.Height);
                try
                {
                    change = func.Invoke();
                }
                finally
                {
                    Image.PropertyChanged += OnImagePropertyChanged;
                    if (new Size(Image.Snapshot.Width, Image.Snapshot.Height) != orig) ResetZoom();
                    if (change) RedrawInternal();
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRedo(Undo);
        }

        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRedo(Redo);
        }

        private void undoAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo is called until it returns false. The lambda then returns true, so a redraw
            // follows even when nothing was undone. The size check compares only the first state
            // with the last.
            UndoRedo(() => { while (Undo()) ; return true; });
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same selection of every shape as the Ctrl+A shortcut.
            foreach (var s in Shapes)
                s.isSelected = true;
            RedrawInternal();
        }

        /// <summary>
        /// Returns the result of AddUndoPoint; the callers in this file ignore it.
        /// </summary>
        private bool CreateUndoPoint()
        {
            return UndoStack.AddUndoPoint();
        }
    }
}
