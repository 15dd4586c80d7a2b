/*
 * Runs the drawing canvas of the snapshot editor. Mouse events from zoomPanel arrive in image
 * coordinates and are used to create, select, drag and resize DrawShape objects, while the
 * property-panel controls feed edits back into the selected shape. Mouse down picks an action from
 * the current tool (_nextShape) and from _shapeUnderMouse, which UpdateCursor set during the
 * preceding mouse move. Mouse move then applies the drawing, drag or resize flags that mouse down
 * set, and mouse up clears them, may switch back to the Select tool and records an undo point.
 * RedrawInternal and DisplayShapeSelectedInfo copy shape values into the panel while _allowChanges
 * is false, so the change handlers, which act only when it is true, don't write those values back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using CommonResource.Utils;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl : UserControl, IGridEditor
    {
        #region ---------- Undo/Redo ---------------
        /// <summary>
        /// Steps the shape history back one entry and returns false when there is nothing to undo.
        /// If the crop state it restores holds a different bitmap object than the current snapshot,
        /// the snapshot is replaced by a new Bitmap built from that cropped image, so an undone
        /// crop also changes the pixels the canvas shows.
        /// </summary>
        private bool Undo()
        {
            if (!UndoStack.Undo())
                return false;
            var cropInfo = Shapes.CropInfo;
            if (cropInfo.CroppedPart != Image.Snapshot)
                Image.Snapshot = new Bitmap(cropInfo.CroppedPart);
            return true;
        }
        /// <summary>
        /// Same as Undo but steps forward; the snapshot is rebuilt from the crop state whenever the
        /// bitmap references differ.
        /// </summary>
        private bool Redo()
        {
            if (!UndoStack.Redo())
                return false;
            var cropInfo = Shapes.CropInfo;
            if (cropInfo.CroppedPart != Image.Snapshot)
                Image.Snapshot = new Bitmap(cropInfo.CroppedPart);
            return true;
        }
        #endregion


        #region ------- Zoom panel mouse ------

        /// <summary>
        /// Each wheel notch scales the zoom by 1.1, up for a positive delta and down for a negative
        /// one. From zoom 2 that gives 2.2 or about 1.818, and a zero delta leaves the zoom
        /// unchanged.
        /// </summary>
        private void zoomPanel_ContentMouseWheel(object sender, ContentMouseEventArgs e)
        {
            if (e.Delta != 0)
                SetZoom(zoomPanel.Zoom * (e.Delta < 0 ? 1 / 1.1f : 1.1f), true);
        }

        /// <summary>Select a shape on mouse down and prepare to drag it</summary>
        private void zoomPanel_ContentMouseDown(object sender, ContentMouseEventArgs e)
        {
            // Any exception thrown while starting a shape, such as sampling a pixel outside the
            // rendered image, is reported through ShowError instead of escaping the event handler.
            try
            {
                // A left double click selects whatever UpdateCursor last found under the pointer,
                // or clears the selection if nothing was found. For a text shape it also selects
                // all of the text box's contents so that typing replaces it.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    SelectedShape = _shapeUnderMouse;
                    if (SelectedShape?.Shape_Type == DrawShapeType.Text)
                    {
                        textText.SelectionStart = 0;
                        textText.SelectionLength = textText.TextLength;
                        textText.Focus();
                    }
                    return;
                }

                // The pointer position is rounded half up to whole image pixels, so 10.5 becomes
                // 11 and 10.4 becomes 10.
                if (e.Paint == null) return;
                var pt = new Point((int)(e.Point.X + 0.5), (int)(e.Point.Y + 0.5));
                // The hit tolerance is fixed in screen pixels, so it shrinks in image pixels as
                // the zoom grows: at zoom 2 it covers half as many image pixels as at zoom 1.
                var sensitivity = SELECT_SENSITIVITY / e.Paint.Zoom;
                if (_nextShape == DrawShapeType.Closed)
                    return;

                // Eyedropper mode renders the current image at full size and stores the colour of
                // the clicked pixel as the chip colour. It then returns to the Select tool and
                // starts the chip-scaling timer.
                if (_nextShape == DrawShapeType.SelectNoScale)
                {
                    using (var current = GetCurrentImage())
                        ToolConfig.ChipColor = current.GetPixel(pt.X, pt.Y);
                    InitDrawingTool(DrawShapeType.Select, clearSelection: true);
                    timer_ScaleChip.Enabled = true;
                }
                else if (_nextShape == DrawShapeType.Image_Selection)
                {
                    // Places the pending image with its top-left corner at the click, at its
                    // native size. It is marked as drawing, so the following mouse moves resize it
                    // while keeping its aspect ratio.
                    if (_imageToInsert != null)
                    {
                        SelectNone();
                        SelectedShape = new DrawShape(pt.X, pt.Y, _nextShape)
                        {
                            isSelected = true,
                            isDrawing = true,
                            Image = _imageToInsert,
                            Width = _imageToInsert.Width,
                            Height = _imageToInsert.Height,
                            Transparency = sld_Trans.Value
                        };
                        Shapes.Add(SelectedShape);
                        RedrawInternal();
                    }
                }
                else if (IsSelectArea(_nextShape) && _shapeUnderMouse != null && IsSelectArea(_shapeUnderMouse.Shape_Type))
                {
                    // A selection-area tool is clicking on the existing selection area, which is
                    // the only candidate UpdateCursor tests in that mode. An edge or corner within
                    // the tolerance starts a resize; freehand areas skip the edge test and can
                    // only be moved.
                    SelectedShape = _shapeUnderMouse;
                    SelectedShape.isSelected = true;
                    if (!DrawShape.IsFreehand(SelectedShape.Shape_Type))
                    {
                        SelectedShape.isResizeLeft = SelectedShape.MouseLeft(pt, sensitivity);
                        SelectedShape.isResizeRight = SelectedShape.MouseRight(pt, sensitivity);
                        SelectedShape.isResizeTop = SelectedShape.MouseTop(pt, sensitivity);
                        SelectedShape.isResizeBottom = SelectedShape.MouseBottom(pt, sensitivity);
                    }
                    // break into drag when mouse down stops any resize... 
                    if (!SelectedShape.isResizeLeft && !SelectedShape.isResizeTop && !SelectedShape.isResizeRight && !SelectedShape.isResizeBottom)
                        SelectedShape.StartDrag(pt);
                }
                else if (_nextShape != DrawShapeType.Select && _nextShape != DrawShapeType.Closed)
                {
                    // Any other drawing tool starts a new shape at the click. Its style comes from
                    // the current panel settings, and the drawing flag lets the following mouse
                    // moves size it.
                    SelectNone();
                    var type = _nextShape;
                    var text = " ";
                    // Sequence labels are plain text shapes. Their text comes from the chosen
                    // start index plus a counter that grows with each label placed, so the third
                    // label after start index 0 gets the string for index 2.
                    if (_nextShape == DrawShapeType.Sequence)
                    {
                        text = GetSequenceString(cb_Seq_Start.SelectedIndex + _sequenceIndex++);
                        type = DrawShapeType.Text;
                    }
                    // The casts expect the pen-width and font-size combo boxes to hold boxed float
                    // items; any other item type makes the unboxing throw.
                    var shape = new DrawShape(pt.X, pt.Y, type)
                    {
                        Pen_Width = (float)cmbPenWidth.SelectedItem,
                        Pen_Color = pnl_SelectedColor.BackColor,
                        Text = text,
                        Font = cbFont.SelectedItem.ToString(),
                        Font_Size = (float)cbFont_Size.SelectedItem,
                        isBold = cbBold.Checked,
                        isItalic = cbItalic.Checked,
                        isDrawBox = cbDrawBox.Checked,
                        isFilled = cbFill.Checked,
                        ArrowBegin = _arrowBegin,
                        ArrowEnd = _arrowEnd,
                        ArrowHead = cbArrowHead.Checked,
                        LabelPos = Get_Label_Position(),
                        Transparency = sld_Trans.Value,
                        UnitOfMeas = SelectedUnit,
                        TableRows = (int)nudTableRows.Value,
                        TableColumns = (int)nudTableColumns.Value
                    };
                    SelectedShape = shape;
                    shape.isDrawing = true;
                    // A selection-area shape replaces SelectionArea instead of joining Shapes, so
                    // it is kept apart from the drawn shapes in Shapes.
                    if (IsSelectArea(shape.Shape_Type))
                        SelectionArea = shape;
                    else
                        Shapes.Add(shape);

                    // The empty seed segment gives OnShapeMouseMove a previous end point to
                    // measure the next pointer position against.
                    if (DrawShape.IsFreehand(_nextShape))
                    {
                        _pencilDrawing = true;
                        // first encapsulated freehand point not actually drawn
                        // we need this, bc the mouse is always 2 steps ahead ...
                        // ... every previous point ist stored ...
                        SelectedShape.PathPoints.Add(new LineToDraw());
                    }
                    else if (SelectedShape.Shape_Type == DrawShapeType.Text)
                    {
                        // A new text shape shows a single space in the text box and moves focus
                        // there so typing edits it at once.
                        textText.Text = text;
                        textText.Focus();
                    }
                    RedrawInternal();
                }
                else
                {
                    // Select-tool click. On empty canvas it resets the tools panel and, if
                    // anything was selected, clears the selection and repaints.
                    if (_shapeUnderMouse == null)
                    {
                        SetToolsPanel(DrawShapeType.Select);
                        if (SelectedShape != null || Shapes.Any(s => s.isSelected))
                        {
                            SelectNone();
                            SelectedShape = null;
                            RedrawInternal();
                        }
                    }
                    else
                    {
                        if (_nextShape == DrawShapeType.Closed)
                            InitDrawingTool(DrawShapeType.Select, clearSelection: false);

                        // Ctrl adds to the current selection. Clicking a shape that is already
                        // selected keeps the whole group, so the group can be dragged together.
                        if (!ModifierKeys.HasFlag(Keys.Control) && !_shapeUnderMouse.isSelected)
                            SelectNone();

                        SelectedShape = _shapeUnderMouse;
                        SelectedShape.isSelected = true;
                        SetToolsPanel(SelectedShape.Shape_Type);
                        // The panel is loaded from the shape with _allowChanges cleared, so the
                        // controls' change handlers don't apply the values back or create undo
                        // points.
                        _allowChanges = false;
                        DisplayShapeSelectedInfo();
                        _allowChanges = true;
                        if (DrawShape.IsFreehand(SelectedShape.Shape_Type) || SelectedShape.Shape_Type == DrawShapeType.Text)
                        {
                            // only move the shape, don't allow Resize
                            if (SelectedShape.Shape_Type == DrawShapeType.Text)
                                textText.Focus();

                            // Every selected shape starts dragging from the same point, so a group
                            // selection moves together.
                            foreach (var shape in Shapes.Where(s => s.isSelected))
                                shape.StartDrag(pt);
                        }
                        else
                        {
                            // Ellipses and triangles can only be resized from the top-left or
                            // bottom-right corner; a click near any other edge falls through to a
                            // drag.
                            if (SelectedShape.Shape_Type == DrawShapeType.Ellipse || SelectedShape.Shape_Type == DrawShapeType.Triangle)
                            {
                                if (SelectedShape.MouseLeft(pt, sensitivity) && SelectedShape.MouseTop(pt, sensitivity))
                                    SelectedShape.isResizeLeft = SelectedShape.isResizeTop = true;
                                else if (SelectedShape.MouseRight(pt, sensitivity) && SelectedShape.MouseBottom(pt, sensitivity))
                                    SelectedShape.isResizeRight = SelectedShape.isResizeBottom = true;
                            }
                            else
                            {
                                // Other shapes can be resized from any edge. A corner sets two
                                // flags, for example left and top for the top-left corner.
                                SelectedShape.isResizeLeft = SelectedShape.MouseLeft(pt, sensitivity);
                                SelectedShape.isResizeRight = SelectedShape.MouseRight(pt, sensitivity);
                                SelectedShape.isResizeTop = SelectedShape.MouseTop(pt, sensitivity);
                                SelectedShape.isResizeBottom = SelectedShape.MouseBottom(pt, sensitivity);
                            }
                            // break into drag when mouse down stops any resize... 
                            if (!SelectedShape.isResizeLeft && !SelectedShape.isResizeTop && !SelectedShape.isResizeRight && !SelectedShape.isResizeBottom)
                                foreach (var shape in Shapes.Where(s => s.isSelected))
                                    shape.StartDrag(pt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        /// <summary>Select a shape on mouse up and prepare to drag it</summary>
        private void zoomPanel_ContentMouseUp(object sender, ContentMouseEventArgs e)
        {
            try
            {
                // A right click opens the context menu at the screen position of the cursor,
                // whatever tool is active.
                if (e.Button == MouseButtons.Right)
                {
                    PopMenu.Show(Cursor.Position.X, Cursor.Position.Y);
                }
                else if (_nextShape != DrawShapeType.Closed)
                {
                    // Ends the current gesture by clearing the drawing, resize and drag state on
                    // the selected shape and the drag state on every shape.
                    if (SelectedShape != null)
                    {
                        if (SelectedShape.isDrawing)
                            SelectedShape.Reposition();
                        _pencilDrawing = false;
                        SelectedShape.isDrawing = false;
                        SelectedShape.StopResize();
                        SelectedShape.StopDrag();
                        foreach (var shape in Shapes)
                            shape.StopDrag(); // needed for group selections
                        // A finished selection area is kept without switching tools and without an
                        // undo point.
                        if (!IsSelectArea(SelectedShape.Shape_Type))
                        {
                            if (SelectedShape.Shape_Type == DrawShapeType.Text)
                            {
                                // After a text shape, the tool switches to Select and the
                                // selection narrows to that shape, unless the Sequence tool is
                                // active or Alt is held. Either way an undo point is recorded.
                                if (_nextShape != DrawShapeType.Sequence && !ModifierKeys.HasFlag(Keys.Alt))
                                {
                                    _nextShape = DrawShapeType.Select;
                                    SetToolButtons();
                                    Shapes.ForEach(s => s.isSelected = s == SelectedShape);
                                }
                                CreateUndoPoint();
                            }
                            else if (!ModifierKeys.HasFlag(Keys.Alt)) // hold Alt to keep the current drawing tool
                            {
                                // Toggle to the selector tool after drawing a shape.
                                // This doesn't happen for text since clicking away from
                                // the current text will end up drawing a new text instead.
                                _nextShape = DrawShapeType.Select;
                                // With Alt held, other shapes keep the current tool and record no
                                // undo point here.
                                SetToolButtons();
                                SetToolsPanel(SelectedShape.Shape_Type);
                                CreateUndoPoint();
                            }
                        }
                        RedrawInternal();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        /// <summary>If the state of the application is such that there are shapes being drawn or moved, then do so. Else, check to see if the cursor has changed.</summary>
        private void zoomPanel_ContentMouseMove(object sender, ContentMouseEventArgs e)
        {
            // Exceptions during a move are discarded, unlike in the down and up handlers, which
            // report them.
            try
            {
                if (e.Paint == null) return;
                // The short-circuit means that while a shape is being drawn, dragged or resized,
                // UpdateCursor is skipped. The cursor and _shapeUnderMouse keep the values they
                // had at mouse down.
                if (OnShapeMouseMove(e) || UpdateCursor(e))
                    RedrawInternal();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the gesture that mouse down set up and returns true when a repaint is needed.
        /// The checks run in order (freehand drawing, drag, drawing, then the resize flags), and
        /// only the first match acts. A false result lets the caller fall back to the cursor
        /// update.
        /// </summary>
        private bool OnShapeMouseMove(ContentMouseEventArgs e)
        {
            if (SelectedShape == null)
                return false;

            var pt = new Point((int)(e.Point.X + 0.5), (int)(e.Point.Y + 0.5));
            // Freehand points are stored relative to the shape's origin.
            if (DrawShape.IsFreehand(SelectedShape.Shape_Type) && _pencilDrawing)
            {
                // A segment is added only once the pointer is at least 3 pixels from the last end
                // point. From (10,10), a move to (12,11) is about 2.24 away and is skipped, while
                // (13,14) is 5 away and adds the segment (10,10)-(13,14).
                var point = SelectedShape.PathPoints[SelectedShape.PathPoints.Count - 1];
                var x = pt.X - SelectedShape.X;
                var y = pt.Y - SelectedShape.Y;
                // since the mouse is always 2 steps ahead ...
                // 3px avoids adding points with minimal 1-2px movement
                if (Math.Sqrt((x - point.EndX) * (x - point.EndX) + (y - point.EndY) * (y - point.EndY)) >= 3d)
                {
                    var line = new LineToDraw
                    {
                        StartX = point.EndX,
                        StartY = point.EndY,
                        EndX = x,
                        EndY = y
                    };
                    SelectedShape.PathPoints.Add(line);
                    return true;
                }
                // A movement too small to record returns false, so the caller updates the cursor
                // instead.
                return false;
            }
            else if (SelectedShape.isDragging)
            {
                // Every selected shape follows the pointer. The selection area also follows when a
                // selection-area tool is active and the area is selected.
                foreach (var shape in Shapes.Where(shape => shape.isSelected))
                    shape.Drag(pt);
                if (SelectionArea != null && IsSelectArea(_nextShape) && SelectionArea.isSelected)
                    SelectionArea.Drag(pt);
                return true;
            }
            else if (SelectedShape.isDrawing)
            {
                // Width and height are the pointer's offset from the start point, so dragging up
                // or left makes them negative.
                SelectedShape.Width = pt.X - SelectedShape.X;
                SelectedShape.Height = pt.Y - SelectedShape.Y;
                if (SelectedShape.Shape_Type == DrawShapeType.Ellipse || SelectedShape.Shape_Type == DrawShapeType.Triangle)
                {
                    // make circle offset (snap 60 px)
                    if (ModifierKeys.HasFlag(Keys.Shift))
                    {
                        // Shift with an ellipse or triangle zeroes a dimension under 60 pixels,
                        // otherwise both take the larger magnitude with their own signs. Width 30
                        // becomes 0; 100 by -40 becomes 100 by 0; 100 by -80 becomes 100 by -100.
                        if (Math.Abs(SelectedShape.Width) < 60)
                            SelectedShape.Width = 0;
                        else if (Math.Abs(SelectedShape.Height) < 60)
                            SelectedShape.Height = 0;
                        else if (Math.Abs(SelectedShape.Width) > Math.Abs(SelectedShape.Height))
                            SelectedShape.Height = Math.Sign(SelectedShape.Height) * Math.Abs(SelectedShape.Width);
                        else
                            SelectedShape.Width = Math.Sign(SelectedShape.Width) * Math.Abs(SelectedShape.Height);
                    }
                }
                else if (SelectedShape.Shape_Type == DrawShapeType.Image_Selection && SelectedShape.Image != null)
                {
                    // Keeps an inserted image's aspect ratio by fitting the largest rectangle of
                    // that ratio inside the dragged box. A zero height is skipped because the box
                    // ratio would divide by zero.
                    if (SelectedShape.Height != 0)
                    {
                        // With a 200x100 image (ratio 2), dragging 150 by 50 gives width 100, that
                        // is 100 by 50; dragging 60 by 50 gives height 30, that is 60 by 30.
                        var ratio = (decimal)SelectedShape.Image.Width / SelectedShape.Image.Height;
                        if (Math.Abs(ratio) > Math.Abs((decimal)SelectedShape.Width / SelectedShape.Height))
                            SelectedShape.Height = Math.Sign(SelectedShape.Height) * (int)Math.Abs(SelectedShape.Width / ratio);
                        else
                            SelectedShape.Width = Math.Sign(SelectedShape.Width) * (int)Math.Abs(SelectedShape.Height * ratio);
                    }
                }
                else if (ModifierKeys.HasFlag(Keys.Shift))
                {
                    // make square offset (pointer moved in 45 degrees)
                    if (Math.Abs(SelectedShape.Width) > Math.Abs(SelectedShape.Height))
                        SelectedShape.Height = Math.Sign(SelectedShape.Height) * Math.Abs(SelectedShape.Width);
                    else
                        SelectedShape.Width = Math.Sign(SelectedShape.Width) * Math.Abs(SelectedShape.Height);
                }
                return true;
            }
            else if (SelectedShape.isResizeLeft)
            {
                // The first resize flag set picks the branch, but Resize is given the point either
                // way. For images, a left or right resize derives the height from the new width,
                // keeping the height's sign.
                SelectedShape.Resize(pt);
                // protect proportions
                if (SelectedShape.Shape_Type == DrawShapeType.Image_Selection && SelectedShape.Image != null && SelectedShape.Height != 0)
                {
                    var ratio = (decimal)SelectedShape.Image.Width / SelectedShape.Image.Height;
                    // At ratio 2, a width of 120 gives a height of 60.
                    SelectedShape.Height = Math.Sign(SelectedShape.Height) * (int)Math.Abs(SelectedShape.Width / ratio);
                }
                return true;
            }
            else if (SelectedShape.isResizeRight)
            {
                SelectedShape.Resize(pt);
                // protect proportions
                if (SelectedShape.Shape_Type == DrawShapeType.Image_Selection && SelectedShape.Image != null && SelectedShape.Height != 0)
                {
                    var ratio = (decimal)SelectedShape.Image.Width / SelectedShape.Image.Height;
                    SelectedShape.Height = Math.Sign(SelectedShape.Height) * (int)Math.Abs(SelectedShape.Width / ratio);
                }
                return true;
            }
            else if (SelectedShape.isResizeTop)
            {
                // A top or bottom resize of an image derives the width from the new height
                // instead; at ratio 2, a height of 40 gives a width of 80.
                SelectedShape.Resize(pt);
                // protect proportions
                if (SelectedShape.Shape_Type == DrawShapeType.Image_Selection && SelectedShape.Image != null && SelectedShape.Height != 0)
                {
                    var ratio = (decimal)SelectedShape.Image.Width / SelectedShape.Image.Height;
                    SelectedShape.Width = Math.Sign(SelectedShape.Width) * (int)Math.Abs(SelectedShape.Height * ratio);
                }
                return true;
            }
            else if (SelectedShape.isResizeBottom)
            {
                SelectedShape.Resize(pt);
                // protect proportions
                if (SelectedShape.Shape_Type == DrawShapeType.Image_Selection && SelectedShape.Image != null && SelectedShape.Height != 0)
                {
                    var ratio = (decimal)SelectedShape.Image.Width / SelectedShape.Image.Height;
                    SelectedShape.Width = Math.Sign(SelectedShape.Width) * (int)Math.Abs(SelectedShape.Height * ratio);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the shape nearest the pointer within the tolerance, sets the cursor for move or
        /// resize, and stores the shape in _shapeUnderMouse for the next mouse down. Returns true
        /// when that shape changed, so the caller repaints.
        /// </summary>
        private bool UpdateCursor(ContentMouseEventArgs e)
        {
            var curCursor = Cursors.Default;
            DrawShape newSelection = null;
            var pt = new Point((int)(e.Point.X + 0.5), (int)(e.Point.Y + 0.5));
            var sensitivity = SELECT_SENSITIVITY / e.Paint.Zoom;
            try
            {
                // The closed tool shows the default cursor, and the eyedropper tool shows its own
                // cursor. Neither searches for shapes.
                if (_nextShape == DrawShapeType.Closed)
                    curCursor = Cursors.Default;
                else if (_nextShape == DrawShapeType.SelectNoScale)
                    curCursor = PathCamCursors.EyeDropperCursor;
                else
                {
                    // Candidates are only the selection area for selection-area tools, and every
                    // shape in reverse order for the Select tool. The nearest one within the
                    // tolerance wins; at equal distance the stable ordering keeps the later-added
                    // shape. Other drawing tools get no candidates.
                    var shape =
                        (IsSelectArea(_nextShape) ? SelectionArea != null ? new[] { SelectionArea } : new DrawShape[] { }
                        :
                        // Select
                        _nextShape == DrawShapeType.Select ? Shapes.ToArray().Reverse().ToArray() : new DrawShape[] { })
                        .Select(s => new { shape = s, distance = s.DistanceFromPoint(pt) })
                        .Where(x => x.distance <= sensitivity)
                        .OrderBy(x => x.distance)
                        .FirstOrDefault()?.shape;
                    if (shape != null)
                    {
                        curCursor = Cursors.SizeAll;
                        newSelection = shape;
                        var left = shape.MouseLeft(pt, sensitivity);
                        var top = shape.MouseTop(pt, sensitivity);
                        var right = shape.MouseRight(pt, sensitivity);
                        var bottom = shape.MouseBottom(pt, sensitivity);
                        // opposite diagonal cursors
                        var backward = shape.Width * shape.Height < 0; // assumed reversed widht and height values
                        // When exactly one of width and height is negative, their product is
                        // negative and the box is mirrored, so the diagonal cursor flips. For
                        // example, width 50 and height -30 show the NE-SW cursor at the top-left
                        // corner.
                        if (shape.Shape_Type == DrawShapeType.Ellipse || shape.Shape_Type == DrawShapeType.Triangle)
                        {
                            if ((left && top) || (right && bottom))
                                curCursor = backward ? Cursors.SizeNESW : Cursors.SizeNWSE;
                        }
                        else if (!DrawShape.IsFreehand(shape.Shape_Type) && shape.Shape_Type != DrawShapeType.Text)
                        {
                            // Box-like shapes show diagonal cursors at corners and split cursors
                            // at edges. Freehand and text shapes keep the move cursor, matching
                            // mouse down, which only drags them.
                            if ((left && top) || (right && bottom))
                                // forward NW-SE
                                curCursor = backward ? Cursors.SizeNESW : Cursors.SizeNWSE;
                            else if ((right && top) || (left && bottom))
                                // backward NW-SE
                                curCursor = !backward ? Cursors.SizeNESW : Cursors.SizeNWSE;
                            else if (left || right)
                                curCursor = Cursors.VSplit;
                            else if (top || bottom)
                                curCursor = Cursors.HSplit;
                        }
                    }
                }
                // Drawing tools show a cross when no shape is under the pointer; the eyedropper
                // keeps its own cursor because it is not the default.
                if (curCursor == Cursors.Default && _nextShape != DrawShapeType.Select && _nextShape != DrawShapeType.Closed)
                    curCursor = Cursors.Cross; // show mouse cursor over allowed drawing area
            }
            finally
            {
                // because the targetcontrol is zoomPanel
                zoomPanel.Cursor = curCursor;
            }
            // Reports a change in the hovered shape, such as entering or leaving it, even when the
            // cursor stays the same.
            var hasChanged = _shapeUnderMouse != newSelection;
            _shapeUnderMouse = newSelection;
            return hasChanged;
        }

        #endregion Zoom panel mouse


        #region ---------- End of Draw ops -  File Image Get & Set Wrappers   ----

        /// <summary>
        /// The Get. Called when caller wants the image in bitmap form.
        /// Everything is drawn on the bitmap passed to Render.
        /// </summary>
        /// <returns>The current image.</returns>
        public Bitmap GetCurrentImage()
        {
            // The bitmap has the snapshot's pixel size, and source, destination and clip
            // rectangles all equal the full image. At zoom 1 the content is therefore rendered one
            // image pixel per bitmap pixel.
            var b = new Bitmap(Image.Snapshot.Width, Image.Snapshot.Height);
            using (var g = System.Drawing.Graphics.FromImage(b))
            {
                var imageRect = new Rectangle(0, 0, b.Width, b.Height);
                var args = new ContentPaintEventArgs
                {
                    Graphics = g,
                    Zoom = 1f,
                    ContentSize = imageRect.Size,
                    ClipRect = imageRect,
                    SrcRectF = imageRect,
                    DstRectF = imageRect,
                    DstRect = imageRect
                };
                Render(args, false);
            }

            // maintain resolution
            var ppi = (float)(Image.PixelsPerMeter <= 0 ? 96.0 : (Image.PixelsPerMeter / 1000.0 * 25.4));
            // Converts pixels per metre to pixels per inch: 3780 per metre gives 3.78 per
            // millimetre times 25.4, about 96.01. A zero or negative value falls back to 96.
            b.SetResolution(ppi, ppi);

            // The caller owns the returned bitmap and must dispose it.
            return b;
        }

        /// <summary>
        /// The caller owns the returned thumbnail bitmap.
        /// </summary>
        public Bitmap GetThumbnail()
        {
            // The full-size render is released; only the thumbnail is returned.
            using (var current = GetCurrentImage())
                return (Bitmap)current.Thumbnail();
        }
        #endregion --------   End of Draw ops ----



        #region ---------- Redraw ----

        /// <summary>
        /// Notifies Updated listeners first, then forces zoomPanel to repaint at once rather than
        /// waiting for a later paint.
        /// </summary>
        public void Redraw()
        {
            Updated?.Invoke();

            zoomPanel.Refresh();
        }

        /// <summary>
        /// Refreshes the position and size boxes of the selected shape, notifies listeners and repaints the content.
        /// </summary>
        private void RedrawInternal()
        {
            // The text-box writes below would otherwise raise the TextChanged handlers, which
            // write the values back into the shape and call this method again.
            _allowChanges = false;
            try
            {
                if (SelectedShape != null)
                {
                    txtX.Text = SelectedShape.X.ToString();
                    txtY.Text = SelectedShape.Y.ToString();
                    txtWidth.Text = SelectedShape.Width.ToString();
                    txtHeight.Text = SelectedShape.Height.ToString();

                    // Text shapes also refresh the dictionary word list.
                    if (SelectedShape.Shape_Type == DrawShapeType.Text)
                        DisplayDictionaryWords();
                }
                else
                    txtHeight.Text = txtWidth.Text = txtY.Text = txtX.Text = "";
            }
            finally
            {
                _allowChanges = true;
            }

            // Listeners are notified after the boxes are filled, so they see the same state as the
            // panel.
            Updated?.Invoke();

            zoomPanel.Refresh();
        }
        #endregion Redraw

        #region -------- Properties panels ---------

        /// <summary>
        /// Loads the panel controls from the selected shape and does nothing when there is no
        /// selection. Callers clear _allowChanges around it, as mouse down does; otherwise handlers
        /// such as the pen-width one would copy the values back and create undo points.
        /// </summary>
        private void DisplayShapeSelectedInfo()
        {
            if (SelectedShape != null)
            {
                txtX.Text = SelectedShape.X.ToString();
                txtY.Text = SelectedShape.Y.ToString();
                txtWidth.Text = SelectedShape.Width.ToString();
                txtHeight.Text = SelectedShape.Height.ToString();
                // not for inserted images
                if (SelectedShape.Shape_Type != DrawShapeType.Image_Selection)
                {
                    // Pen width, colour, fill and arrow head are left alone for inserted images,
                    // so the panel keeps its current values for them.
                    cmbPenWidth.SelectedItem = SelectedShape.Pen_Width;
                    pnl_SelectedColor.BackColor = SelectedShape.Pen_Color;
                    cbFill.Checked = SelectedShape.isFilled;
                    cbArrowHead.Checked = SelectedShape.ArrowHead;
                }
                // all
                if (sld_Trans.Value != SelectedShape.Transparency)
                    sld_Trans.Value = SelectedShape.Transparency;
                // Text, ellipse, text-selection and dictionary shapes carry text, font, box and
                // unit settings. Only these load them into the panel.
                if (SelectedShape.Shape_Type == DrawShapeType.Text ||
                    SelectedShape.Shape_Type == DrawShapeType.Ellipse ||
                    SelectedShape.Shape_Type == DrawShapeType.Select_Text ||
                    SelectedShape.Shape_Type == DrawShapeType.Dictionary)
                {
                    // The combo boxes select only items equal to the shape's boxed values, so the
                    // font size must match one of the float items.
                    textText.Text = SelectedShape.Text;
                    cbFont.SelectedItem = SelectedShape.Font;
                    // The font size is set as the float the items hold.
                    cbFont_Size.SelectedItem =
                        SelectedShape.Font_Size;
                    cbBold.Checked = SelectedShape.isBold;
                    cbItalic.Checked = SelectedShape.isItalic;
                    cbDrawBox.Checked = SelectedShape.isDrawBox;
                    SetLabelPosition(SelectedShape.LabelPos);

                    SelectedUnit = SelectedShape.UnitOfMeas;
                }
                // NumericUpDown throws if the stored row or column count is outside its minimum
                // and maximum.
                if (SelectedShape.Shape_Type == DrawShapeType.Table)
                {
                    nudTableRows.Value = SelectedShape.TableRows;
                    nudTableColumns.Value = SelectedShape.TableColumns;
                }
            }
        }


        /// <summary>
        /// The selected unit of measure. Setting it also shows it on the three unit labels of the grid settings.
        /// </summary>
        private string SelectedUnit
        {
            get
            {
                // Any state other than microns, millimetres or centimetres reads as inches,
                // including no button checked.
                return
                    rbMicrons.Checked ? "µm" :
                    rbMm.Checked ? "mm" :
                    rbCm.Checked ? "cm" : "in";
            }
            set
            {
                _allowChanges = false;
                try
                {
                    // Each button is checked only on an exact string match. An unknown unit
                    // unchecks all four buttons, and the getter then reports "in".
                    rbMicrons.Checked = value == "µm";
                    rbMm.Checked = value == "mm";
                    rbCm.Checked = value == "cm";
                    rbInches.Checked = value == "in";
                    // The labels show the value as given, even when no button matched it.
                    GridSettingsControl.lblUM1.Text =
                    GridSettingsControl.lblUM2.Text =
                    GridSettingsControl.lblUM3.Text = value;
                }
                finally
                {
                    _allowChanges = true;
                }
            }
        }


        /// <summary>Updates the shape with data from a changed textbox text</summary>
        private void txtX_TextChanged(object sender, EventArgs e)
        {
            // Acts only on user edits: it is skipped with no selection, while the shape reports
            // IsChanging, or during programmatic updates. No undo point is created here.
            if (SelectedShape != null && !SelectedShape.IsChanging && _allowChanges)
            {
                // Text that is not an integer leaves X unchanged, and RedrawInternal then rewrites
                // the box from the shape, so entering "1a" shows the previous X again.
                if (int.TryParse(txtX.Text, out var i))
                    SelectedShape.X = i;
                RedrawInternal();
            }
        }

        /// <summary>Updates the shape with data from a changed textbox text</summary>
        private void txtY_TextChanged(object sender, EventArgs e)
        {
            if (SelectedShape != null && !SelectedShape.IsChanging && _allowChanges)
            {
                if (int.TryParse(txtY.Text, out var i))
                    SelectedShape.Y = i;
                RedrawInternal();
            }
        }

        /// <summary>Updates the shape with data from a changed textbox text</summary>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            if (SelectedShape != null && !SelectedShape.IsChanging && _allowChanges)
            {
                if (int.TryParse(txtWidth.Text, out var i))
                    SelectedShape.Width = i;
                RedrawInternal();
            }
        }

        /// <summary>Updates the shape with data from a changed textbox text</summary>
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            if (SelectedShape != null && !SelectedShape.IsChanging && _allowChanges)
            {
                if (int.TryParse(txtHeight.Text, out var i))
                    SelectedShape.Height = i;
                RedrawInternal();
            }
        }

        /// <summary>Saves the selected pen width and updates the
        /// selected shapes to have the currently selected pen width
        /// </summary>
        private void cmbPenWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tool setting is stored even with no selection, so the next new shape uses this
            // width.
            ToolConfig.PenWidth = (float)cmbPenWidth.SelectedItem;
            // The width goes to the selected shape and to every other selected shape, and then one
            // undo point is recorded.
            if (SelectedShape != null && _allowChanges)
            {
                if (SelectedShape.Shape_Type == DrawShapeType.Text)
                    textText.Focus();
                SelectedShape.Pen_Width = ToolConfig.PenWidth;
                foreach (var selShape in Shapes.Where(shape => shape.isSelected))
                    selShape.Pen_Width = ToolConfig.PenWidth;
                CreateUndoPoint();
                RedrawInternal();
            }
        }

        /// <summary>Changes color of the selected shape as you click the color palette.
        /// </summary>
        private void pbSelectColorSmall_MouseDown(object sender, MouseEventArgs e)
        {
            // The click position is relative to the picture box and is sampled straight from its
            // background bitmap.
            var color_Palette = (Bitmap)pbSelectColorSmall.BackgroundImage;
            // Only points inside the palette bitmap are sampled. Points beyond it make GetPixel
            // throw.
            if (e.X < color_Palette.Width && e.Y < color_Palette.Height)
            {
                // The sampled colour becomes the tool colour and the preview colour, even when
                // nothing is selected.
                ToolConfig.Color = pnl_SelectedColor.BackColor = color_Palette.GetPixel(e.X, e.Y);
                // With a selection, the colour goes to the selected shape and to every other
                // selected shape, then an undo point is recorded and the canvas repaints.
                if (SelectedShape != null)
                {
                    SelectedShape.Pen_Color = pnl_SelectedColor.BackColor;
                    if (SelectedShape.Shape_Type == DrawShapeType.Text)
                        textText.Focus();
                    foreach (var selShape in Shapes.Where(shape => shape.isSelected))
                        selShape.Pen_Color = pnl_SelectedColor.BackColor;
                    CreateUndoPoint();
                    RedrawInternal();
                }
            }
        }

        /// <summary>Opens the select colors form to allow the user to select more colors to use with shapes</summary>
        private void btnMoreColors_Click(object sender, EventArgs e)
        {
            // The dialog is modal. Only OK applies the colour, to the tool and to any selected
            // shapes, in the same way as the palette.
            _frmColors = new FormColors();
            if (_frmColors.ShowDialog(this) == DialogResult.OK)
            {
                ToolConfig.Color = pnl_SelectedColor.BackColor = _frmColors.ColorSelected;
                if (SelectedShape != null)
                {
                    SelectedShape.Pen_Color = pnl_SelectedColor.BackColor;
                    if (SelectedShape.Shape_Type == DrawShapeType.Text)
                        textText.Focus();
                    foreach (var selShape in Shapes.Where(shape => shape.isSelected))
                        selShape.Pen_Color = pnl_SelectedColor.BackColor;
                    CreateUndoPoint();
                    RedrawInternal();
                }
            }
            // The dialog is disposed and the field cleared whether or not a colour was chosen.
            _frmColors.Dispose();
            _frmColors = null;
        }

        #endregion

    }
}
